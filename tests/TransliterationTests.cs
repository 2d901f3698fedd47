/*
 * Checks that Translitrate_ToArabic writes long vowels as letters, "al-" as ال and a final "ah" as
 * ة. It also checks that ʹ keeps d and h apart, and that digits and punctuation pass through.
 */
using Xunit;

namespace TinyMARCEditor.Tests
{
    public class TransliterationTests
    {
        [Theory]
        [InlineData("Muḥammad ʻAlī", "محمد علي")]
        [InlineData("al-Kitāb", "الكتاب")]
        [InlineData("Madīnah", "مدينة")]
        [InlineData("Adʹham", "ادهم")]
        [InlineData("Aḥmad, 1990-", "احمد, 1990-")]
        public void Declarations_writes_romanized_Arabic_in_Arabic_script(string Romanized, string Arabic)
        {
            Assert.Equal(Arabic, new Declarations().Translitrate_ToArabic(Romanized));
        }
    }
}
