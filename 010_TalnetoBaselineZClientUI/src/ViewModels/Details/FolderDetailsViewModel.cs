/*
 * Details view model for collection models; it adds only a static NrOfItems that is always zero.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Details
{
    public class FolderDetailsViewModel : GenericDetailsViewModel<CollectionModel>
    {
        public static int NrOfItems => 0;
    }
}
