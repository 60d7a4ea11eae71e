namespace Talneto.BaselineZ.Cores;

/// <summary>
/// Entry point of the Cores program: runs <see cref="App"/>, which has no App.xaml.
/// </summary>
internal static class Program
{
    [STAThread]
    private static void Main() => new App().Run();
}
