/*
 * Window router whose Navigate opens the window with ShowDialog, blocking until it closes.
 */
using Talneto.BaselineZ.Client.Application.Client;

#nullable enable

namespace Talneto.BaselineZ.Client.UI.Routing
{
    public sealed class PopupRouter : WindowRouter
    {
        public PopupRouter(IBaselineZLogger logger) : base(logger)
        {
            ModalWindow = true;
        }
    }
}
