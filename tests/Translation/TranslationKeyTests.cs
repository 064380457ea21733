/*
 * Checks TranslationKey. The + operator joins parts with dots, and equality ignores case both in
 * Equals and in dictionary lookups. A default key has a null ToString and hash 0. Equals(object)
 * accepts a string, but a string never equals a key.
 */
using Prirotra.MobileTranslation.Interpolation;
using Xunit;

namespace Expenses.Tests.Translation
{
    public class TranslationKeyTests
    {
        [Fact]
        public void BuildsDottedKeysThatCompareIgnoringCase()
        {
            var key = new TranslationKey("Menu") + "Title" + "Short";
            // The lookup finds "Go" only because hashing and equality both ignore case.
            var translations = new Dictionary<TranslationKey, string> { [new TranslationKey("MENU.TITLE.SHORT")] = "Go" };

            Assert.Equal("Menu.Title.Short", (string)key);
            Assert.True(key.Equals(new TranslationKey("menu.title.short")));
            Assert.False(key.Equals(new TranslationKey("Menu.Title")));
            Assert.Equal("Go", translations[key]);
        }

        [Fact]
        public void DefaultKeysNullPartsAndStringsFollowTheirRules()
        {
            var menu = new TranslationKey("Menu");

            // A default key adds nothing before the dot, and a null part adds nothing after it.
            Assert.Equal(".x", (string)(default(TranslationKey) + "x"));
            Assert.Equal("Menu.", (string)(menu + null!));
            Assert.Null(default(TranslationKey).ToString());
            Assert.True(default(TranslationKey).Equals(default(TranslationKey)));
            Assert.Equal(0, default(TranslationKey).GetHashCode());
            Assert.True(menu.Equals((object)"MENU"));
            // Equality is one-sided: string.Equals does not treat a TranslationKey as equal.
            Assert.False("MENU".Equals((object)menu));
            Assert.False(menu.Equals((object?)null));
            Assert.False(menu.Equals(42));
        }
    }
}
