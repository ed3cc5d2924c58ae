using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using App.Strings;

namespace App.Genetics
{
    public static class TextUtils
    {
        public static string DefaultLabel = StringTable.GetString92();
        public static string Marker = StringTable.GetString93();

        public static string SortCharacters(string h)
        {
            // Ordering is by char value, so "GA" becomes "AG" and upper case sorts before lower
            // case. A null argument throws.
            h = String.Concat(h.OrderBy(c => c));
            return h;
        }

        public static Boolean IsReserved(string h)
        {

            // The compare ignores case, and a null argument throws.
            if (h.Equals(StringTable.GetString75(),StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            if (h.Equals(StringTable.GetString76(), StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            if (h.Equals(StringTable.GetString77(), StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            if (h.Equals(StringTable.GetString78(), StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            return false;
        }

        public static Boolean ContainsMarker(string h)
        {
            // A null argument throws here. An empty Marker would match every string.
            if (h.Contains(TextUtils.Marker))
            {
                return true;
            }
            return false;
        }

        public static Boolean IsNotPair(string h)
        {
            // Returns true for anything that is not two distinct letters: empty, one letter, three
            // or more letters, or a doubled letter such as "AA" or "aA". The letter compare
            // ignores case.
            if (h.Length > 2 || h.Length <= 1)
            {
                return true;
            }
            if (h.Length == 2)
            {
                if (h[0].ToString().ToUpper() == h[1].ToString().ToUpper())
                {
                    return true;
                }
            }

            return false;
        }

        public static Boolean IsPair(string h)
        {
            return !(TextUtils.IsNotPair(h));
        }

        public static LetterCode ParseTier(string h)
        {
            int value = -1;
            // int.TryParse sets value to 0 on failure, so the -1 start is never returned. Any
            // number parses straight to a LetterCode, even one with no named member.
            if (int.TryParse(h, out value))
            {
                return (LetterCode)value;
            }
            if (h.Equals(StringTable.GetString12(), StringComparison.OrdinalIgnoreCase))
            {
                return LetterCode.Option23;
            }
            if (h.Equals(StringTable.GetString79(), StringComparison.OrdinalIgnoreCase))
            {
                return LetterCode.Option24;
            }
            // Two labels map to Option25 here, but only the first of them is recognised by
            // ParseCode.
            if (h.Equals(StringTable.GetString80(), StringComparison.OrdinalIgnoreCase) || h.Equals(StringTable.GetString81(), StringComparison.OrdinalIgnoreCase))
            {
                return LetterCode.Option25;
            }
            return LetterCode.Option26;
        }

        public static string FormatCode(int h)
        {
            // 1 to 22 and 26 print as plain numbers, while 23, 24 and 25 map to the same labels
            // that ParseCode reads back. For example ParseCode(FormatCode(24)) returns 24. Every
            // other number, including 0, gets one shared fallback label.
            if (h > 0 && h < 23 || h == 26)
            {
                return h.ToString();
            }
            if (h == 23)
            {
                return StringTable.GetString12();
            }
            if (h == 24)
            {
                return StringTable.GetString79();
            }
            if (h == 25)
            {
                return StringTable.GetString80();
            }
            return StringTable.GetString83();
        }

        public static int ParseCode(string h)
        {
            int value = -1;
            // Any integer text comes back as is, with no range check, so "0", "99" or "-3" pass
            // through unchanged. Unrecognised labels also give 0, so 0 cannot tell bad input from
            // a literal "0".
            if (int.TryParse(h, out value))
            {
                return value;
            }
            // These three labels and their numbers 23, 24 and 25 must stay in step with FormatCode
            // and ParseTier. Otherwise a label that is written out will not parse back to the same
            // value.
            if (h.Equals(StringTable.GetString12(), StringComparison.OrdinalIgnoreCase))
            {
                return 23;
            }
            if (h.Equals(StringTable.GetString79(), StringComparison.OrdinalIgnoreCase))
            {
                return 24;
            }
            if (h.Equals(StringTable.GetString80(), StringComparison.OrdinalIgnoreCase))
            {
                return 25;
            }
            return 0;
        }

        /// <summary>
        /// Both arguments are divided by 1,000,000, so start 2,000,000 and end 5,000,000 give 3.0.
        /// Game.DurationMs uses the same divisor.
        /// </summary>
        public static double ElapsedMilliseconds(long h, long i)
        {
            return (double)(i - h) / 1000000;
        }

        public static double ToMilliseconds(long h)
        {
            return (double)h / 1000000;
        }

        public static string FormatMode(DnaSourceFormat h)
        {
            switch (h)
            {
                case DnaSourceFormat.Ancestry: { return StringTable.GetString84(); }
                case DnaSourceFormat.DecodeMe: { return StringTable.GetString85(); }
                case DnaSourceFormat.DiyDodecad: { return StringTable.GetString86(); }
                case DnaSourceFormat.Ftdna10: { return StringTable.GetString87(); }
                case DnaSourceFormat.Ftdna11: { return StringTable.GetString88(); }
                case DnaSourceFormat.Geno20: { return StringTable.GetString89(); }
                case DnaSourceFormat.TwentyThreeAndMe: { return StringTable.GetString90(); }
                // Any format without its own case, including values outside the enum, falls back
                // to this label.
                default: { return StringTable.GetString91(); }
            }
        }

        public static Boolean IsEquivalentCode(string h, string i)
        {
            // Two letters match in either order, so "AG" equals "GA". This check is
            // case-sensitive, while the one-letter checks below ignore case.
            if (h.Length == 2 && i.Length == 2 && (h[0] == i[0] && h[1] == i[1] || h[0] == i[1] && h[1] == i[0]))
            {
                return true;
            }

            if (h.Length == 1 && i.Length == 1 && h.Equals(i, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            // A single letter matches any two-letter code that holds it, so "A" matches "AG".
            if (h.Length == 1 && i.Length == 2 && i.IndexOf(h, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return true;
            }

            if (i.Length == 1 && h.Length == 2 && h.IndexOf(i, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return true;
            }

            return false;
        }

        public static string FirstLetter(string h)
        {
            // Null, blank and one-character strings come back unchanged. Otherwise only the first
            // char is kept.
            if (String.IsNullOrWhiteSpace(h) || h.Length <= 1)
            {
                return h;
            }
            return h[0].ToString();
        }
    }

    public class Reading
    {
        private string label;
        private int rank;
        private int score;
        private double weight;
        private int depth;
        private bool isActive;

        public string Label { get { return this.label; } set { this.label = value; } }
        public int Rank { get { return this.rank; } set { this.rank = value; } }
        public int Score { get { return this.score; } set { this.score = value; } }
        public double Weight { get { return this.weight; } set { this.weight = value; } }
        public int Depth { get { return this.depth; } set { this.depth = value; } }
        public bool IsActive { get { return this.isActive; } set { this.isActive = value; } }
    }

    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }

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
        /// The int subtraction runs before the division by 1,000,000.0, so it can overflow when End
        /// and Start lie far apart.
        /// </summary>
        public double DurationMs() { return (this.End - this.Start) / 1000000.0; }


        public Game()
        {
            // Items starts as an empty list, so callers can add to it without a null check.
            this.Items = new List<Entry>();
        }
    }

    public class Summary
    {
        private List<Game> sessions;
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

        public List<Game> Sessions { get { return this.sessions; } set { this.sessions = value; } }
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

    public class Entry
    {
        private string code;
        private int index;
        private string title;
        private string band;
        private string note;


        private string CodeValue() { return this.code; }
        private void CodeValue(string h) { this.code = h; }
        private int IndexValue() { return this.index; }
        private void IndexValue(int h) { this.index = h; }
        public string Title() { return this.title; }
        public void Title(string h) { this.title = h; }
        public string Band() { return this.band; }
        public void Band(string h) { this.band = h; }
        /// <summary>
        /// This is worked out from Band on every call, with nothing cached. A numeric band becomes
        /// the LetterCode of that number.
        /// </summary>
        public LetterCode Category() { return TextUtils.ParseTier(this.Band()); }
        public string DisplayCode() { return this.CodeValue(); }
        public void SetCode(string h) 
        {
            this.CodeValue(h);
            int parsed = -1;
            // int.TryParse sets parsed to 0 when the text is not a whole number, so a non-numeric
            // or null code gives an index of 0, never the -1 written above.
            int.TryParse(this.DisplayCode(), out parsed);
            this.IndexValue(parsed);
        }
        public string Note() { return this.note; }
        public void Note(string h) { this.note = h; }
        public int Index() { return this.IndexValue(); }
        public Entry() { }
    }

}
