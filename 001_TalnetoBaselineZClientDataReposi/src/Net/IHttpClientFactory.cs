using System.Net.Http;

namespace Talneto.BaselineZ.Client.Data.Repository.Net
{
    /// <summary>
    /// Hands out HTTP clients for the connected server, by name.
    /// </summary>
    public interface IHttpClientFactory
    {
        HttpClient CreateClient(string name = "");
    }
}
