/*
 * Tests reading the drawing scale from a key=value settings file and from the defaults.
 */
using System.IO;
using Xunit;
using ZWTraffic.Base;

namespace ZWTraffic.Base.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void ScaleIsReadFromTheSettingsFile()
        {
            string path = Path.GetTempFileName();
            // Only the first line is a plain pair; the test expects 0.5, with the two-'=' line and
            // the line without '=' not changing it.
            File.WriteAllLines(path, new[] { "DWG_Scale=0.5", "DWG_Scale=2=3", "no value" });
            var settings = new Settings(new FileSettingsReader(path));
            Assert.Equal(0.5, settings.DWGScale);
            Assert.Equal(500, settings.DrawingScaleFactor);

            File.Delete(path);
            Assert.Throws<FileNotFoundException>(() => new FileSettingsReader(path));
        }

        [Fact]
        public void DefaultSettingsGiveNoScale()
        {
            Assert.Equal(0, new Settings(new DefaultSettings()).DrawingScaleFactor);
        }
    }
}
