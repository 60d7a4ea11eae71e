/*
 * Fetches the server list from a discovery endpoint over HTTP, drops the entries marked as test
 * servers, sorts the rest by Order and turns them into BaselineZServer values. The first call
 * always stores its result in m_servers, whether it succeeded or not. Every later call returns
 * that stored list without contacting the endpoint again, so a failure leaves an empty list in
 * place for the lifetime of the instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Queries;
using Talneto.BaselineZ.Data.Net;

namespace Talneto.BaselineZ.Client.Core.Queries
{
    internal class DiscoveryQuery : IDiscoveryQuery
    {
        private readonly IBaselineZLogger m_logger;
        private readonly IJsonSerializer m_serializer;
        private const string BaselineZDiscoveryUrl = "https://discovery.example/api/GetServers";
        private List<BaselineZServer> m_servers;

        public DiscoveryQuery(IBaselineZLogger logger, IJsonSerializer serializer)
        {
            m_logger = logger;
            m_serializer = serializer;
        }

        public async Task<IEnumerable<BaselineZServer>> GetServersAsync()
        {
            // Once m_servers is set, even to an empty list after a failure, no further request is
            // made.
            if (m_servers != null)
                return m_servers;

            using var client = new HttpClient();
            try
            {
                var response = await client.GetAsync(BaselineZDiscoveryUrl);
                if (!response.IsSuccessStatusCode)
                {
                    m_logger.WarningMessage("Failed to read BaselineZ discovery service. " + response.ReasonPhrase);
                    // Assigning inside the return stores the empty list, so a non-success status
                    // is not retried on the next call.
                    return m_servers = new List<BaselineZServer>();
                }

                var body = await response.Content.ReadAsByteArrayAsync();

                var servers = JsonSerializerEx.Deserialize<List<Server>>(m_serializer, body);

                servers = servers.Where(x => !x.IsTest).ToList();

                // Lower Order comes first, so entries with Order 2, 0, 1 end up as 0, 1, 2. A
                // malformed Url makes new Uri throw, and the catch then replaces the whole list
                // with an empty one.
                m_servers = servers.OrderBy(x => x.Order).Select(x => new BaselineZServer(
                        new Uri(x.Url),
                        x.Name)).ToList();
            }
            catch (Exception e)
            {
                m_logger.WarningMessage("Failed to read BaselineZ discovery service. " + e.Message);
                m_servers = new List<BaselineZServer>();
            }

            return m_servers;
        }

        /// <summary>
        /// Shape of one entry in the discovery JSON; only Name, Url, IsTest and Order are read
        /// here.
        /// </summary>
        public class Server
        {
            public string Name { get; set; }
            public string Url { get; set; }
            public string Location { get; set; }
            public bool IsTest { get; set; }
            public bool Enabled { get; set; }
            public string TimeZone { get; set; }
            public int Order { get; set; }
        }
    }
}
