/*
 * Tests the licence check, the application folder paths, help lookup from a tab-separated help.cfg
 * and the two text providers. The help test swaps Console.Out for a StringWriter to catch a
 * message and restores it in a finally block, so a failing assertion cannot leave the console
 * redirected.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Library;
using Xunit;
using ZWTraffic.Base;
using ZWTraffic.Base.Services;

namespace ZWTraffic.Base.Tests
{
    public class BaseTests
    {
        [Fact]
        public void LicenceIsRefusedByTheStandIn()
        {
            Assert.False(new ZWTraffic2026License().IsActive());
        }

        [Fact]
        public void AppFoldersLieInTheAssemblyFolder()
        {
            // Only a trailing '/' is trimmed, so a base such as /app/bin/ is expected to give
            // /app/bin\Configuration.
            string folder = AppContext.BaseDirectory.TrimEnd('/');
            Assert.Equal(folder + "\\Configuration", ZWTraffic_App.ConfigsPath);
            Assert.Equal(folder + "\\Templates", ZWTraffic_App.TemplatesPath);
        }

        [Fact]
        public void HelpTextsAreReadFromTheTabSeparatedFile()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            ZWTraffic_HelpCFG.Path = folder;
            ZWTraffic_HelpCFG.Log = new Logger();
            var help = new ZWTraffic_HelpCFG();

            var output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                // No help.cfg exists yet in the new folder, so an empty string is expected and the
                // console output must name the file.
                Assert.Equal("", help.Get("a"));
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Contains("help.cfg", output.ToString());

            // Expected: the first 'a' line wins over the later one, the three-field 'c' line gives
            // nothing, and unknown keys give empty.
            File.WriteAllLines(folder + "\\help.cfg", new[] { "a\tb", "c\td\te", "a\tx", "f\tg" });
            Assert.Equal("b", help.Get("a"));
            Assert.Equal("", help.Get("c"));
            Assert.Equal("g", help.Get("f"));
            Assert.Equal("", help.Get("unknown"));
        }

        [Fact]
        public void TextProvidersOfferTheirValues()
        {
            var values = new List<string> { "one" };
            var selector = new TextSelectorFromList(values, "start");
            // Added after construction, yet expected among the offered values.
            values.Add("two");
            Assert.Equal(new[] { "one", "two" }, selector.GetAvailableValues());
            Assert.Equal("start", selector.Text);

            var input = new UserInputText("typed");
            Assert.Equal("typed", input.Text);
            Assert.Empty(input.GetAvailableValues());
        }
    }
}
