/*
 * Loads two tables of labelled segments from clipboard text, splits the first table's segments by
 * the second table's segments, and lists and draws the outcome. PasteInto parses text through
 * ParseReadings and keeps the parsed List<Reading> in the ListView's Tag. CombineButton_Click and
 * the show buttons read those Tag lists back, so a table has to be pasted before it can be
 * combined or drawn. Combine sets IsUsed on the very Reading objects held in the second table's
 * Tag and item Tags. ShowOnTimeline turns any of the stored lists into a Summary of Game entries
 * for the timeline control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using App.Strings;

namespace App.Genetics {
	public class MainForm : Form {
		private IContainer components;
		private ListView firstListView;
		private ColumnHeader firstLabelColumn;
		private ColumnHeader firstStartColumn;
		private ColumnHeader firstEndColumn;
		private ColumnHeader firstDepthColumn;
		private ColumnHeader firstWeightColumn;
		private Button firstPasteButton;
		private Label firstTitleLabel;
		private ListView secondListView;
		private ColumnHeader secondLabelColumn;
		private ColumnHeader secondStartColumn;
		private ColumnHeader secondEndColumn;
		private ColumnHeader secondDepthColumn;
		private ColumnHeader secondWeightColumn;
		private Label secondTitleLabel;
		private Button secondPasteButton;
		private ListView resultListView;
		private ColumnHeader resultLabelColumn;
		private ColumnHeader resultStartColumn;
		private ColumnHeader resultEndColumn;
		private ColumnHeader resultDepthColumn;
		private ColumnHeader resultWeightColumn;
		private Button copyButton;
		private Button combineButton;
		private TabControl tabControl;
		private TabPage mainTabPage;
		private Panel leftPanel;
		private Panel headerPanel;
		private WebBrowser hiddenBrowser;
		private PictureBox logoPictureBox;
		private LinkLabel homeLinkLabel;
		private LinkLabel infoLinkLabel;
		private Label titleLabel;
		private WebBrowser bannerBrowser;
		private PictureBox hiddenPictureBox;
		private Label subtitleLabel;
		private Label resultTitleLabel;
		private Button showResultButton;
		private Button showSecondButton;
		private Button showFirstButton;
		private Panel contentPanel;
		private Panel captionPanel;
		private Label captionLabel;
		/// <summary>
		/// Receives the Summary that ShowOnTimeline builds; its list pane is hidden in
		/// InitializeComponent and again by the constructor.
		/// </summary>
		private TimelineControl timeline;

		public MainForm() {
			InitializeComponent();
			timeline.SetListVisible(false);
		}

		/// <summary>
		/// Replaces the list's rows with readings parsed from the clipboard text. Clipboard text
		/// that is empty or only whitespace returns early, so the rows and Tag from an earlier
		/// paste stay as they were.
		/// </summary>
		private void PasteInto(ListView listView) {
			var text = Clipboard.GetText(TextDataFormat.Text);
			if (string.IsNullOrWhiteSpace(text)) {
				return;
			}

			var readings = ParseReadings(text);

			listView.Items.Clear();
			foreach (var reading in readings) {
				var item = new ListViewItem(reading.Label);
				item.SubItems.Add(reading.Start.ToString());
				item.SubItems.Add(reading.End.ToString());
				item.SubItems.Add(reading.Depth.ToString());
				item.SubItems.Add(reading.Weight.ToString(StringTable.GetString1()));
				// The item keeps its Reading, and the list keeps the whole parsed list in its Tag,
				// which is what Combine and the show handlers read back.
				item.Tag = reading;

				listView.Items.Add(item);
			}

			// Each paste stores a new list object; the result table is not cleared here, so it can
			// still show a combination of earlier pastes until Combine runs again.
			listView.Tag = readings;
		}

		/// <summary>
		/// Treats the first non-empty line as a header and every later line as one Reading. Cell
		/// positions found in the header are used for all rows, and a row lacking a cell keeps that
		/// field's default.
		/// </summary>
		private List<Reading> ParseReadings(string text) {
			var readings = new List<Reading>();
			// This fixed culture is used only when parsing the weight, so its number format does
			// not depend on the user's settings.
			var culture = new CultureInfo(StringTable.GetString2());

			// RemoveEmptyEntries drops blank lines, so a leading blank line never becomes the
			// header.
			var lines = text.Split(new[] {StringTable.GetString3()}, StringSplitOptions.RemoveEmptyEntries);
			var columnsFixed = false;
			var headerRead = false;

			var columns = new Dictionary<string, int>();
			foreach (var line in lines) {
				string[] cells;
				// The delimiter is chosen per line: a line containing the first delimiter anywhere
				// is split on it alone, otherwise on the fallback delimiter.
				if (line.Contains(StringTable.GetString0())) {
					cells = line.Split(new[] {StringTable.GetString0()}, StringSplitOptions.None);
				} else {
					cells = line.Split(new[] {StringTable.GetString4()}, StringSplitOptions.None);
				}

				if (!headerRead) {
					//컬럼이 있는지 확인
					var index = 0;
					foreach (var cell in cells) {
						if (!columnsFixed) {
							var header = cell.ToUpper();
							// Header cells are upper-cased and matched by substring. The
							// ContainsKey check keeps the leftmost matching column for each key,
							// and one header cell can match several keys, giving them the same
							// index. Two header texts lead to this one key.
							if ((header.Contains(StringTable.GetString5()) || header.Contains(StringTable.GetString6())) && !columns.ContainsKey(StringTable.GetString6())) {
								columns.Add(StringTable.GetString6(), index);
							}

							if (header.Contains(StringTable.GetString7()) && !columns.ContainsKey(StringTable.GetString7())) {
								columns.Add(StringTable.GetString7(), index);
							}

							if (header.Contains(StringTable.GetString8()) && !columns.ContainsKey(StringTable.GetString8())) {
								columns.Add(StringTable.GetString8(), index);
							}

							if (header.Contains(StringTable.GetString9()) && !columns.ContainsKey(StringTable.GetString9())) {
								columns.Add(StringTable.GetString9(), index);
							}

							// As with the label key, two header texts map to this one weight key.
							if ((header.Contains(StringTable.GetString10()) || header.Contains(StringTable.GetString11())) && !columns.ContainsKey(StringTable.GetString10())) {
								columns.Add(StringTable.GetString10(), index);
							}
						}

						index++;
					}

					// Only one line is ever taken as the header, even when none of its cells
					// matched; then every later row is added with all fields at their defaults.
					headerRead = true;
				} else {
					//데이터
					var reading = new Reading();

					// The bounds check skips short rows. An integer cell is stored in its
					// canonical form, so " 07 " becomes "7", which is the form Combine compares
					// against. One special upper-cased, trimmed text is mapped to a fixed label;
					// any other text leaves Label unset.
					if (columns.ContainsKey(StringTable.GetString6()) && columns[StringTable.GetString6()] < cells.Length) {
						var number = 0;
						if (int.TryParse(cells[columns[StringTable.GetString6()]], out number)) {
							reading.Label = number.ToString();
						} else if (cells[columns[StringTable.GetString6()]].ToUpper().Trim() == StringTable.GetString12()) {
							reading.Label = StringTable.GetString13();
						}
					}

					if (columns.ContainsKey(StringTable.GetString7()) && columns[StringTable.GetString7()] < cells.Length) {
						// The fallback delimiter string is stripped from the cell, and the cleaned
						// text is written back into cells, before int.TryParse runs with its
						// default integer style, which accepts no group separators. If parsing
						// fails, Start is left unset.
						cells[columns[StringTable.GetString7()]] = cells[columns[StringTable.GetString7()]].Replace(StringTable.GetString4(), string.Empty);
						var start = 0;
						if (int.TryParse(cells[columns[StringTable.GetString7()]], out start)) {
							reading.Start = start;
						}
					}

					if (columns.ContainsKey(StringTable.GetString8()) && columns[StringTable.GetString8()] < cells.Length) {
						cells[columns[StringTable.GetString8()]] = cells[columns[StringTable.GetString8()]].Replace(StringTable.GetString4(), string.Empty);
						var end = 0;
						if (int.TryParse(cells[columns[StringTable.GetString8()]], out end)) {
							reading.End = end;
						}
					}

					if (columns.ContainsKey(StringTable.GetString9()) && columns[StringTable.GetString9()] < cells.Length) {
						cells[columns[StringTable.GetString9()]] = cells[columns[StringTable.GetString9()]].Replace(StringTable.GetString4(), string.Empty);
						var depth = 0;
						if (int.TryParse(cells[columns[StringTable.GetString9()]], out depth)) {
							reading.Depth = depth;
						}
					}

					if (columns.ContainsKey(StringTable.GetString10()) && columns[StringTable.GetString10()] < cells.Length) {
						// Here the fallback delimiter is replaced with another string rather than
						// removed. The result is parsed with NumberStyles.Any under the fixed
						// culture, so signs, group separators and exponents are accepted.
						cells[columns[StringTable.GetString10()]] = cells[columns[StringTable.GetString10()]].Replace(StringTable.GetString4(), StringTable.GetString14());
						double weight = 0;
						if (double.TryParse(cells[columns[StringTable.GetString10()]], NumberStyles.Any, culture, out weight)) {
							reading.Weight = weight;
						}
					}

					// A row is added even if none of its cells parse; fields that failed, or whose
					// cell a short row lacks, keep their defaults.
					readings.Add(reading);
				}
			}

			return readings;
		}

		private void FirstPasteButton_Click(object sender, EventArgs e) {
			PasteInto(firstListView);
		}

		private void SecondPasteButton_Click(object sender, EventArgs e) {
			PasteInto(secondListView);
		}

		/// <summary>
		/// Returns silently unless both tables have been pasted. Depth and Weight show blank when
		/// not positive; Combine's new parts never set them, so only first-table readings passed
		/// through unchanged can show values there.
		/// </summary>
		private void CombineButton_Click(object sender, EventArgs e) {
			var first = firstListView.Tag as List<Reading>;
			var second = secondListView.Tag as List<Reading>;
			if (first == null || second == null) {
				return;
			}

			var combined = Combine(first, second);

			resultListView.Items.Clear();

			foreach (var reading in combined) {
				var item = new ListViewItem(reading.Label);
				item.SubItems.Add(reading.Start.ToString());
				item.SubItems.Add(reading.End.ToString());
				item.SubItems.Add(reading.Depth > 0 ? reading.Depth.ToString() : string.Empty);
				item.SubItems.Add(reading.Weight > 0 ? reading.Weight.ToString(StringTable.GetString1()) : string.Empty);
				item.Tag = reading;

				resultListView.Items.Add(item);
			}

			// Kept so that ShowResultButton_Click can redraw the same combination later.
			resultListView.Tag = combined;

			ShowOnTimeline(combined);
			captionLabel.Text = StringTable.GetString15();
		}

		/// <summary>
		/// A null list, from a table that has not been filled yet, clears the timeline. Otherwise
		/// each reading becomes one Game, with Weight as Ratio and Depth as Slot.
		/// </summary>
		private void ShowOnTimeline(List<Reading> readings) {
			if (readings == null) {
				timeline.LoadTrack(null);
				return;
			}

			var summary = new Summary();
			summary.Segments = new List<Game>();

			foreach (var reading in readings) {
				var game = new Game();
				game.Start = reading.Start;
				game.End = reading.End;
				game.Ratio = reading.Weight;
				game.Slot = reading.Depth;
				// Label is still null when the label cell did not parse; it is read as empty, a
				// kind with no row on the map.
				game.Kind = TextUtils.ParseTier(reading.Label ?? string.Empty);

				summary.Segments.Add(game);
			}

			timeline.LoadTrack(summary);
		}

		/// <summary>
		/// Splits each first-list segment against the second-list segments on the same label, for
		/// labels "1" to "23" only; rows with any other label never reach the result.
		/// </summary>
		private List<Reading> Combine(List<Reading> first, List<Reading> second) {
			// Each first-table segment on a label is tried against a fixed order of cases, and the
			// first case that applies decides what is added to the result.
			var combined = new List<Reading>();
			// Marks left on the second-list segments by an earlier call are cleared first.
			foreach (var reading in second) {
				reading.IsUsed = false;
			}

			for (var chromosome = 1; chromosome < 24; chromosome++) {
				// Labels are compared as exact strings, which matches the canonical integer text
				// written by ParseReadings.
				var firstRows = first.Where(r => r.Label == chromosome.ToString()).ToArray();
				var secondRows = second.Where(r => r.Label == chromosome.ToString()).ToArray();
				for (var index = 0; index < firstRows.Count(); index++) {
					var reference = firstRows[index];
					// A second-list segment matched here is marked IsUsed, so it cannot split a
					// later first-list segment.
					var inside = secondRows.Where(r => r.Start > reference.Start && r.End < reference.End && !r.IsUsed).ToList();

					// One unused segment strictly inside cuts a hole. Example: reference 100..500
					// with inner 200..300 gives 100..200 and 300..500.
					if (inside.Count() == 1) {
						inside.FirstOrDefault().IsUsed = true;
						var leftPart = new Reading();
						leftPart.Label = chromosome.ToString();
						leftPart.Start = reference.Start;
						leftPart.End = inside.FirstOrDefault().Start;
						combined.Add(leftPart);

						var rightPart = new Reading();
						rightPart.Label = chromosome.ToString();
						rightPart.Start = inside.FirstOrDefault().End;
						rightPart.End = reference.End;
						combined.Add(rightPart);
					} else {
						// Reached when the strict check found zero or several. Exactly one segment
						// that starts inside and ends at the reference end keeps only the left
						// part: reference 100..500 with 300..500 gives 100..300.
						var insideEndInclusive = secondRows.Where(r => r.Start > reference.Start && r.End <= reference.End && !r.IsUsed).ToList();
						if (insideEndInclusive.Count() == 1) {
							insideEndInclusive.FirstOrDefault().IsUsed = true;
							var part = new Reading();
							part.Label = chromosome.ToString();
							part.Start = reference.Start;
							part.End = insideEndInclusive.FirstOrDefault().Start;
							combined.Add(part);
						} else {
							// Exactly one segment that starts at the reference start and ends
							// inside keeps only the right part: 100..200 against 100..500 gives
							// 200..500.
							var insideStartInclusive = secondRows.Where(r => r.Start >= reference.Start && r.End < reference.End && !r.IsUsed).ToList();
							if (insideStartInclusive.Count() == 1) {
								insideStartInclusive.FirstOrDefault().IsUsed = true;
								var part = new Reading();
								part.Label = chromosome.ToString();
								part.Start = insideStartInclusive.FirstOrDefault().End;
								part.End = reference.End;
								combined.Add(part);
							} else {
								// If any unused segment covers the whole reference, nothing is
								// added for it, so the segment is dropped from the result.
								var enclosing = secondRows.Where(r => r.Start <= reference.Start && r.End >= reference.End && !r.IsUsed).ToList();
								if (!enclosing.Any()) {
									// Unlike the checks above, the overlap checks do not look at
									// IsUsed, so an already used segment can match again.
									var overlapStart = secondRows.Where(r => r.Start < reference.Start && (r.End > reference.Start && r.End < reference.End)).ToList();
									// A single segment overlapping the left edge trims it: 50..200
									// against 100..500 gives 200..500.
									if (overlapStart.Count() == 1) {
										overlapStart.FirstOrDefault().IsUsed = true;
										var part = new Reading();
										part.Label = chromosome.ToString();
										part.Start = overlapStart.FirstOrDefault().End;
										part.End = reference.End;
										combined.Add(part);
									} else {
										// A single segment overlapping the right edge trims it:
										// 400..600 against 100..500 gives 100..400.
										var overlapEnd = secondRows.Where(r => r.Start > reference.Start && r.Start < reference.End && r.End > reference.End).ToList();
										if (overlapEnd.Count() == 1) {
											overlapEnd.FirstOrDefault().IsUsed = true;
											var part = new Reading();
											part.Label = chromosome.ToString();
											part.Start = reference.Start;
											part.End = overlapEnd.FirstOrDefault().Start;
											combined.Add(part);
										} else {
											// This is the same query as the first check, so it now
											// finds either none or several. With none, the
											// reference object itself is added, keeping its Depth
											// and Weight.
											var unmarked = secondRows.Where(r => r.Start > reference.Start && r.End < reference.End && !r.IsUsed).ToList();
											if (!unmarked.Any()) {
												combined.Add(reference);
											} else {
												var unmarkedRows = secondRows.Where(r => r.Start > reference.Start && r.End < reference.End && !r.IsUsed).ToList();
												// Several inner segments: the parts run from each
												// gap's start to the next segment's start, and the
												// last part from the last segment's end to the
												// reference end. Example: reference 0..100 with
												// inner 10..20 and 30..40 gives 0..10, 20..30 and
												// 40..100.
												if (unmarkedRows.Count() > 1) {
													// The rows are used in the order they appear in the
													// second table, not sorted by Start, so these gaps
													// come out right only when that table lists them in
													// ascending Start order.
													var previousEnd = 0;
													var position = 0;
													foreach (var row in unmarkedRows) {
														row.IsUsed = true;
														var part = new Reading();
														part.Label = chromosome.ToString();
														part.Start = position == 0 ? reference.Start : previousEnd;
														part.End = row.Start;
														combined.Add(part);

														previousEnd = row.End;
														++position;
													}

													var lastPart = new Reading();
													lastPart.Label = chromosome.ToString();
													lastPart.Start = previousEnd;
													lastPart.End = reference.End;
													combined.Add(lastPart);
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}

			return combined;
		}

		/// <summary>
		/// Exports whatever rows the result table currently shows, including the blanked Depth and
		/// Weight cells.
		/// </summary>
		private void CopyButton_Click(object sender, EventArgs e) {
			ListViewExporter.CopyToClipboard(resultListView);
		}

		/// <summary>
		/// Redraws the last combination. Before any Combine the Tag is null, and the timeline is
		/// cleared.
		/// </summary>
		private void ShowResultButton_Click(object sender, EventArgs e) {
			var readings = resultListView.Tag as List<Reading>;
			ShowOnTimeline(readings);
			captionLabel.Text = StringTable.GetString15();
		}

		/// <summary>
		/// Draws the first table's readings as parsed, then sets the caption text for the first
		/// table.
		/// </summary>
		private void ShowFirstButton_Click(object sender, EventArgs e) {
			var readings = firstListView.Tag as List<Reading>;
			ShowOnTimeline(readings);
			captionLabel.Text = StringTable.GetString16();
		}

		/// <summary>
		/// Draws the second table's readings, then sets the caption text for the second table.
		/// </summary>
		private void ShowSecondButton_Click(object sender, EventArgs e) {
			var readings = secondListView.Tag as List<Reading>;
			ShowOnTimeline(readings);
			captionLabel.Text = StringTable.GetString17();
		}

		/// <summary>
		/// Hands the address from the string table to the shell, which opens it with the default
		/// handler.
		/// </summary>
		private void HomeLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			Process.Start(StringTable.GetString18());
		}

		/// <summary>
		/// Like the home link, this passes a string-table address to Process.Start.
		/// </summary>
		private void InfoLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			Process.Start(StringTable.GetString19());
		}

		/// <summary>
		/// Only the container is disposed here; base.Dispose disposes the child controls.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds every control with layout suspended and wires the click handlers. Names,
		/// captions, font families and web addresses all come from StringTable, and the three
		/// tables share the same column captions and widths. Layout resumes in reverse nesting
		/// order at the end.
		/// </summary>
		private void InitializeComponent() {
			var resources = new ComponentResourceManager(typeof(MainForm));
			firstListView = new ListView();
			firstLabelColumn = new ColumnHeader();
			firstStartColumn = new ColumnHeader();
			firstEndColumn = new ColumnHeader();
			firstDepthColumn = new ColumnHeader();
			firstWeightColumn = new ColumnHeader();
			firstPasteButton = new Button();
			firstTitleLabel = new Label();
			secondListView = new ListView();
			secondLabelColumn = new ColumnHeader();
			secondStartColumn = new ColumnHeader();
			secondEndColumn = new ColumnHeader();
			secondDepthColumn = new ColumnHeader();
			secondWeightColumn = new ColumnHeader();
			secondTitleLabel = new Label();
			secondPasteButton = new Button();
			resultListView = new ListView();
			resultLabelColumn = new ColumnHeader();
			resultStartColumn = new ColumnHeader();
			resultEndColumn = new ColumnHeader();
			resultDepthColumn = new ColumnHeader();
			resultWeightColumn = new ColumnHeader();
			copyButton = new Button();
			combineButton = new Button();
			tabControl = new TabControl();
			mainTabPage = new TabPage();
			contentPanel = new Panel();
			timeline = new TimelineControl();
			captionPanel = new Panel();
			captionLabel = new Label();
			leftPanel = new Panel();
			showResultButton = new Button();
			showSecondButton = new Button();
			showFirstButton = new Button();
			resultTitleLabel = new Label();
			headerPanel = new Panel();
			hiddenBrowser = new WebBrowser();
			logoPictureBox = new PictureBox();
			homeLinkLabel = new LinkLabel();
			infoLinkLabel = new LinkLabel();
			titleLabel = new Label();
			bannerBrowser = new WebBrowser();
			hiddenPictureBox = new PictureBox();
			subtitleLabel = new Label();
			tabControl.SuspendLayout();
			mainTabPage.SuspendLayout();
			contentPanel.SuspendLayout();
			captionPanel.SuspendLayout();
			leftPanel.SuspendLayout();
			headerPanel.SuspendLayout();
			((ISupportInitialize) logoPictureBox).BeginInit();
			((ISupportInitialize) hiddenPictureBox).BeginInit();
			SuspendLayout();
			firstListView.Columns.AddRange(new[] {firstLabelColumn, firstStartColumn, firstEndColumn, firstDepthColumn, firstWeightColumn});
			firstListView.FullRowSelect = true;
			firstListView.GridLines = true;
			firstListView.HideSelection = false;
			firstListView.Location = new Point(6, 32);
			firstListView.Name = StringTable.GetString20();
			firstListView.Size = new Size(391, 146);
			firstListView.TabIndex = 0;
			firstListView.UseCompatibleStateImageBehavior = false;
			firstListView.View = View.Details;
			firstLabelColumn.Text = StringTable.GetString21();
			firstLabelColumn.Width = 50;
			firstStartColumn.Text = StringTable.GetString22();
			firstStartColumn.TextAlign = HorizontalAlignment.Right;
			firstStartColumn.Width = 100;
			firstEndColumn.Text = StringTable.GetString23();
			firstEndColumn.TextAlign = HorizontalAlignment.Right;
			firstEndColumn.Width = 100;
			firstDepthColumn.Text = StringTable.GetString24();
			firstWeightColumn.Text = StringTable.GetString25();
			firstWeightColumn.TextAlign = HorizontalAlignment.Right;
			firstPasteButton.Location = new Point(322, 3);
			firstPasteButton.Name = StringTable.GetString26();
			firstPasteButton.Size = new Size(75, 23);
			firstPasteButton.TabIndex = 1;
			firstPasteButton.Text = StringTable.GetString27();
			firstPasteButton.UseVisualStyleBackColor = true;
			firstPasteButton.Click += FirstPasteButton_Click;
			firstTitleLabel.AutoSize = true;
			firstTitleLabel.Font = new Font(StringTable.GetString28(), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			firstTitleLabel.Location = new Point(5, 8);
			firstTitleLabel.Name = StringTable.GetString29();
			firstTitleLabel.Size = new Size(199, 13);
			firstTitleLabel.TabIndex = 2;
			firstTitleLabel.Text = StringTable.GetString30();
			secondListView.Columns.AddRange(new[] {secondLabelColumn, secondStartColumn, secondEndColumn, secondDepthColumn, secondWeightColumn});
			secondListView.FullRowSelect = true;
			secondListView.GridLines = true;
			secondListView.HideSelection = false;
			secondListView.Location = new Point(3, 214);
			secondListView.Name = StringTable.GetString31();
			secondListView.Size = new Size(394, 187);
			secondListView.TabIndex = 3;
			secondListView.UseCompatibleStateImageBehavior = false;
			secondListView.View = View.Details;
			secondLabelColumn.Text = StringTable.GetString21();
			secondLabelColumn.Width = 50;
			secondStartColumn.Text = StringTable.GetString22();
			secondStartColumn.TextAlign = HorizontalAlignment.Right;
			secondStartColumn.Width = 100;
			secondEndColumn.Text = StringTable.GetString23();
			secondEndColumn.TextAlign = HorizontalAlignment.Right;
			secondEndColumn.Width = 100;
			secondDepthColumn.Text = StringTable.GetString24();
			secondWeightColumn.Text = StringTable.GetString25();
			secondWeightColumn.TextAlign = HorizontalAlignment.Right;
			secondTitleLabel.AutoSize = true;
			secondTitleLabel.Font = new Font(StringTable.GetString28(), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			secondTitleLabel.Location = new Point(5, 191);
			secondTitleLabel.Name = StringTable.GetString32();
			secondTitleLabel.Size = new Size(185, 13);
			secondTitleLabel.TabIndex = 4;
			secondTitleLabel.Text = StringTable.GetString33();
			secondPasteButton.Location = new Point(322, 186);
			secondPasteButton.Name = StringTable.GetString34();
			secondPasteButton.Size = new Size(75, 23);
			secondPasteButton.TabIndex = 5;
			secondPasteButton.Text = StringTable.GetString27();
			secondPasteButton.UseVisualStyleBackColor = true;
			secondPasteButton.Click += SecondPasteButton_Click;
			resultListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom |
			                        AnchorStyles.Left;
			resultListView.Columns.AddRange(new[] {resultLabelColumn, resultStartColumn, resultEndColumn, resultDepthColumn, resultWeightColumn});
			resultListView.FullRowSelect = true;
			resultListView.GridLines = true;
			resultListView.HideSelection = false;
			resultListView.Location = new Point(3, 434);
			resultListView.Name = StringTable.GetString35();
			resultListView.Size = new Size(394, 231);
			resultListView.TabIndex = 6;
			resultListView.UseCompatibleStateImageBehavior = false;
			resultListView.View = View.Details;
			resultLabelColumn.Text = StringTable.GetString21();
			resultLabelColumn.Width = 50;
			resultStartColumn.Text = StringTable.GetString22();
			resultStartColumn.TextAlign = HorizontalAlignment.Right;
			resultStartColumn.Width = 100;
			resultEndColumn.Text = StringTable.GetString23();
			resultEndColumn.TextAlign = HorizontalAlignment.Right;
			resultEndColumn.Width = 100;
			resultDepthColumn.Text = StringTable.GetString24();
			resultWeightColumn.Text = StringTable.GetString25();
			resultWeightColumn.TextAlign = HorizontalAlignment.Right;
			copyButton.Location = new Point(322, 407);
			copyButton.Name = StringTable.GetString36();
			copyButton.Size = new Size(75, 23);
			copyButton.TabIndex = 7;
			copyButton.Text = StringTable.GetString37();
			copyButton.UseVisualStyleBackColor = true;
			copyButton.Click += CopyButton_Click;
			combineButton.Location = new Point(143, 407);
			combineButton.Name = StringTable.GetString38();
			combineButton.Size = new Size(75, 23);
			combineButton.TabIndex = 8;
			combineButton.Text = StringTable.GetString39();
			combineButton.UseVisualStyleBackColor = true;
			combineButton.Click += CombineButton_Click;
			tabControl.Controls.Add(mainTabPage);
			tabControl.Dock = DockStyle.Fill;
			tabControl.Location = new Point(0, 86);
			tabControl.Name = StringTable.GetString40();
			tabControl.SelectedIndex = 0;
			tabControl.Size = new Size(1219, 702);
			tabControl.TabIndex = 10;
			mainTabPage.Controls.Add(contentPanel);
			mainTabPage.Controls.Add(leftPanel);
			mainTabPage.Location = new Point(4, 22);
			mainTabPage.Name = StringTable.GetString41();
			mainTabPage.Padding = new Padding(3);
			mainTabPage.Size = new Size(1211, 676);
			mainTabPage.TabIndex = 0;
			mainTabPage.Text = StringTable.GetString42();
			mainTabPage.UseVisualStyleBackColor = true;
			contentPanel.Controls.Add(timeline);
			contentPanel.Controls.Add(captionPanel);
			contentPanel.Dock = DockStyle.Fill;
			contentPanel.Location = new Point(426, 3);
			contentPanel.Name = StringTable.GetString43();
			contentPanel.Size = new Size(782, 670);
			contentPanel.TabIndex = 11;
			timeline.Dock = DockStyle.Fill;
			timeline.Font = new Font(StringTable.GetString28(), 8.25f, FontStyle.Regular,
				GraphicsUnit.Point, 0);
			timeline.Location = new Point(0, 28);
			timeline.Name = StringTable.GetString44();
			timeline.SetDetailsDocked(false);
			timeline.SetDetailsVisible(false);
			timeline.SetListVisible(false);
			timeline.Size = new Size(782, 642);
			timeline.TabIndex = 11;
			captionPanel.Controls.Add(captionLabel);
			captionPanel.Dock = DockStyle.Top;
			captionPanel.Location = new Point(0, 0);
			captionPanel.Name = StringTable.GetString45();
			captionPanel.Size = new Size(782, 28);
			captionPanel.TabIndex = 10;
			captionLabel.AutoSize = true;
			captionLabel.Font = new Font(StringTable.GetString28(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			captionLabel.Location = new Point(6, 5);
			captionLabel.Name = StringTable.GetString46();
			captionLabel.Size = new Size(100, 17);
			captionLabel.TabIndex = 0;
			captionLabel.Text = StringTable.GetString47();
			leftPanel.Controls.Add(showResultButton);
			leftPanel.Controls.Add(showSecondButton);
			leftPanel.Controls.Add(showFirstButton);
			leftPanel.Controls.Add(resultTitleLabel);
			leftPanel.Controls.Add(firstTitleLabel);
			leftPanel.Controls.Add(combineButton);
			leftPanel.Controls.Add(firstListView);
			leftPanel.Controls.Add(copyButton);
			leftPanel.Controls.Add(firstPasteButton);
			leftPanel.Controls.Add(resultListView);
			leftPanel.Controls.Add(secondListView);
			leftPanel.Controls.Add(secondPasteButton);
			leftPanel.Controls.Add(secondTitleLabel);
			leftPanel.Dock = DockStyle.Left;
			leftPanel.Location = new Point(3, 3);
			leftPanel.Name = StringTable.GetString48();
			leftPanel.Size = new Size(423, 670);
			leftPanel.TabIndex = 10;
			showResultButton.Location = new Point(224, 407);
			showResultButton.Name = StringTable.GetString49();
			showResultButton.Size = new Size(92, 23);
			showResultButton.TabIndex = 12;
			showResultButton.Text = StringTable.GetString50();
			showResultButton.UseVisualStyleBackColor = true;
			showResultButton.Click += ShowResultButton_Click;
			showSecondButton.Location = new Point(224, 186);
			showSecondButton.Name = StringTable.GetString51();
			showSecondButton.Size = new Size(92, 23);
			showSecondButton.TabIndex = 11;
			showSecondButton.Text = StringTable.GetString50();
			showSecondButton.UseVisualStyleBackColor = true;
			showSecondButton.Click += ShowSecondButton_Click;
			showFirstButton.Location = new Point(224, 3);
			showFirstButton.Name = StringTable.GetString52();
			showFirstButton.Size = new Size(92, 23);
			showFirstButton.TabIndex = 10;
			showFirstButton.Text = StringTable.GetString50();
			showFirstButton.UseVisualStyleBackColor = true;
			showFirstButton.Click += ShowFirstButton_Click;
			resultTitleLabel.AutoSize = true;
			resultTitleLabel.Font = new Font(StringTable.GetString28(), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			resultTitleLabel.Location = new Point(5, 412);
			resultTitleLabel.Name = StringTable.GetString53();
			resultTitleLabel.Size = new Size(102, 13);
			resultTitleLabel.TabIndex = 9;
			resultTitleLabel.Text = StringTable.GetString15();
			headerPanel.Controls.Add(hiddenBrowser);
			headerPanel.Controls.Add(logoPictureBox);
			headerPanel.Controls.Add(homeLinkLabel);
			headerPanel.Controls.Add(infoLinkLabel);
			headerPanel.Controls.Add(titleLabel);
			headerPanel.Controls.Add(bannerBrowser);
			headerPanel.Controls.Add(hiddenPictureBox);
			headerPanel.Controls.Add(subtitleLabel);
			headerPanel.Dock = DockStyle.Top;
			headerPanel.Location = new Point(0, 0);
			headerPanel.Name = StringTable.GetString54();
			headerPanel.Size = new Size(1219, 86);
			headerPanel.TabIndex = 48;
			hiddenBrowser.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			hiddenBrowser.Location = new Point(548, 3);
			hiddenBrowser.MinimumSize = new Size(20, 20);
			hiddenBrowser.Name = StringTable.GetString55();
			hiddenBrowser.ScriptErrorsSuppressed = true;
			hiddenBrowser.Size = new Size(101, 39);
			hiddenBrowser.TabIndex = 46;
			hiddenBrowser.Url = new Uri(StringTable.GetString56(), UriKind.Absolute);
			hiddenBrowser.Visible = false;
			logoPictureBox.Image = (Image) resources.GetObject(StringTable.GetString57());
			logoPictureBox.Location = new Point(15, 7);
			logoPictureBox.Name = StringTable.GetString58();
			logoPictureBox.Size = new Size(49, 53);
			logoPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
			logoPictureBox.TabIndex = 44;
			logoPictureBox.TabStop = false;
			homeLinkLabel.AutoSize = true;
			homeLinkLabel.Location = new Point(78, 41);
			homeLinkLabel.Name = StringTable.GetString59();
			homeLinkLabel.Size = new Size(156, 13);
			homeLinkLabel.TabIndex = 36;
			homeLinkLabel.TabStop = true;
			homeLinkLabel.Text = StringTable.GetString60();
			homeLinkLabel.LinkClicked += HomeLinkLabel_LinkClicked;
			infoLinkLabel.Font = new Font(StringTable.GetString28(), 9.75f, FontStyle.Regular,
				GraphicsUnit.Point, 0);
			infoLinkLabel.Location = new Point(253, 38);
			infoLinkLabel.Name = StringTable.GetString61();
			infoLinkLabel.Size = new Size(406, 31);
			infoLinkLabel.TabIndex = 45;
			infoLinkLabel.TabStop = true;
			infoLinkLabel.Text = StringTable.GetString62();
			infoLinkLabel.LinkClicked += InfoLinkLabel_LinkClicked;
			titleLabel.AutoSize = true;
			titleLabel.Font = new Font(StringTable.GetString63(), 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			titleLabel.Location = new Point(77, 15);
			titleLabel.Name = StringTable.GetString64();
			titleLabel.Size = new Size(197, 21);
			titleLabel.TabIndex = 40;
			titleLabel.Text = StringTable.GetString65();
			bannerBrowser.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			bannerBrowser.Location = new Point(701, 2);
			bannerBrowser.MinimumSize = new Size(20, 20);
			bannerBrowser.Name = StringTable.GetString66();
			bannerBrowser.ScriptErrorsSuppressed = true;
			bannerBrowser.Size = new Size(497, 70);
			bannerBrowser.TabIndex = 37;
			bannerBrowser.Url = new Uri(StringTable.GetString67(), UriKind.Absolute);
			hiddenPictureBox.ErrorImage = null;
			hiddenPictureBox.Image = (Image) resources.GetObject(StringTable.GetString68());
			hiddenPictureBox.Location = new Point(359, 29);
			hiddenPictureBox.Name = StringTable.GetString69();
			hiddenPictureBox.Size = new Size(35, 31);
			hiddenPictureBox.TabIndex = 38;
			hiddenPictureBox.TabStop = false;
			hiddenPictureBox.Visible = false;
			subtitleLabel.AutoSize = true;
			subtitleLabel.Font = new Font(StringTable.GetString28(), 8.25f, FontStyle.Italic,
				GraphicsUnit.Point, 0);
			subtitleLabel.Location = new Point(78, 23);
			subtitleLabel.Name = StringTable.GetString70();
			subtitleLabel.Size = new Size(82, 13);
			subtitleLabel.TabIndex = 41;
			subtitleLabel.Text = StringTable.GetString71();
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			ClientSize = new Size(1219, 788);
			Controls.Add(tabControl);
			Controls.Add(headerPanel);
			Font = new Font(StringTable.GetString28(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Icon = (Icon) resources.GetObject(StringTable.GetString72());
			Name = StringTable.GetString73();
			StartPosition = FormStartPosition.CenterScreen;
			Text = StringTable.GetString74();
			tabControl.ResumeLayout(false);
			mainTabPage.ResumeLayout(false);
			contentPanel.ResumeLayout(false);
			captionPanel.ResumeLayout(false);
			captionPanel.PerformLayout();
			leftPanel.ResumeLayout(false);
			leftPanel.PerformLayout();
			headerPanel.ResumeLayout(false);
			headerPanel.PerformLayout();
			((ISupportInitialize) logoPictureBox).EndInit();
			((ISupportInitialize) hiddenPictureBox).EndInit();
			ResumeLayout(false);
		}
	}
}
