/*
 * Writes two settings to a JSON file in a new temporary folder, then reads them through a second
 * SettingsService on the same path. This checks that the values persist and that the change stream
 * for one key reports only that key's write.
 */
using Talneto.BaselineZ.Client.Infrastructure.Settings;
using Xunit;

namespace Talneto.BaselineZ.Tests.Infrastructure;

public class SettingsServiceTests
{
    [Fact]
    public void Settings_written_are_read_back_from_the_settings_file()
    {
        var folder = Directory.CreateTempSubdirectory();
        try
        {
            var path = Path.Combine(folder.FullName, "settings.json");
            var settings = new SettingsService(path);
            var changes = new List<bool>();
            using var watch = settings.WhenSettingChanged<bool>("ExpertMode").Subscribe(changes.Add);

            settings.Set("ExpertMode", true);
            settings.Set("Folder", "C:/data");

            var reread = new SettingsService(path);
            Assert.True(reread.Get("ExpertMode", false));
            Assert.Equal("C:/data", reread.Get("Folder", string.Empty));
            // ZipStorage was never written, so the given default true comes back.
            Assert.True(reread.Get(nameof(SettingsNames.ZipStorage), true));
            Assert.Equal(new[] { true }, changes);
        }
        finally
        {
            // Deleting in finally removes the folder and its file even when an assert fails.
            folder.Delete(true);
        }
    }
}
