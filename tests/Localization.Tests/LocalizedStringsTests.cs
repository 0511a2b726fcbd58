/*
 * Checks LocalizedStrings through reflection and direct calls: every public static string property
 * must give non-empty text, each format mask must place all its arguments in the output, and
 * setting Culture to fr-FR must leave Action_Cancel unchanged.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Dratavo.Radium.Localization.Tests {
    public class LocalizedStringsTests {

        [Fact]
        public void EveryPropertyReturnsText() {
            var properties = typeof(LocalizedStrings)
                .GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string))
                .ToList();

            Assert.NotEmpty(properties);
            // GetValue(null) works because the properties are static; p.Name is the failure
            // message, so a failing assert names the empty property.
            Assert.All(properties, p => Assert.False(string.IsNullOrEmpty((string)p.GetValue(null)), p.Name));
        }

        [Fact]
        public void FormatStringsUseEveryArgument() {
            AssertFilled(LocalizedStrings.Addon_InstallTask_Status_DownloadingMask, "<one>");
            AssertFilled(LocalizedStrings.Addon_InstallTask_Status_UnzippingMask, "<one>");
            AssertFilled(LocalizedStrings.List_TwoItems, "<one>", "<two>");
            AssertFilled(LocalizedStrings.List_ThreeItems, "<one>", "<two>", "<three>");
        }

        [Fact]
        public void CultureWithoutTableFallsBackToNeutralText() {
            string neutral = LocalizedStrings.Action_Cancel;
            try {
                LocalizedStrings.Culture = new CultureInfo("fr-FR");
                Assert.Equal(neutral, LocalizedStrings.Action_Cancel);
            } finally {
                // Culture is shared static state, so it is set back to null even when the
                // assertion throws.
                LocalizedStrings.Culture = null;
            }
        }

        private static void AssertFilled(string format, params string[] args) {
            // A mask lacking a placeholder drops that argument and fails Contains, while a
            // placeholder beyond the supplied arguments makes Format throw FormatException.
            string text = string.Format(format, args);
            Assert.All(args, a => Assert.Contains(a, text));
        }
    }
}
