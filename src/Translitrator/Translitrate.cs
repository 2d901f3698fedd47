using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace Translitrator.UTF8.Arabic
{
    /// <summary>
    /// Writes ALA-LC romanized Arabic (FormKD-normalized) in Arabic script.
    /// </summary>
    public class Translitrate
    {
        // Romanized letter (base letter plus combining mark where needed) to Arabic letter.
        private static readonly Dictionary<string, string> Letters = new Dictionary<string, string>
        {
            { "b", "ب" }, { "t", "ت" }, { "th", "ث" }, { "j", "ج" }, { "h\u0323", "ح" }, { "kh", "خ" },
            { "d", "د" }, { "dh", "ذ" }, { "r", "ر" }, { "z", "ز" }, { "s", "س" }, { "sh", "ش" },
            { "s\u0323", "ص" }, { "d\u0323", "ض" }, { "t\u0323", "ط" }, { "z\u0323", "ظ" }, { "ʻ", "ع" },
            { "gh", "غ" }, { "f", "ف" }, { "q", "ق" }, { "k", "ك" }, { "l", "ل" }, { "m", "م" },
            { "n", "ن" }, { "h", "ه" }, { "w", "و" }, { "y", "ي" }, { "ʼ", "ء" },
            { "a\u0304", "ا" }, { "i\u0304", "ي" }, { "u\u0304", "و" }, { "a\u0301", "ى" }
        };

        private static readonly Regex Word = new Regex(@"[\p{L}\p{Mn}]+");

        /// <summary>
        /// Returns the Arabic script form of romanized text; spaces, digits and punctuation are
        /// kept, and "al-" is joined to the next word as ال.
        /// </summary>
        public string ToArabic(string Romanized)
        {
            StringBuilder sb = new StringBuilder();
            int pos = 0;
            foreach (Match m in Word.Matches(Romanized))
            {
                if (m.Index < pos) continue;
                sb.Append(Romanized, pos, m.Index - pos);
                pos = m.Index + m.Length;
                string w = m.Value.ToLowerInvariant();
                if (w == "al" && pos < Romanized.Length && Romanized[pos] == '-')
                {
                    sb.Append("ال");
                    pos++;
                }
                else
                    sb.Append(Convert_Word(w));
            }
            sb.Append(Romanized, pos, Romanized.Length - pos);
            return sb.ToString();
        }

        // Converts one lower-case word.
        private static string Convert_Word(string w)
        {
            StringBuilder sb = new StringBuilder();
            string last = null; // last letter written with no short vowel after it
            int i = 0;
            if (w[0] == 'ʼ') i = 1; // initial hamza is carried by the alif below
            if (i < w.Length && "aiu".IndexOf(w[i]) >= 0)
            {
                sb.Append("ا");
                if (!Is_Mark(w, i + 1)) i++; // short initial vowel: alif only
                else if (w[i] == 'a') i += 2;
            }
            while (i < w.Length)
            {
                string key = null;
                // digraphs and letter + mark first, unless a mark follows (e.g. "sḥ")
                if (i + 1 < w.Length && !Is_Mark(w, i + 2) && Letters.ContainsKey(w.Substring(i, 2)))
                    key = w.Substring(i, 2);
                else if (Letters.ContainsKey(w.Substring(i, 1)))
                    key = w.Substring(i, 1);

                if (key != null)
                {
                    string ar = Letters[key];
                    if (ar != last) sb.Append(ar); // a doubled letter is written once
                    last = ar;
                    i += key.Length;
                }
                else if ("aiu".IndexOf(w[i]) >= 0)
                {
                    // final "ah" is tāʼ marbūṭah; other short vowels are not written
                    if (w[i] == 'a' && i + 2 == w.Length && w[i + 1] == 'h')
                    {
                        sb.Append("ة");
                        i++;
                    }
                    last = null;
                    i++;
                }
                else
                {
                    if (w[i] != 'ʹ' && !Is_Mark(w, i)) sb.Append(w[i]); // prime and stray marks write nothing
                    last = null;
                    i++;
                }
            }
            return sb.ToString();
        }

        private static bool Is_Mark(string w, int i)
        {
            return i < w.Length && CharUnicodeInfo.GetUnicodeCategory(w[i]) == UnicodeCategory.NonSpacingMark;
        }
    }
}
