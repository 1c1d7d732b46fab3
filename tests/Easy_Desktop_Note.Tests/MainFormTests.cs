/*
 * Drives a MainForm through its menus, keys and event handlers, then checks the note list, the
 * clipboard, the note file and the forms left open. Every test rebuilds the same two-note overview
 * through Overview, so each test starts from that state. Search, copy and delete act on those
 * notes. Double-click, Ctrl+N and the Info button open other forms. The resize test checks column
 * widths against the list's client width.
 */
using Xunit;

namespace Easy_Desktop_Note.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Builds the fixture shared by every test, in this order: Einkauf at index 0 and Arbeit at
        /// index 1. The tests select these rows by index and rely on that order.
        /// </summary>
        private static MainForm Overview()
        {
            // The Notes arguments are title, text, created-on stamp and last-update stamp, as the
            // NotepadTests assertions on the saved XML show.
            Ui.WriteNotes(new Notes("Einkauf", "Milch, Brot", "01.01.2020 - 10:00", "03.01.2020 - 10:00"),
                          new Notes("Arbeit", "Bericht schreiben", "02.01.2020 - 10:00", "02.01.2020 - 10:00"));
            return Ui.Open(new MainForm());
        }

        private static ListView List(MainForm form) => Ui.Get<ListView>(form, "ListView_NoteList");

        /// <summary>
        /// Flattens every row into its sub-items, so a highlighted note text is found as well as a
        /// highlighted title.
        /// </summary>
        private static IEnumerable<ListViewItem.ListViewSubItem> Cells(MainForm form) =>
            List(form).Items.Cast<ListViewItem>().SelectMany(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>());

        /// <summary>
        /// A cell counts as a search hit only when both colours match, so a plain or partly
        /// recoloured cell does not pass.
        /// </summary>
        private static bool Marked(ListViewItem.ListViewSubItem cell) => cell.BackColor == Color.Firebrick && cell.ForeColor == Color.White;

        /// <summary>
        /// Types the term into the search box and raises the box's key-up handler with Enter, so
        /// the search runs without a real keystroke.
        /// </summary>
        private static void Search(MainForm form, string text)
        {
            ToolStripTextBox box = Ui.Get<ToolStripTextBox>(form, "ToolStripTextBox_Search");
            box.Text = text;
            Ui.Call(form, "DelegateKeyUp", box, new KeyEventArgs(Keys.Enter));
        }

        [Fact]
        public void SearchMarksMatchingCellsIgnoringCaseAndSaysWhenNothingMatches()
        {
            Ui.Run(() =>
            {
                MainForm form = Overview();
                Label searchCount = Ui.Get<Label>(form, "label_SearchCount");
                // Pins the search box width exactly, so any layout change to the tool strip fails
                // here.
                Assert.Equal(373, Ui.Get<ToolStripTextBox>(form, "ToolStripTextBox_Search").Bounds.Width);

                // An empty term must mark nothing, although every string contains the empty
                // string.
                Search(form, "");
                Assert.DoesNotContain(Cells(form), Marked);

                // Upper-case "MILCH" marks only "Milch, Brot", so matching ignores case and the
                // title cells stay unmarked.
                Search(form, "MILCH");
                Assert.Equal(new[] { "Milch, Brot" }, Cells(form).Where(Marked).Select(c => c.Text));
                // The count label stays hidden when the search finds something. It appears only
                // for the no-hit case below.
                Assert.False(searchCount.Visible);

                // Ctrl+F comes before this search, so the shortcut must not disturb the search
                // that follows.
                Ui.Key(form, Keys.Control | Keys.F);
                Search(form, "gibtsnicht");
                Assert.Equal("Nichts gefunden ...", searchCount.Text);
                Assert.True(searchCount.Visible);
            });
        }

        /// <summary>
        /// Runs a failed search, then a successful one, so the clear command has marks and search
        /// text to reset.
        /// </summary>
        [Fact]
        public void ClearingTheSearchUnmarksAllCells()
        {
            Ui.Run(() =>
            {
                MainForm form = Overview();
                Search(form, "gibtsnicht");
                Search(form, "brot");

                // The clear menu item must empty the box, unmark every cell and hide the count
                // label, all in one click.
                Ui.Get<ToolStripMenuItem>(form, "ToolStripMenuItem_SearchClear").PerformClick();

                Assert.Equal("", Ui.Get<ToolStripTextBox>(form, "ToolStripTextBox_Search").Text);
                Assert.DoesNotContain(Cells(form), Marked);
                Assert.False(Ui.Get<Label>(form, "label_SearchCount").Visible);
            });
        }

        [Fact]
        public void CopyPutsTitleBlankLineAndNoteOnTheClipboard()
        {
            Ui.Run(() =>
            {
                MainForm form = Overview();
                List(form).Items[1].Selected = true;

                Ui.Get<ToolStripMenuItem>(form, "ToolStripMenuItem_Copy").PerformClick();

                // Row 1 is Arbeit. The clipboard gets its title, two line breaks and then its note
                // text.
                Assert.Equal("Arbeit" + Environment.NewLine + Environment.NewLine + "Bericht schreiben", Clipboard.GetText());
            });
        }

        [Fact]
        public void DeleteAsksThenBacksUpAndRemovesTheNote()
        {
            Ui.Run(() =>
            {
                MainForm form = Overview();
                // Reads the file before anything is deleted, so the backup can be compared with it
                // at 198.
                string before = File.ReadAllText(Ui.PortableFile);
                List(form).Items[0].Selected = true;
                List<string> messages = new();

                // Answering No must leave both rows. The second click, answered Yes, deletes. The
                // same confirmation text is expected both times.
                Ui.AnswerMessage(DialogResult.No, messages);
                Ui.Get<ToolStripMenuItem>(form, "ToolStripMenuItem_Delete").PerformClick();
                Assert.Equal(2, List(form).Items.Count);

                Ui.AnswerMessage(DialogResult.Yes, messages);
                Ui.Get<ToolStripMenuItem>(form, "ToolStripMenuItem_Delete").PerformClick();

                Assert.Equal(new[] { "Soll die Notiz wirklich gelöscht werden?", "Soll die Notiz wirklich gelöscht werden?" }, messages);
                // The backup equals the file as it was before deletion, so the backup is written
                // before the note is removed.
                Assert.Equal(before, File.ReadAllText(Ui.BackupFile));
                Assert.DoesNotContain("Einkauf", File.ReadAllText(Ui.PortableFile));
                Assert.Contains("Arbeit", File.ReadAllText(Ui.PortableFile));
                Assert.Equal("Arbeit", Assert.Single(List(form).Items.Cast<ListViewItem>()).Text);
                // The count label is rebuilt from the remaining notes, here one.
                Assert.Equal("Es sind 1 Notizen in der Datenbank enthalten ...", Ui.Get<Label>(form, "label_Count").Text);
            });
        }

        /// <summary>
        /// Calls the list's double-click handler directly with row 1 selected, then finds the
        /// single Notepad among the open forms.
        /// </summary>
        [Fact]
        public void DoubleClickOpensTheNoteReadOnlyAndHidesTheOverview()
        {
            Ui.Run(() =>
            {
                MainForm form = Overview();
                List(form).Items[1].Selected = true;

                Ui.Call(form, "ListView_NoteList_DoubleClick", List(form), EventArgs.Empty);

                Notepad editor = Application.OpenForms.OfType<Notepad>().Single();
                Assert.Equal("Arbeit", Ui.Get<RichTextBox>(editor, "RichTextBox_Title").Text);
                Assert.Equal("Bericht schreiben", Ui.Get<RichTextBox>(editor, "RichTextBox_Note").Text);
                // A note opened from the list is read-only with Save disabled until editing is
                // switched on. The overview hides itself meanwhile.
                Assert.True(Ui.Get<RichTextBox>(editor, "RichTextBox_Note").ReadOnly);
                Assert.False(Ui.Get<ToolStripButton>(editor, "ToolStripButton_Save").Enabled);
                Assert.False(form.Visible);
            });
        }

        /// <summary>
        /// Ctrl+N gives an empty title, an editable note and an enabled Save button, the opposite
        /// of the double-click case.
        /// </summary>
        [Fact]
        public void NewOpensAnEmptyEditorInEditingMode()
        {
            Ui.Run(() =>
            {
                MainForm form = Overview();

                Ui.Key(form, Keys.Control | Keys.N);

                Notepad editor = Application.OpenForms.OfType<Notepad>().Single();
                Assert.Equal("", Ui.Get<RichTextBox>(editor, "RichTextBox_Title").Text);
                Assert.False(Ui.Get<RichTextBox>(editor, "RichTextBox_Note").ReadOnly);
                Assert.True(Ui.Get<ToolStripButton>(editor, "ToolStripButton_Save").Enabled);
                Assert.False(form.Visible);
            });
        }

        [Fact]
        public void InfoShowsNameAndVersionModallyAndItsButtonClosesIt()
        {
            Ui.Run(() =>
            {
                MainForm form = Overview();
                List<string> shown = new();
                // About is modal, so its contents can only be read from inside this handler. The
                // handler reads both labels and closes the dialog with its own button.
                Ui.Answer(f => f is About, about =>
                {
                    shown.Add(about.Controls.Find("label_Product", true)[0].Text);
                    shown.Add(about.Controls.Find("label_Version", true)[0].Text);
                    ((Button)about.Controls.Find("Button_Close", true)[0]).PerformClick();
                });

                Ui.Get<ToolStripButton>(form, "ToolStripButton_About").PerformClick();

                // The version label shows "Version " plus the assembly version instead of the
                // designer text. No About form may stay open after Close.
                Assert.Equal(new[] { "Easy Desktop Note", "Version " + typeof(About).Assembly.GetName().Version }, shown);
                Assert.Empty(Application.OpenForms.OfType<About>());
            });
        }

        /// <summary>
        /// The four columns share the list's client width in the ratio 2:2:1:1, that is six units.
        /// For a client width of 900, the unit is 150 and the widths are 300, 300, 150, 150.
        /// </summary>
        [Fact]
        public void ColumnWidthsFollowTheListInTheRatioOfTheirTags()
        {
            Ui.Run(() =>
            {
                MainForm form = Overview();

                // DoEvents lets the resize and layout messages run before the widths are read.
                form.Size = new Size(940, 700);
                Application.DoEvents();

                ListView list = List(form);
                int unit = list.ClientRectangle.Width / 6;
                Assert.Equal(new[] { 2 * unit, 2 * unit, unit, unit }, list.Columns.Cast<ColumnHeader>().Select(c => c.Width), new ToleranceComparer());
            });
        }

        /// <summary>
        /// Integer division in the column-width calculation can be off by one pixel, so widths
        /// within 1 count as equal.
        /// </summary>
        private class ToleranceComparer : IEqualityComparer<int>
        {
            public bool Equals(int x, int y) => Math.Abs(x - y) <= 1;
            /// <summary>
            /// A constant hash keeps values that Equals treats as equal from being split by their
            /// hash codes.
            /// </summary>
            public int GetHashCode(int obj) => 0;
        }
    }
}
