/*
 * Tests the genetics main window end to end by filling the clipboard, pressing the form's own
 * buttons and then reading its private controls back through reflection. Each test builds a fresh
 * form, and Paste, Click and Segments turn clipboard text, clicks and list contents into short
 * calls and strings that the asserts compare. Pasted lists are read from the Reading list kept in
 * each ListView's Tag, and the map is read through the timeline's current track, which is null
 * while nothing is shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace App.Genetics.Tests
{
    // Drives MainForm as Program.Main opens it: the form's own buttons are clicked and its
    // controls read back. The two lists are the samples made for this project.
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// Tab separated, with thousands separators and a comma decimal in the first row, which the
        /// tests expect to read as 1000000 and 7.5; X is expected to read as chromosome 23.
        /// </summary>
        const string Match1 = "Chr\tStart Location\tEnd Location\tCentimorgans\tSNPs\n" +
            "1\t1,000,000\t5,000,000\t7,5\t1,200\n1\t20000000\t30000000\t12.25\t2500\n" +
            "2\t3000000\t9000000\t8.1\t1500\n3\t0\t100\t1.0\t10\nX\t4000000\t8000000\t9.0\t900\n";
        /// <summary>
        /// Comma separated; chromosome 3 holds two small segments inside the first list's 0-100,
        /// which the split test relies on.
        /// </summary>
        const string Match2 = "Chr,Start Location,End Location,Centimorgans,SNPs\n" +
            "1,2000000,3000000,2.0,300\n1,25000000,35000000,6.0,900\n2,1000000,12000000,15.0,2000\n" +
            "3,10,20,1.0,5\n3,30,40,1.0,5\n";

        /// <summary>
        /// xUnit makes a new instance of the class for every test, so each test gets its own form
        /// and Dispose closes it.
        /// </summary>
        readonly MainForm form = new MainForm();

        public MainFormTests()
        {
            // Showing the form and pumping messages lets it finish opening before any control is
            // read.
            form.Show();
            form.Location = Point.Empty;
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Close();
        }

        /// <summary>
        /// GetField returns null for an unknown name, so renaming a field in the form makes this
        /// throw rather than fail an assert.
        /// </summary>
        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        T Control<T>(string name)
        {
            return Field<T>(form, name);
        }

        void Click(string button)
        {
            // DoEvents runs the messages the click queued before the test reads anything back.
            Control<Button>(button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// The paste buttons read the system clipboard, which all tests share; parallel runs are
        /// disabled for the assembly so one test's text is never replaced by another's.
        /// </summary>
        void Paste(string button, string text)
        {
            Clipboard.SetText(text);
            Click(button);
        }

        void PasteBoth()
        {
            Paste("firstPasteButton", Match1);
            Paste("secondPasteButton", Match2);
        }

        string Segments(string listView)
        {
            // Joins each reading as label:start-end with spaces, for example "1:1000000-5000000
            // 3:0-100".
            return string.Join(" ", ((List<Reading>)Control<ListView>(listView).Tag).Select(r => r.Label + ":" + r.Start + "-" + r.End));
        }

        Summary Track()
        {
            return Control<TimelineControl>("timeline").GetCurrentTrack();
        }

        [Fact]
        public void Start_ShowsTheThreeListsAndAnEmptyMap()
        {
            Assert.True(form.Visible);
            foreach (var list in new[] {"firstListView", "secondListView", "resultListView"}) {
                Assert.Equal(5, Control<ListView>(list).Columns.Count);
                Assert.Empty(Control<ListView>(list).Items);
            }
            Assert.True(Control<TimelineControl>("timeline").Visible);
            Assert.Null(Track());
        }

        [Fact]
        public void Paste_ReadsTabAndCommaSeparatedRows_AndBlankTextKeepsTheList()
        {
            PasteBoth();

            // Thousands separators are dropped and X becomes label 23.
            Assert.Equal("1:1000000-5000000 1:20000000-30000000 2:3000000-9000000 3:0-100 23:4000000-8000000", Segments("firstListView"));
            var first = (List<Reading>)Control<ListView>("firstListView").Tag;
            Assert.Equal(7.5, first[0].Weight);
            Assert.Equal(1200, first[0].Depth);
            Assert.Equal(5, Control<ListView>("firstListView").Items.Count);
            Assert.Equal("1:2000000-3000000 1:25000000-35000000 2:1000000-12000000 3:10-20 3:30-40", Segments("secondListView"));

            // Whitespace only text must leave the existing list object in place, not swap in an
            // empty one.
            Paste("firstPasteButton", " \n ");
            Assert.Equal(5, Control<ListView>("firstListView").Items.Count);
            Assert.Same(first, Control<ListView>("firstListView").Tag);

            // A short last row keeps the cells it has.
            Paste("firstPasteButton", Match1 + "1\t100\n");
            // The row "1\t100" has no end cell, so its end reads as 0.
            Assert.EndsWith(" 23:4000000-8000000 1:100-0", Segments("firstListView"));
        }

        [Fact]
        public void Calculate_InfersTheUncoveredParts_OntoTheListAndMap()
        {
            PasteBoth();
            Click("combineButton");

            // Chromosome 2 is covered whole by the second list, and X is not in it at all.
            Assert.StartsWith("1:1000000-2000000 1:3000000-5000000 1:20000000-25000000 3:", Segments("resultListView"));
            Assert.EndsWith(" 23:4000000-8000000", Segments("resultListView"));
            // The map must show exactly one segment per result row.
            Assert.Equal(Control<ListView>("resultListView").Items.Count, Track().Segments.Count);
            Assert.Equal(Control<Label>("resultTitleLabel").Text, Control<Label>("captionLabel").Text);
        }

        [Fact]
        public void Calculate_SplitsAroundEachOfSeveralInnerSegments()
        {
            PasteBoth();
            Click("combineButton");

            // Chromosome 3: 0-100 in the first list, 10-20 and 30-40 in the second.
            Assert.Contains(" 3:0-10 3:20-30 3:40-100 ", Segments("resultListView"));
        }

        [Fact]
        public void Calculate_Twice_GivesTheSameResult()
        {
            PasteBoth();
            Click("combineButton");
            var once = Segments("resultListView");
            Click("combineButton");

            // A second combine must rebuild the same result rather than subtract from the first
            // one.
            Assert.Equal(once, Segments("resultListView"));
        }

        [Fact]
        public void Calculate_BeforeBothListsArePasted_DoesNothing()
        {
            var caption = Control<Label>("captionLabel").Text;
            Paste("firstPasteButton", Match1);
            Click("combineButton");

            Assert.Empty(Control<ListView>("resultListView").Items);
            Assert.Null(Track());
            Assert.Equal(caption, Control<Label>("captionLabel").Text);
        }

        [Fact]
        public void Copy_PutsTheResultOnTheClipboardWithAHeaderLine()
        {
            PasteBoth();
            Click("combineButton");
            Click("copyButton");

            // Empty entries are removed, so a trailing newline does not add a line.
            var lines = Clipboard.GetText().Split(new[] {Environment.NewLine}, StringSplitOptions.RemoveEmptyEntries);
            var result = Control<ListView>("resultListView");
            Assert.Equal(string.Concat(result.Columns.Cast<ColumnHeader>().Select(c => c.Text + "\t")), lines[0]);
            Assert.Equal(result.Items.Count + 1, lines.Length);
            // Result rows carry only chromosome, start and end, and every one of the five cells is
            // followed by a tab, which leaves two empty cells and a trailing tab.
            Assert.Equal("1\t1000000\t2000000\t\t\t", lines[1]);
        }

        [Fact]
        public void ViewChromo_ShowsThatList_AndAListNeverPastedClearsTheMap()
        {
            Paste("firstPasteButton", Match1);
            Click("showFirstButton");

            // Starts come out in pasted order, not sorted.
            Assert.Equal(new[] {1000000, 20000000, 3000000, 0, 4000000}, Track().Segments.Select(g => g.Start));
            Assert.Equal(LetterCode.Option23, Track().Segments[4].Kind);
            // The caption must be the start of the title label's text.
            Assert.StartsWith(Control<Label>("captionLabel").Text, Control<Label>("firstTitleLabel").Text);

            Click("showSecondButton");
            Assert.Null(Track());
            Assert.StartsWith(Control<Label>("captionLabel").Text, Control<Label>("secondTitleLabel").Text);

            // A row whose chromosome is not read still loads the map.
            Paste("secondPasteButton", Match2 + "Y,100,200,1.0,5\n");
            Click("showSecondButton");
            // The unread Y row still counts, so five rows plus it gives six segments.
            Assert.Equal(6, Track().Segments.Count);
        }

        [Fact]
        public void Map_HighlightsTheSegmentUnderThePointerWhenItRedraws()
        {
            Paste("firstPasteButton", Match1);
            Click("showFirstButton");
            var timeline = Control<TimelineControl>("timeline");
            var map = Field<Panel>(timeline, "mapPanel");
            var segment = timeline.GetCurrentTrack().Segments[1];

            // The middle of chromosome 1's second segment, on the first row of the map.
            var x = 25 + (int)(25000000L * (map.Width - 25) / 249250621L);
            // The real pointer is moved to the same point the events report.
            Cursor.Position = map.PointToScreen(new Point(x, 18));
            // OnMouseMove and OnMouseClick are protected, so they are found by name and invoked
            // through reflection; Single also requires each to have just one overload.
            var raise = typeof(Control).GetMethods(BindingFlags.NonPublic | BindingFlags.Instance);
            var move = new MouseEventArgs(MouseButtons.None, 0, x, 18, 0);
            raise.Single(m => m.Name == "OnMouseMove").Invoke(map, new object[] {move});
            raise.Single(m => m.Name == "OnMouseClick").Invoke(map, new object[] {move});
            Application.DoEvents();

            // The control's list is hidden here, so its rows are read rather than SelectedItems.
            var rows = Field<ListView>(timeline, "segmentListView").Items.Cast<ListViewItem>();
            // The row whose Tag is the hovered segment must be the selected one.
            Assert.Same(segment, rows.Single(r => r.Selected).Tag);
            Assert.Contains("20000000", Field<ToolTip>(timeline, "toolTip").GetToolTip(map));
        }
    }
}
