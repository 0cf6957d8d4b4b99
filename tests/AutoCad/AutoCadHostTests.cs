/*
 * Starts the AutoCAD host example under Mono with typed commands and checks its output. Each test
 * is a separate run that feeds the whole script at once, so each assertion looks at the full
 * transcript rather than waiting line by line.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Rentadex.Tests.AutoCad
{
    /// <summary>The AutoCAD add-in's jobs, started from the host example as a user would.</summary>
    public class AutoCadHostTests
    {
        /// <summary>
        /// Counts the non-overlapping literal occurrences of the text, with regex characters
        /// escaped.
        /// </summary>
        private static int Count(string output, string text)
        {
            return Regex.Matches(output, Regex.Escape(text)).Count;
        }

        [Fact]
        public void StartBuildsTabPanelsButtonsAndMenuItemFromTheEntriesAndQuitRemovesThem()
        {
            string output = Host.Run("acadhost.exe", "quit\n");
            // The "|" after Replace Part is how the host prints a separator; the wrapper test
            // shows that entry has HasSeparator set.
            Assert.Contains("ribbon tab added: Ribbon\n  panel Parts: Insert Part, Replace Part, |\n  panel Catalog: Open Catalog\n", output);
            Assert.Contains("menu item added: Menu: Insert Part, Open Catalog\n", output);
            // On quit the menu item goes first and the ribbon tab after it, as the last output of
            // the run.
            Assert.EndsWith("Command: menu item removed: Menu\nribbon tab removed: Ribbon\n", output);
        }

        [Fact]
        public void ClickedButtonOrMenuItemRunsTheCommandOfItsKey()
        {
            string output = Host.Run("acadhost.exe", "click Replace Part\nclick Open Catalog\nclick Nothing\nquit\n");
            // An unknown label still reaches a "Command:" prompt and gets a message naming it, not
            // a command.
            Assert.Contains("Command: RDX_REPLACE\nCommand: RDX_CATALOG\nCommand: No button \"Nothing\".", output);
        }

        [Fact]
        public void RentadexCommandEchoesTheNameAndCancelPrintsNothing()
        {
            string output = Host.Run("acadhost.exe", "RentadexCommand\nPart 7\nRENTADEXCOMMAND\n\u001b\nquit\n");
            Assert.Contains("Enter Command Name: Process Command: Part 7\n", output);
            Assert.Equal(1, Count(output, "Process Command"));
        }

        [Fact]
        public void LateRibbonAndThemeChangeBuildTheTabOnce()
        {
            // With --late-ribbon, "ribbon" is typed twice and then a theme change follows. Two
            // tabs added means one from the late ribbon and one rebuilt after the theme change;
            // two removed means one at the theme change and one at quit.
            string output = Host.Run("acadhost.exe", "ribbon\nribbon\ntheme Dark\nquit\n", "--late-ribbon");
            string[] lines = output.Split('\n');
            Assert.DoesNotContain("ribbon tab", lines[0]);
            Assert.Equal(2, Count(output, "ribbon tab added"));
            Assert.Equal(2, Count(output, "ribbon tab removed"));
            int theme = lines.ToList().FindIndex(line => line.Contains("ribbon tab removed"));
            // The line right after the first removal is an addition, so the theme change rebuilds
            // the tab at once.
            Assert.Contains("ribbon tab added", lines[theme + 1]);
        }
    }
}
