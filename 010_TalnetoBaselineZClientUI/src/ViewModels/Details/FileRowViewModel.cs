/*
 * Wraps one information point file as a list row, with a Selected flag that falls back to the
 * file's own Selected value until set, and raises change notifications.
 */
using Talneto.BaselineZ.Client.Domain.InformationPoints;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Details
{
    public sealed class FileRowViewModel : DynamicBase
    {
        public FileRowViewModel(InformationPointFile file)
        {
            File = @file;
        }

        public InformationPointFile File { get; }

        public bool Selected
        {
            get => GetOrDefault<bool>(File.Selected);
            set => RaiseAndSetIfChanged(value);
        }
    }
}
