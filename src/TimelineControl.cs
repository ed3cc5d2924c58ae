/*
 * Shows one track summary two ways: a list of its segments and a painted map with one horizontal
 * bar per eligible EntryTable entry, where each segment is drawn over the bar whose 1-based row
 * number equals its Kind. LoadTrack stores the summary as the current track, fills the labels and
 * the list, and then redraws the map. Every redraw goes through DrawMap, which reads the current
 * track and the screen cursor position saved by mouse moves. A segment under the cursor at redraw
 * time is highlighted, selected in the list and given a tooltip. DrawMap also renders onto a
 * bitmap for copying, and the public setters rearrange the docking of the list, map and details
 * panels.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using App.Strings;

namespace App.Genetics
{
    public partial class TimelineControl : UserControl
    {
        /// <summary>
        /// Set to true only by SetDetailsDocked; nothing in this class sets it back to false.
        /// </summary>
        private bool detailsDocked = false;
        private Summary currentTrack = null;

        public Summary GetCurrentTrack()
        {
            return currentTrack;
        }

        private void SetCurrentTrack(Summary track)
        {
            currentTrack = track;
        }


        public bool IsDetailsVisible()
        {
            return detailsPanel.Visible;
        }

        public void SetDetailsVisible(bool visible)
        {
            detailsPanel.Visible = visible;
        }


        public bool IsDetailsDocked()
        {
            return detailsDocked;
        }

        /// <summary>
        /// Only a true value has an effect: it applies the docked layout and records the flag.
        /// Passing false leaves both the layout and the flag unchanged.
        /// </summary>
        public void SetDetailsDocked(bool docked)
        {
            if (docked)
            {
                ApplyDockedLayout();
                detailsDocked = docked;
            }
        }


        public bool IsListVisible()
        {
            return listPanel.Visible;
        }

        /// <summary>
        /// Hiding the list lets the map fill the control; showing it gives the list the fill and
        /// docks the map to the bottom. Sending the tool strip to the back in both branches makes
        /// it dock first, so it keeps its edge.
        /// </summary>
        public void SetListVisible(bool visible)
        {
            if (!visible)
            {
                listPanel.Visible = visible;
                listPanel.Dock = DockStyle.None;
                mapContainerPanel.Dock = DockStyle.Fill;

                splitter.Visible = false;

                toolStrip.SendToBack();
            }
            else
            {
                listPanel.Visible = visible;
                listPanel.Dock = DockStyle.Fill;
                mapContainerPanel.Dock = DockStyle.Bottom;

                splitter.Visible = true;

                toolStrip.SendToBack();
            }
        }


        /// <summary>
        /// Holds screen coordinates from Cursor.Position, which matches the screen rectangles that
        /// DrawMap builds for hit-testing.
        /// </summary>
        private Point cursorPosition = Point.Empty;


        public TimelineControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null summary clears the current track and redraws an empty map; the list and labels
        /// keep their old contents.
        /// </summary>
        public void LoadTrack(Summary summary)
        {
            if (summary == null)
            {
                SetCurrentTrack(null);

                RefreshMap();

                return;
            }

            SetCurrentTrack(summary);


            double ratioSum = 0.0;

            // A null Segments counts as empty here, so the sum is 0.
            foreach (Game game in summary.Segments ?? Enumerable.Empty<Game>())
            {
                ratioSum += game.Ratio;
            }


            statusLabel.Text = String.Empty;

            totalValueLabel.Text = summary.Total.ToString();
            // Shows a fallback text when Segments is null.
            countValueLabel.Text = summary.Segments != null ? summary.Segments.Count.ToString() : StringTable.GetString94();
            ratioSumLabel.Text = string.Format(StringTable.GetString95(), ratioSum);


            try
            {
                // The list is cleared before BeginUpdate, so the clear is not batched with the
                // additions.
                segmentListView.Items.Clear();

                segmentListView.BeginUpdate();

                // When Segments is null this loop throws; the catch returns quietly, but the
                // finally block still ends the update and redraws the map.
                foreach (Game game in summary.Segments)
                {
                    ListViewItem item = segmentListView.Items.Add(((Int32)game.Kind).ToString());

                    item.SubItems.Add(game.Start.ToString());
                    item.SubItems.Add(game.End.ToString());
                    item.SubItems.Add(game.Ratio.ToString(StringTable.GetString1()));
                    item.SubItems.Add(game.Slot.ToString());

                    // The Tag links each row back to its segment so SelectListItem can find it.
                    item.Tag = game;
                }
            }
            catch
            {
                return;
            }
            finally
            {
                segmentListView.EndUpdate();


                RefreshMap();
            }
        }

        private void CopyListButton_Click(object sender, EventArgs e)
        {
            ListViewExporter.CopyToClipboard(segmentListView);
        }

        private void MapContainerPanel_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Maps a value onto a pixel span proportionally and rounds the result. For example, with
        /// width 500, a value of half of maxValue gives 250.
        /// </summary>
        private long Scale(long value, long width, long maxValue)
        {
            return (long)Math.Round((double)(value * width) / (double)maxValue);
        }

        private void MapPanel_Paint(object sender, PaintEventArgs e)
        {
            // DrawMap draws through its own Graphics from CreateGraphics, which is disposed here;
            // the event's Graphics is not used.
            DrawMap(mapPanel).Dispose();
        }

        private Graphics DrawMap(Control target, Graphics graphics = null)
        {
            Color segmentColor = Color.FromArgb(208, 98, 218);
            Color highlightColor = Color.FromArgb(156, 0, 173);
            Color backgroundColor = Color.FromArgb(229, 229, 229);

            // Sets the scale: an Amount equal to this value spans the full available width.
            long maxLength = 249250621L;

            // Bars start 25 pixels from the left, leaving the first 5 pixels for the caption
            // position.
            int left = 5 + 20;

            long width = target.Width - left;

            int radius = 6;

            int barHeight = 15;

            int top = 0;

            int row = 0;


            // Without a given Graphics, draws straight onto the target's surface rather than the
            // paint event's Graphics. The caller receives this Graphics object and disposes it.
            graphics = graphics ?? target.CreateGraphics();

            SolidBrush textBrush = new SolidBrush(Color.Black);

            Pen backgroundPen = new Pen(backgroundColor);

            Pen segmentPen = new Pen(segmentColor);

            SolidBrush segmentBrush = new SolidBrush(segmentColor);

            SolidBrush highlightBrush = new SolidBrush(highlightColor);


            // Selection is cleared on every draw, so only a segment found under the cursor during
            // this pass stays selected.
            segmentListView.SelectedItems.Clear();


            toolTip.SetToolTip(target, String.Empty);


            foreach (KeyedEntry entry in EntryTable.Entries)
            {
                // Entries with these three keys get no bar and do not advance the row counter. Row
                // therefore counts only the drawn bars, and segments are matched against that
                // count.
                if (entry.Key != LetterCode.Option24 && entry.Key != LetterCode.Option25 && entry.Key != LetterCode.Option26)
                {
                    // Each row advances 10 pixels of gap plus barHeight, so the first bar sits at
                    // top 10, the second at 35, and so on.
                    top += 10;

                    row++;


                    long length = Scale(entry.Amount, width, maxLength);


                    StringFormat format = new StringFormat();

                    // Option23 takes its caption from the string table; all other keys show their
                    // numeric value.
                    string caption = (entry.Key != LetterCode.Option23) ? ((Int32)entry.Key).ToString() : StringTable.GetString12();

                    graphics.DrawString(caption, this.Font, textBrush, 5.0f, top, format);



                    Rectangle bar = new Rectangle(left, top, (int)length, barHeight);

                    DrawRoundedRectangle(graphics, bar, radius, backgroundPen, backgroundColor, true);



                    if (GetCurrentTrack() != null)
                    {
                        foreach (Game segment in GetCurrentTrack().Segments ?? Enumerable.Empty<Game>())
                        {
                            if (row == (int)segment.Kind)
                            {
                                long start = Scale(segment.Start, width, maxLength);

                                long end = Scale(segment.End, width, maxLength);


                                // Starts within 2 pixels of the bar's left edge snap to 0, and
                                // ends within 10 pixels of its right end snap to the full length.
                                // This lets the segment take the bar's rounded corners.
                                start = (start <= 2) ? 0 : start;

                                end = (end >= (length - 10)) ? length : end;


                                long segmentWidth = end - start;


                                Rectangle segmentBounds = new Rectangle((int)(left + start), top + 1, (int)(segmentWidth), barHeight - 1);


                                System.Drawing.Rectangle screenBounds = target.RectangleToScreen(segmentBounds);


                                Color fillColor = segmentColor;

                                SolidBrush fillBrush = segmentBrush;



                                // The cursor is only checked when the map is drawn, so moving the
                                // mouse alone does not change the highlight; a click, resize or
                                // load does.
                                if(screenBounds.Contains(cursorPosition))
                                {
                                    fillBrush = highlightBrush;
                                    fillColor = highlightColor;

                                    SelectListItem(segment);


                                    toolTip.SetToolTip(target, String.Format(StringTable.GetString96(), (int)segment.Kind, segment.Start, segment.End, segment.Ratio, segment.Slot));
                                }


                                bool atStart = (start == 0);

                                bool atEnd = (end == length);



                                // The shape follows the snapping: a segment touching both ends is
                                // fully rounded, one touching one end is rounded on that side, and
                                // any other segment is a plain rectangle inset one pixel at the
                                // top.
                                if (atStart && atEnd)
                                {
                                    segmentBounds = new Rectangle((int)(left + start), top, (int)(segmentWidth), barHeight);

                                    DrawRoundedRectangle(graphics, segmentBounds, radius, segmentPen, fillColor, true);
                                }
                                else if (atStart || atEnd)
                                {
                                    segmentBounds = new Rectangle((int)(left + start), top, (int)(segmentWidth), barHeight);

                                    DrawPartialRoundedRectangle(graphics, segmentBounds, radius, segmentPen, fillColor, atStart, atEnd);
                                }
                                else
                                {
                                    segmentBounds = new Rectangle((int)(left + start), top + 1, (int)(segmentWidth), barHeight - 1);

                                    // Only this branch uses fillBrush; the rounded branches take
                                    // fillColor and create their own brush.
                                    graphics.FillRectangle(fillBrush, segmentBounds);
                                }
                            }
                        }
                    }


                    top += barHeight;
                }
            }


            // Resizes the target to fit every drawn row plus a 20-pixel margin.
            target.Size = new Size(target.Size.Width, top + 20);


            textBrush.Dispose();
            backgroundPen.Dispose();
            segmentPen.Dispose();
            segmentBrush.Dispose();
            highlightBrush.Dispose();

            return graphics;
        }

        /// <summary>
        /// Shrinks the bounds by the pen width so the outline stays inside them. With a 1-pixel
        /// pen, a 500×15 bar becomes 498×13. The caps are set on the caller's pen, so the change
        /// stays on that pen.
        /// </summary>
        private void DrawRoundedRectangle(Graphics graphics, Rectangle bounds, Int32 radius, Pen pen, Color fillColor, bool fill = true)
        {
            Int32 penWidth = Convert.ToInt32(Math.Ceiling(pen.Width));


            bounds = Rectangle.Inflate(bounds, -penWidth, -penWidth);


            pen.StartCap = LineCap.Round;

            pen.EndCap = LineCap.Round;


            GraphicsPath path = new GraphicsPath();


            // Corner arcs have diameter radius and are added clockwise from top-left;
            // CloseAllFigures then joins them with straight edges.
            path.AddArc(bounds.X, bounds.Y, radius, radius, 180, 90);

            path.AddArc(bounds.X + bounds.Width - radius, bounds.Y, radius, radius, 270, 90);

            path.AddArc(bounds.X + bounds.Width - radius, bounds.Y + bounds.Height - radius, radius, radius, 0, 90);

            path.AddArc(bounds.X, bounds.Y + bounds.Height - radius, radius, radius, 90, 90);



            path.CloseAllFigures();



            if (fill)
            {
                using (SolidBrush fillBrush = new SolidBrush(fillColor))
                {
                    graphics.FillPath(fillBrush, path);
                }
            }

            graphics.DrawPath(pen, path);

            path.Dispose();
        }

        /// <summary>
        /// A rounded side gets two corner arcs. A square side instead gets a rectangle that
        /// stretches almost the whole width. With width 100, radius 6 and a 1-pixel pen, the left
        /// rectangle is 96 wide and the right one starts 4 pixels in and also reaches the right
        /// edge.
        /// </summary>
        private void DrawPartialRoundedRectangle(Graphics graphics, Rectangle bounds, Int32 radius, Pen pen, Color fillColor, bool roundLeft = true, bool roundRight = true)
        {
            Int32 penWidth = Convert.ToInt32(Math.Ceiling(pen.Width));


            bounds = Rectangle.Inflate(bounds, -penWidth, -penWidth);


            pen.StartCap = LineCap.Round;

            pen.EndCap = LineCap.Round;


            GraphicsPath path = new GraphicsPath();


            if (roundLeft)
            {
                path.AddArc(bounds.X, bounds.Y, radius, radius, 180, 90);

                path.AddArc(bounds.X, bounds.Y + bounds.Height - radius, radius, radius, 90, 90);
            }
            else
            {
                Rectangle leftPart = new Rectangle(bounds.X, bounds.Y, bounds.Width - radius + (int)pen.Width + 1, bounds.Height);

                path.AddRectangle(leftPart);
            }


            if (roundRight)
            {
                path.AddArc(bounds.X + bounds.Width - radius, bounds.Y + bounds.Height - radius, radius, radius, 0, 90);

                path.AddArc(bounds.X + bounds.Width - radius, bounds.Y, radius, radius, 270, 90);
            }
            else
            {
                Rectangle rightPart = new Rectangle(bounds.X + radius - (int)pen.Width - 1, bounds.Y, bounds.Width - radius + (int)pen.Width + 1, bounds.Height);

                path.AddRectangle(rightPart);
            }



            path.CloseAllFigures();



            using (SolidBrush fillBrush = new SolidBrush(fillColor))
            {
                graphics.FillPath(fillBrush, path);
            }

            graphics.DrawPath(pen, path);

            path.Dispose();
        }

        /// <summary>
        /// No action is wired to hover.
        /// </summary>
        private void MapPanel_MouseHover(object sender, EventArgs e)
        {

        }

        private void MapPanel_MouseMove(object sender, MouseEventArgs e)
        {
            // Stores the cursor position only; no redraw happens here.
            cursorPosition = Cursor.Position;
        }

        private void MapPanel_MouseClick(object sender, MouseEventArgs e)
        {
            RefreshMap();
        }



        /// <summary>
        /// Repaints the map at once and also queues another paint through Invalidate.
        /// </summary>
        private void RefreshMap()
        {
            mapPanel.Refresh();

            mapPanel.Update();

            mapPanel.Invalidate();
        }


        /// <summary>
        /// Selects the first row whose tagged segment equals the given one and scrolls it into
        /// view. If no row matches, the selection stays cleared.
        /// </summary>
        private void SelectListItem(Game segment)
        {
            segmentListView.SelectedItems.Clear();


            foreach (ListViewItem item in segmentListView.Items)
            {
                Game itemSegment = item.Tag as Game;

                if (itemSegment != null && itemSegment == segment)
                {
                    item.Selected = true;

                    segmentListView.EnsureVisible(item.Index);

                    return;
                }
            }
        }


        private void CopyImageButton_Click(object sender, EventArgs e)
        {
            Panel panel = new Panel();


            // The map is laid out on a new, unshown panel and drawn onto the bitmap.
            Bitmap bitmap = new Bitmap(2048, 1024);

            // This also changes the list selection and the tooltip on the live control, just as an
            // on-screen draw does.
            DrawMap(panel, Graphics.FromImage(bitmap)).Dispose();

            Clipboard.SetImage(bitmap);

            // The bitmap is left to the clipboard, which may read it later.
            panel.Dispose();
        }


        /// <summary>
        /// Bringing the map to the front makes it dock last, so its Fill takes only the space left
        /// after the right-docked list and splitter.
        /// </summary>
        private void ApplyDockedLayout()
        {
            listPanel.Dock = DockStyle.Right;

            splitter.Dock = DockStyle.Right;

            mapContainerPanel.Dock = DockStyle.Fill;
            mapContainerPanel.BringToFront();
        }


        /// <summary>
        /// Redraws the map whenever its container changes size.
        /// </summary>
        private void MapContainerPanel_Resize(object sender, EventArgs e)
        {
            RefreshMap();
        }

        private void ToolButton_Click(object sender, EventArgs e)
        {

        }
    }
}
