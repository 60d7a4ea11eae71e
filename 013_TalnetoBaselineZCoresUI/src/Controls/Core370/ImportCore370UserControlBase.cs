/*
 * Non-generic base so XAML can derive the view from ReactiveUserControl.
 */
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Core370;

public class ImportCore370UserControlBase : ReactiveUserControl<ImportCore370UserControlModel>;
