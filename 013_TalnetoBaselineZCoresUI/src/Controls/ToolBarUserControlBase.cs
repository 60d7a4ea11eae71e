/*
 * Gives XAML a non-generic base typed to ToolBarUserControlModel.
 */
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls;

public class ToolBarUserControlBase : ReactiveUserControl<ToolBarUserControlModel>, Client.UI.Views.IView<ToolBarUserControlModel>
{
}
