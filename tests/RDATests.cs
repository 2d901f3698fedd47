/*
 * Builds one AACR2 book with two linked 880 fields and converts it with Convert_To_RDA. It then
 * checks the converted fields in English and in Arabic wording. Converted returns a lookup from a
 * tag prefix to the row text after the tag.
 */
using System;
using System.Linq;
using Xunit;

namespace TinyMARCEditor.Tests
{
    public class RDATests
    {
        /// <summary> The window on an AACR2 book converted to RDA; the rows by tag </summary>
        private static Func<string, string> Converted(RDA_Conversion.Languges Language)
        {
            MainForm Window = Samples.Window(Samples.Record_File(Samples.Book_Leader,
                new[] { "008", "", Samples.Book_008 },
                new[] { "100", "1 ", "|a Smith, John." },
                new[] { "245", "10", "|6 880-12|a Title|h [text] /|c John Smith." },
                new[] { "260", "  ", "|6 880-10|a S.l. :|b Dār al-Fikr,|c 1990." },
                new[] { "300", "  ", "|a 200 p. :|b ill. ;|c 24 cm" },
                new[] { "880", "10", "|6 245-12|a Kitāb|h [text]" },
                new[] { "880", "  ", "|6 260-10|a Bayrūt" }));
            Window.Convert_To_RDA(Language);
            string[] Rows = Samples.Rows(Window);
            // A prefix may include indicators, such as "880  1", to pick one of the two 880s.
            // Single fails if none or several match.
            return Tag => Rows.Single(x => x.StartsWith(Tag)).Substring(4);
        }

        [Fact]
        public void English_wording()
        {
            Func<string, string> Row = Converted(RDA_Conversion.Languges.En);

            Assert.Equal("   ‡erda", Row("040"));
            // 260 becomes 264 with second indicator 1. "S.l." is spelled out, and the ‡6 link is
            // kept; the linked 880 now points back to 264.
            Assert.Equal(" 1 ‡6880-10‡aplace of publication not identified :‡bDār al-Fikr,‡c1990.", Row("264"));
            Assert.Equal(" 1 ‡6264-10‡aBayrūt", Row("880  1"));
            Assert.Equal("10 ‡6245-12‡aKitāb", Row("880 10"));
            Assert.Equal("   ‡atext‡btxt‡2rdacontent", Row("336"));
            Assert.Equal("   ‡aunmediated‡bn‡2rdamedia", Row("337"));
            Assert.Equal("   ‡avolume‡bnc‡2rdacarrier", Row("338"));
            // Both the ‡h [text] subfield and the " /" before ‡c are dropped.
            Assert.Equal("10 ‡6880-12‡aTitle‡cJohn Smith.", Row("245"));
            Assert.Equal("1  ‡aSmith, John.‡eauthor", Row("100"));
            Assert.Equal("   ‡a200 pages :‡billustrations ;‡c24 cm", Row("300"));
            // Substring(4) keeps one leading space, so index 19 is leader position 18. That
            // position holds the descriptive cataloging form, here 'i'.
            Assert.Equal('i', Row("LDR")[19]);
        }

        [Fact]
        public void Arabic_wording()
        {
            Func<string, string> Row = Converted(RDA_Conversion.Languges.Ar);

            // The ‡b codes match the English run; only the terms in ‡a and the source in ‡2 are in
            // Arabic.
            Assert.Equal("   ‡aنص‡btxt‡2محتوى rda", Row("336"));
            Assert.Equal("   ‡aبدون وسيط‡bn‡2وعاء rda", Row("337"));
            Assert.Equal("   ‡aمجلد‡bnc‡2حامل rda", Row("338"));
            Assert.Equal("1  ‡aSmith, John.‡eمؤلف", Row("100"));
            Assert.Equal("   ‡a200 صفحات :‡bإيضاحيات ;‡c24 سم", Row("300"));
        }
    }
}
