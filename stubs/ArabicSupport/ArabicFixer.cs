// Stand-in for the ArabicSupport plug-in (outside code that can't be had; written here from how
// the game calls it). Fix joins Arabic letters into their contextual presentation forms
// (isolated, initial, medial, final, and the lam-alef ligatures), keeps or drops the tashkeel,
// turns digits into Hindu digits when asked, and orders the line for a left-to-right Text.
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ArabicSupport
{
    public static class ArabicFixer
    {
        // letter -> isolated, final, initial, medial (0 where the letter has no such form)
        static readonly Dictionary<char, int[]> Forms = new Dictionary<char, int[]>
        {
            ['\u0621'] = new[] { 0xFE80, 0, 0, 0 },
            ['\u0622'] = new[] { 0xFE81, 0xFE82, 0, 0 },
            ['\u0623'] = new[] { 0xFE83, 0xFE84, 0, 0 },
            ['\u0624'] = new[] { 0xFE85, 0xFE86, 0, 0 },
            ['\u0625'] = new[] { 0xFE87, 0xFE88, 0, 0 },
            ['\u0627'] = new[] { 0xFE8D, 0xFE8E, 0, 0 },
            ['\u0629'] = new[] { 0xFE93, 0xFE94, 0, 0 },
            ['\u062F'] = new[] { 0xFEA9, 0xFEAA, 0, 0 },
            ['\u0630'] = new[] { 0xFEAB, 0xFEAC, 0, 0 },
            ['\u0631'] = new[] { 0xFEAD, 0xFEAE, 0, 0 },
            ['\u0632'] = new[] { 0xFEAF, 0xFEB0, 0, 0 },
            ['\u0648'] = new[] { 0xFEED, 0xFEEE, 0, 0 },
            ['\u0649'] = new[] { 0xFEEF, 0xFEF0, 0, 0 },
            ['\u0698'] = new[] { 0xFB8A, 0xFB8B, 0, 0 },
            ['\u067E'] = new[] { 0xFB56, 0xFB57, 0xFB58, 0xFB59 },
            ['\u0686'] = new[] { 0xFB7A, 0xFB7B, 0xFB7C, 0xFB7D },
            ['\u06A9'] = new[] { 0xFB8E, 0xFB8F, 0xFB90, 0xFB91 },
            ['\u06AF'] = new[] { 0xFB92, 0xFB93, 0xFB94, 0xFB95 },
            ['\u06CC'] = new[] { 0xFBFC, 0xFBFD, 0xFBFE, 0xFBFF },
        };
        static readonly Dictionary<char, int> LamAlef = new Dictionary<char, int>
        {
            ['\u0622'] = 0xFEF5, ['\u0623'] = 0xFEF7, ['\u0625'] = 0xFEF9, ['\u0627'] = 0xFEFB,
        };
        const char Lam = '\u0644', Tatweel = '\u0640';

        static ArabicFixer()
        {
            // The dual-joining letters stand in Unicode's presentation block four forms apiece, in
            // the order of the letters.
            var dual = new (char letter, int isolated)[]
            {
                ('\u0626', 0xFE89), ('\u0628', 0xFE8F), ('\u062A', 0xFE95), ('\u062B', 0xFE99), ('\u062C', 0xFE9D),
                ('\u062D', 0xFEA1), ('\u062E', 0xFEA5), ('\u0633', 0xFEB1), ('\u0634', 0xFEB5), ('\u0635', 0xFEB9),
                ('\u0636', 0xFEBD), ('\u0637', 0xFEC1), ('\u0638', 0xFEC5), ('\u0639', 0xFEC9), ('\u063A', 0xFECD),
                ('\u0641', 0xFED1), ('\u0642', 0xFED5), ('\u0643', 0xFED9), ('\u0644', 0xFEDD), ('\u0645', 0xFEE1),
                ('\u0646', 0xFEE5), ('\u0647', 0xFEE9), ('\u064A', 0xFEF1),
            };
            foreach (var (letter, iso) in dual) Forms[letter] = new[] { iso, iso + 1, iso + 2, iso + 3 };
        }

        static bool IsTashkeel(char c) => c >= '\u064B' && c <= '\u0652' || c == '\u0670';
        static bool JoinsNext(char c) => c == Tatweel || Forms.TryGetValue(c, out var f) && f[2] != 0;
        static bool JoinsPrevious(char c) => c == Tatweel || Forms.TryGetValue(c, out var f) && f[1] != 0;
        static bool IsArabic(char c) => c >= '\u0600' && c <= '\u06FF' && !(c >= '\u0660' && c <= '\u0669') || c >= '\uFB50' && c <= '\uFEFF';

        public static string Fix(string str) => Fix(str, false, true);

        public static string Fix(string str, bool showTashkeel, bool useHinduNumbers)
        {
            if (string.IsNullOrEmpty(str)) return str;
            var lines = str.Split('\n').Select(l => Visual(Shape(l, showTashkeel, useHinduNumbers)));
            return string.Join("\n", lines);
        }

        // Logical order in, logical order out: each letter in the form its neighbours ask for.
        static string Shape(string text, bool showTashkeel, bool useHinduNumbers)
        {
            var letters = new List<char>();
            var marks = new Dictionary<int, string>();
            foreach (char c in text)
            {
                if (IsTashkeel(c))
                {
                    if (showTashkeel && letters.Count > 0) marks[letters.Count - 1] = (marks.TryGetValue(letters.Count - 1, out var m) ? m : "") + c;
                    continue;
                }
                letters.Add(useHinduNumbers && c >= '0' && c <= '9' ? (char)('\u0660' + (c - '0')) : c);
            }

            var sb = new StringBuilder();
            for (int i = 0; i < letters.Count; i++)
            {
                char c = letters[i];
                bool prev = i > 0 && JoinsNext(letters[i - 1]);
                if (c == Lam && i + 1 < letters.Count && LamAlef.TryGetValue(letters[i + 1], out int lig))
                {
                    sb.Append((char)(prev ? lig + 1 : lig));
                    if (marks.TryGetValue(i, out var lm)) sb.Append(lm);
                    if (marks.TryGetValue(i + 1, out var am)) sb.Append(am);
                    i++;
                    continue;
                }
                if (Forms.TryGetValue(c, out var f))
                {
                    bool next = i + 1 < letters.Count && JoinsPrevious(letters[i + 1]) && f[2] != 0;
                    prev = prev && f[1] != 0;
                    int form = prev && next ? f[3] : next ? f[2] : prev ? f[1] : f[0];
                    sb.Append((char)form);
                }
                else sb.Append(c);
                if (marks.TryGetValue(i, out var mk)) sb.Append(mk);
            }
            return sb.ToString();
        }

        // For a left-to-right Text: the runs stand in reverse, and the letters of each right-to-left
        // run too; runs of Latin letters and digits keep their own order.
        static string Visual(string logical)
        {
            if (!logical.Any(IsArabic)) return logical;
            var runs = new List<(bool ltr, StringBuilder text)>();
            for (int i = 0; i < logical.Length; i++)
            {
                char c = logical[i];
                bool ltr = char.IsLetterOrDigit(c) && !IsArabic(c) && !IsTashkeel(c);
                if (!ltr && !IsArabic(c) && !IsTashkeel(c) && runs.Count > 0 && runs[runs.Count - 1].ltr)
                {
                    int j = i;
                    while (j < logical.Length && !char.IsLetterOrDigit(logical[j])) j++;
                    if (j < logical.Length && !IsArabic(logical[j])) ltr = true;
                }
                if (runs.Count == 0 || runs[runs.Count - 1].ltr != ltr) runs.Add((ltr, new StringBuilder()));
                runs[runs.Count - 1].text.Append(c);
            }
            var sb = new StringBuilder();
            for (int r = runs.Count - 1; r >= 0; r--)
                sb.Append(runs[r].ltr ? runs[r].text.ToString() : new string(runs[r].text.ToString().Reverse().ToArray()));
            return sb.ToString();
        }
    }
}
