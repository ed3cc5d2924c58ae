/*
 * Helpers convert between text codes and LetterCode or int values, compare and tidy one- or
 * two-letter codes, and map DnaSourceFormat values to display text. Every literal they match or
 * return comes from StringTable. Plain data holders nest as Summary, then Game, then Entry, and
 * Entry calls ParseTier for its Category. The only shared state is the two static strings in
 * TextUtils. Main starts the Windows Forms loop with a MainForm.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using App.Strings;

namespace App.Genetics
{
    public static class TextUtils
    {
        /// <summary>
        /// Both fields are filled once, the first time the class is used. They are not readonly, so
        /// assigning one changes it for every caller, including ContainsMarker.
        /// </summary>
        public static string DefaultLabel = StringTable.GetString92();
        public static string Marker = StringTable.GetString93();

        /// <summary>
        /// OrderBy on char sorts by numeric code, so capitals come before small letters: "ga" gives
        /// "ag" and "aG" gives "Ga". A null text throws.
        /// </summary>
        public static string SortCharacters(string text)
        {
            return String.Concat(text.OrderBy(c => c));
        }

        /// <summary>
        /// Matches four StringTable entries by ordinal comparison that ignores case. Any other
        /// text, including empty, gives false.
        /// </summary>
        public static Boolean IsReserved(string text)
        {

            if (text.Equals(StringTable.GetString75(),StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            if (text.Equals(StringTable.GetString76(), StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            if (text.Equals(StringTable.GetString77(), StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            if (text.Equals(StringTable.GetString78(), StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// String.Contains is ordinal and case-sensitive, and it reads the Marker value current at
        /// call time.
        /// </summary>
        public static Boolean ContainsMarker(string text)
        {
            if (text.Contains(TextUtils.Marker))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True for any length other than 2, including empty, and for two letters that are equal
        /// when upper-cased. "Aa" gives true, "AG" gives false. A null text throws on Length.
        /// </summary>
        public static Boolean IsNotPair(string text)
        {
            if (text.Length > 2 || text.Length <= 1)
            {
                return true;
            }
            if (text.Length == 2)
            {
                if (text[0].ToString().ToUpper() == text[1].ToString().ToUpper())
                {
                    return true;
                }
            }

            return false;
        }

        public static Boolean IsPair(string text)
        {
            return !(TextUtils.IsNotPair(text));
        }

        /// <summary>
        /// Numeric text is cast straight to LetterCode with no range check, so "99" gives an
        /// undefined member. Named text is matched ignoring case. Both GetString80 and GetString81
        /// give Option25, and anything unmatched falls to Option26.
        /// </summary>
        public static LetterCode ParseTier(string text)
        {
            int value = -1;
            if (int.TryParse(text, out value))
            {
                return (LetterCode)value;
            }
            if (text.Equals(StringTable.GetString12(), StringComparison.OrdinalIgnoreCase))
            {
                return LetterCode.Option23;
            }
            if (text.Equals(StringTable.GetString79(), StringComparison.OrdinalIgnoreCase))
            {
                return LetterCode.Option24;
            }
            if (text.Equals(StringTable.GetString80(), StringComparison.OrdinalIgnoreCase) || text.Equals(StringTable.GetString81(), StringComparison.OrdinalIgnoreCase))
            {
                return LetterCode.Option25;
            }
            return LetterCode.Option26;
        }

        /// <summary>
        /// Codes 1 to 22 and 26 print as numbers, and 23, 24 and 25 print as named strings.
        /// Everything else, such as 0, -3 or 30, gives GetString83. For example, 5 gives "5" and 24
        /// gives GetString79.
        /// </summary>
        public static string FormatCode(int code)
        {
            if (code > 0 && code < 23 || code == 26)
            {
                return code.ToString();
            }
            if (code == 23)
            {
                return StringTable.GetString12();
            }
            if (code == 24)
            {
                return StringTable.GetString79();
            }
            if (code == 25)
            {
                return StringTable.GetString80();
            }
            return StringTable.GetString83();
        }

        /// <summary>
        /// Reverses FormatCode for numbers and the three names, so GetString80 gives 25 and 25
        /// formats back to GetString80. Any parsable int is returned unchecked, even a negative
        /// one. Unmatched text gives 0, and unlike ParseTier, GetString81 is not accepted.
        /// </summary>
        public static int ParseCode(string text)
        {
            int value = -1;
            if (int.TryParse(text, out value))
            {
                return value;
            }
            if (text.Equals(StringTable.GetString12(), StringComparison.OrdinalIgnoreCase))
            {
                return 23;
            }
            if (text.Equals(StringTable.GetString79(), StringComparison.OrdinalIgnoreCase))
            {
                return 24;
            }
            if (text.Equals(StringTable.GetString80(), StringComparison.OrdinalIgnoreCase))
            {
                return 25;
            }
            return 0;
        }

        /// <summary>
        /// The difference is taken in long and then divided by one million, so a start of 0 and an
        /// end of 2,500,000 give 2.5.
        /// </summary>
        public static double ElapsedMilliseconds(long start, long end)
        {
            return (double)(end - start) / 1000000;
        }

        public static double ToMilliseconds(long value)
        {
            return (double)value / 1000000;
        }

        /// <summary>
        /// Any value outside the seven listed cases falls to GetString91.
        /// </summary>
        public static string FormatMode(DnaSourceFormat format)
        {
            switch (format)
            {
                case DnaSourceFormat.Ancestry: { return StringTable.GetString84(); }
                case DnaSourceFormat.DecodeMe: { return StringTable.GetString85(); }
                case DnaSourceFormat.DiyDodecad: { return StringTable.GetString86(); }
                case DnaSourceFormat.Ftdna10: { return StringTable.GetString87(); }
                case DnaSourceFormat.Ftdna11: { return StringTable.GetString88(); }
                case DnaSourceFormat.Geno20: { return StringTable.GetString89(); }
                case DnaSourceFormat.TwentyThreeAndMe: { return StringTable.GetString90(); }
                default: { return StringTable.GetString91(); }
            }
        }

        /// <summary>
        /// The two-letter branch compares case-sensitively but in either order, so "AG" matches
        /// "GA" and does not match "ag". A single letter matches another single letter, or either
        /// letter of a pair, ignoring case: "a" matches "AG". Any other length gives false.
        /// </summary>
        public static Boolean IsEquivalentCode(string first, string second)
        {
            if (first.Length == 2 && second.Length == 2 && (first[0] == second[0] && first[1] == second[1] || first[0] == second[1] && first[1] == second[0]))
            {
                return true;
            }

            if (first.Length == 1 && second.Length == 1 && first.Equals(second, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            if (first.Length == 1 && second.Length == 2 && second.IndexOf(first, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return true;
            }

            if (second.Length == 1 && first.Length == 2 && first.IndexOf(second, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Null, blank and one-character texts come back unchanged, while longer texts give their
        /// first character: "AG" gives "A".
        /// </summary>
        public static string FirstLetter(string text)
        {
            if (String.IsNullOrWhiteSpace(text) || text.Length <= 1)
            {
                return text;
            }
            return text[0].ToString();
        }
    }

    /// <summary>
    /// A mutable record whose fields keep their defaults until set: null, zero and false.
    /// </summary>
    public class Reading
    {
        private string label;
        private int start;
        private int end;
        private double weight;
        private int depth;
        private bool isUsed;

        public string Label { get { return this.label; } set { this.label = value; } }
        public int Start { get { return this.start; } set { this.start = value; } }
        public int End { get { return this.end; } set { this.end = value; } }
        public double Weight { get { return this.weight; } set { this.weight = value; } }
        public int Depth { get { return this.depth; } set { this.depth = value; } }
        public bool IsUsed { get { return this.isUsed; } set { this.isUsed = value; } }
    }

    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both visual-style calls come before any form is created.
            // SetCompatibleTextRenderingDefault throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }

    /// <summary>
    /// A mutable record for one span. Count is stored on its own, and nothing here keeps it equal
    /// to Items.Count.
    /// </summary>
    public class Game
    {
        private LetterCode kind;
        private int start;
        private int end;
        private string title;
        private string note;
        private int slot;
        private int count;
        private List<Entry> items;
        private double ratio;

        public LetterCode Kind { get { return this.kind; } set { this.kind = value; } }
        public int Start { get { return this.start; } set { this.start = value; } }
        public int End { get { return this.end; } set { this.end = value; } }
        public string Title { get { return this.title; } set { this.title = value; } }
        public string Note { get { return this.note; } set { this.note = value; } }
        public int Slot { get { return this.slot; } set { this.slot = value; } }
        public int Count { get { return this.count; } set { this.count = value; } }
        public List<Entry> Items { get { return this.items; } set { this.items = value; } }
        public double Ratio { get { return this.ratio; } set { this.ratio = value; } }
        /// <summary>
        /// End - Start is computed in int and then divided by 1000000.0, which gives a double
        /// result. For example, 3,000,000 and 1,000,000 give 2.0.
        /// </summary>
        public double DurationMs() { return (this.End - this.Start) / 1000000.0; }


        public Game()
        {
            // Items starts as an empty list, so callers can add entries without a null check
            // unless Items is replaced.
            this.Items = new List<Entry>();
        }
    }

    /// <summary>
    /// Plain counters with no logic. Segments stays null until it is assigned, unlike Game.Items.
    /// </summary>
    public class Summary
    {
        private List<Game> segments;
        private int total;
        private int wins;
        private int losses;
        private int draws;
        private int points;
        private int streak;
        private int best;
        private int worst;
        private int average;
        private int rounds;

        public List<Game> Segments { get { return this.segments; } set { this.segments = value; } }
        public int Total { get { return this.total; } set { this.total = value; } }
        public int Wins { get { return this.wins; } set { this.wins = value; } }
        public int Losses { get { return this.losses; } set { this.losses = value; } }
        public int Draws { get { return this.draws; } set { this.draws = value; } }
        public int Points { get { return this.points; } set { this.points = value; } }
        public int Streak { get { return this.streak; } set { this.streak = value; } }
        public int Best { get { return this.best; } set { this.best = value; } }
        public int Worst { get { return this.worst; } set { this.worst = value; } }
        public int Average { get { return this.average; } set { this.average = value; } }
        public int Rounds { get { return this.rounds; } set { this.rounds = value; } }
    }

    /// <summary>
    /// Fields are reached through get and set method pairs, not properties. Code and index are
    /// changed only through SetCode, so the two stay in step.
    /// </summary>
    public class Entry
    {
        private string code;
        private int index;
        private string title;
        private string band;
        private string note;


        private string CodeValue() { return this.code; }
        private void CodeValue(string value) { this.code = value; }
        private int IndexValue() { return this.index; }
        private void IndexValue(int value) { this.index = value; }
        public string Title() { return this.title; }
        public void Title(string value) { this.title = value; }
        public string Band() { return this.band; }
        public void Band(string value) { this.band = value; }
        /// <summary>
        /// Category parses Band on each call. If Band was never set, ParseTier gets null and
        /// throws.
        /// </summary>
        public LetterCode Category() { return TextUtils.ParseTier(this.Band()); }
        public string DisplayCode() { return this.CodeValue(); }
        /// <summary>
        /// Stores the code and then parses it into the index. On failure TryParse writes 0, so
        /// SetCode("12") gives Index 12 and SetCode("X") gives 0. Before any SetCode call, Index is
        /// also 0.
        /// </summary>
        public void SetCode(string code) 
        {
            this.CodeValue(code);
            int parsed = -1;
            int.TryParse(this.DisplayCode(), out parsed);
            this.IndexValue(parsed);
        }
        public string Note() { return this.note; }
        public void Note(string value) { this.note = value; }
        public int Index() { return this.IndexValue(); }
        public Entry() { }
    }

}
