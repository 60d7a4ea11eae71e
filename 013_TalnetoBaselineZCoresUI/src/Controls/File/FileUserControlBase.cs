using Talneto.BaselineZ.Client.Infrastructure.Registration;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.File;

/// <summary>
/// FileUserControlBase
/// </summary>
public class FileUserControlBase : ReactiveUserControl<FileUserControlModel>
{
}
