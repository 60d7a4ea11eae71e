namespace Talneto.BaselineZ.Client.Infrastructure.Settings;

/// <summary>
/// The folders the program keeps its files in.
/// </summary>
public static class BaselineZFolders
{
    /// <summary>
    /// The program's folder under the user's application data.
    /// </summary>
    public static string ApplicationData { get; } =
        Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create), "BaselineZ");

    public static string MyDocuments { get; } = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
}
