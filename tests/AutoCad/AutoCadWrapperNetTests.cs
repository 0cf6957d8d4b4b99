/*
 * Drives the AutoCAD wrapper directly, with no host. It checks the parent and child links of the
 * entry tree and which labels count as commands, before and after Terminate.
 */
using System.Linq;
using Rentadex.BelriTia.AutoCad;
using Xunit;

namespace Rentadex.Tests.AutoCad
{
    /// <summary>The wrapper's rules behind the ribbon and menu: the entry tree and the label lookup.</summary>
    public class AutoCadWrapperNetTests
    {
        [Fact]
        public void EntriesHangUnderTheirParentAndOnlyLabelsWithACommandExecute()
        {
            AutoCadWrapperNet wrapper = new AutoCadWrapperNet();
            // The entry tree and command lookup exist only between Initialize and Terminate.
            Assert.True(wrapper.Initialize());
            IAutoCadUIEntryWrapper root = wrapper.GetUIElements("Ribbon");
            IAutoCadUIEntryWrapper parts = root.Children[0];
            Assert.Same(root, parts.Parent);
            Assert.Equal(new[] { "Insert Part", "Replace Part" }, parts.Children.Select(child => child.DisplayText));
            Assert.Same(parts, parts.Children[1].Parent);
            Assert.True(parts.Children[1].HasSeparator);
            Assert.True(wrapper.CanExecuteCommand("Replace Part", null));
            // "Parts" is a panel label without a command, so it cannot execute, just like an
            // unknown label.
            Assert.False(wrapper.CanExecuteCommand("Parts", null));
            Assert.False(wrapper.CanExecuteCommand("Nothing", null));
            Assert.True(wrapper.Terminate());
            // A second Terminate reports false, and lookups fail afterwards.
            Assert.False(wrapper.Terminate());
            Assert.False(wrapper.CanExecuteCommand("Replace Part", null));
        }
    }
}
