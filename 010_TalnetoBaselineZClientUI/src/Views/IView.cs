namespace Talneto.BaselineZ.Client.UI.Views;

/// <summary>
/// A view bound to a view model of type T; setting the view model shows it.
/// </summary>
public interface IView<T>
{
    T ViewModel { get; set; }
}
