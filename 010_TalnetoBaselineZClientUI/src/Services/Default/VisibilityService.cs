/*
 * Treats every item as visible in every window and reports no windows.
 */
using System.Collections.Generic;
using System.Linq;
using Talneto.BaselineZ.Client.Data.Query;

#nullable enable

namespace Talneto.BaselineZ.Client.UI.Services.Default
{
    public class VisibilityService : IVisibilityService
    {
        public bool IsVisible(IIdentifiable<WindowModel> window, IIdentifiable id) => true;
        public IEnumerable<WindowModel> GetWindows() => Enumerable.Empty<WindowModel>();
    }
}
