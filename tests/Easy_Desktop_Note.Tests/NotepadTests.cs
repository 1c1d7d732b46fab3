/*
 * Drives the Notepad editor over a three-note file through its tool buttons, menu items, shortcuts
 * and event handlers. Each test checks the editor's controls, the clipboard, the saved XML and the
 * backup file. Editor rewrites the fixture, Erste, Zweite and Dritte, and opens an editor at a
 * given index. A `new Notepad()` opened next to it composes a new note against the same file.
 * Saved reads the note file back in order, so tests can check which note changed and where a new
 * note was inserted. Message boxes and file or print dialogs are answered by handlers set up
 * before the action that raises them.
 */
using System.Drawing.Printing;
using System.Xml.Linq;
using Easy_Desktop_Note.Properties;
using Xunit;

namespace Easy_Desktop_Note.Tests
{
    public class NotepadTests
    {
        /// <summary>
        /// Each note's created-on stamp is one day later than the previous one, with its last
        /// update one hour after creation. The text parameter replaces only the first note's text,
        /// so the print and search tests can supply their own content.
        /// </summary>
        private static Notepad Editor(int index, string text = "Text eins")
        {
            Ui.WriteNotes(new Notes("Erste", text, "01.01.2020 - 10:00", "01.01.2020 - 11:00"),
                          new Notes("Zweite", "Text zwei", "02.01.2020 - 10:00", "02.01.2020 - 11:00"),
                          new Notes("Dritte", "Text drei", "03.01.2020 - 10:00", "03.01.2020 - 11:00"));
            return Ui.Open(new Notepad(XMLParse.NoteList, index));
        }

        private static RichTextBox Title(Notepad editor) => Ui.Get<RichTextBox>(editor, "RichTextBox_Title");

        private static RichTextBox Note(Notepad editor) => Ui.Get<RichTextBox>(editor, "RichTextBox_Note");

        private static void Click(Notepad editor, string item) => Ui.Get<ToolStripItem>(editor, item).PerformClick();

        /// <summary>
        /// Returns the MyNote elements in file order, so index 0 is the note stored first.
        /// </summary>
        private static XElement[] Saved() => XDocument.Load(Ui.PortableFile).Root.Elements("MyNote").ToArray();

        /// <summary>
        /// Builds a stamp in the same "dd.MM.yyyy - HH:mm" shape as the fixture. It has minute
        /// precision, so tests accept either the stamp taken before the action or the one after it
        /// in case the minute rolls over.
        /// </summary>
        private static string Now() => DateTime.Now.ToString("dd.MM.yyyy") + " - " + DateTime.Now.ToString("HH:mm");

        [Fact]
        public void SavingANewNoteChecksTitleAndNoteThenBacksUpAndAddsItWithItsStamps()
        {
            Ui.Run(() =>
            {
                Notepad editor = Editor(0);
                // Clicking New in an editor showing a note leaves that editor's Edit button
                // disabled.
                Click(editor, "ToolStripButton_New");
                Assert.False(Ui.Get<ToolStripButton>(editor, "ToolStripButton_Edit").Enabled);
                string before = File.ReadAllText(Ui.PortableFile);
                string start = Now();
                // From here on, editor is a fresh Notepad composing a new note, and the
                // date-insert item Format4 is already enabled in it.
                editor = Ui.Open(new Notepad());
                Assert.True(Ui.Get<ToolStripMenuItem>(editor, "ToolStripMenuItem_Format4").Enabled);
                List<string> messages = new();

                // The two saves that follow must fail in order: first with no title, then with a
                // title but no text. Each expects one message answered OK.
                Ui.AnswerMessage(DialogResult.OK, messages);
                Ui.Key(editor, Keys.Control | Keys.S);
                Title(editor).Text = "Neu";
                Ui.AnswerMessage(DialogResult.OK, messages);
                Ui.Key(editor, Keys.Control | Keys.S);
                Note(editor).Text = "Neuer Text";
                // Ctrl+E while the new note is unsaved leaves it a new note
                Ui.Key(editor, Keys.Control | Keys.E);
                Click(editor, "ToolStripButton_Save");
                // Accepts the stamp from before and after the save, because the clock may pass a
                // minute boundary in between.
                string[] stamps = { start, Now() };

                // Exactly two messages, so neither the Ctrl+E nor the final Save produced one.
                Assert.Equal(new[] { "Es wurde kein Titel eingegeben.", "Es wurde keine Notiz eingegeben." }, messages);
                // The backup holds the file as it was before the new note was added.
                Assert.Equal(before, File.ReadAllText(Ui.BackupFile));
                // A new note is inserted in front of the existing notes, at index 0. Both its
                // stamps fall within the test's run.
                XElement saved = Saved()[0];
                Assert.Equal(new[] { "Neu", "Neuer Text" }, new[] { (string)saved.Element("MyNoteTitle"), (string)saved.Element("MyNoteData") });
                Assert.Contains((string)saved.Element("MyNoteCreatedOn"), stamps);
                Assert.Contains((string)saved.Element("MyNoteLastUpdate"), stamps);
                // Three fixture notes plus the new one. The earlier failed saves added nothing.
                Assert.Equal(4, Saved().Length);

                // the new note is edited in the same editor
                Ui.Key(editor, Keys.Control | Keys.E);
                Note(editor).Text = "Neuer Text, geändert";
                Ui.Key(editor, Keys.Control | Keys.S);
                Assert.Equal("Neuer Text, geändert", (string)Saved()[0].Element("MyNoteData"));
            });
        }

        /// <summary>
        /// Uses the created-on stamp as the note's key: a new note whose stamp equals Zweite's is
        /// rejected and the file keeps three notes.
        /// </summary>
        [Fact]
        public void ANewNoteWithATimestampAlreadyTakenIsNotSaved()
        {
            Ui.Run(() =>
            {
                Editor(0);
                Notepad editor = Ui.Open(new Notepad());
                // Overwrites the stamp label the editor uses for a new note, forcing a collision
                // with the second fixture note.
                Ui.Get<Label>(editor, "Label_MyNoteCreatedOn_KeyTemp").Text = "02.01.2020 - 10:00";
                Title(editor).Text = "Gleiche Minute";
                Note(editor).Text = "Text";
                List<string> messages = new();

                Ui.AnswerMessage(DialogResult.OK, messages);
                Ui.Key(editor, Keys.Control | Keys.S);

                Assert.Equal(new[] { "Eine Notiz mit diesem Zeitstempel ist schon vorhanden!" }, messages);
                Assert.Equal(3, Saved().Length);
            });
        }

        /// <summary>
        /// Editing keeps a note's position and created-on stamp, refreshes only its last-update
        /// stamp and touches no other note.
        /// </summary>
        [Fact]
        public void EditingANoteSavesTitleTextAndChangedOnUnderItsCreatedOnStamp()
        {
            Ui.Run(() =>
            {
                Notepad editor = Editor(1);
                string start = Now();

                Click(editor, "ToolStripButton_Edit");
                Title(editor).Text = "Zweite neu";
                Note(editor).Text = "Text zwei, geändert";
                Ui.Key(editor, Keys.Control | Keys.S);

                XElement[] saved = Saved();
                Assert.Equal(new[] { "Erste", "Zweite neu", "Dritte" }, saved.Select(n => (string)n.Element("MyNoteTitle")));
                Assert.Equal("Text zwei, geändert", (string)saved[1].Element("MyNoteData"));
                Assert.Equal("02.01.2020 - 10:00", (string)saved[1].Element("MyNoteCreatedOn"));
                Assert.Contains((string)saved[1].Element("MyNoteLastUpdate"), new[] { start, Now() });
                // Erste keeps its fixture stamp, so the save rewrote only the edited entry's
                // stamp.
                Assert.Equal("01.01.2020 - 11:00", (string)saved[0].Element("MyNoteLastUpdate"));
                // After a successful save the editor leaves editing mode and the note is read-only
                // again.
                Assert.True(Note(editor).ReadOnly);
            });
        }

        /// <summary>
        /// Deleting the last note, Dritte, leaves the editor on the note before it.
        /// </summary>
        [Fact]
        public void DeletingTheShownNoteAsksThenRemovesItAndShowsThePreviousOne()
        {
            Ui.Run(() =>
            {
                Notepad editor = Editor(2);
                List<string> messages = new();

                Ui.AnswerMessage(DialogResult.Yes, messages);
                Ui.Key(editor, Keys.Control | Keys.D);

                Assert.Equal(new[] { "Soll die Notiz wirklich gelöscht werden?" }, messages);
                Assert.Equal(new[] { "Erste", "Zweite" }, Saved().Select(n => (string)n.Element("MyNoteTitle")));
                // The backup still holds all three notes, so it is written before the deletion.
                Assert.Equal(3, XDocument.Load(Ui.BackupFile).Root.Elements("MyNote").Count());
                Assert.Equal("Zweite", Title(editor).Text);
            });
        }

        /// <summary>
        /// Only the Ctrl-key pages are recorded. Right at the end and Left at the start leave the
        /// note unchanged, Home and End jump to the ends, and Previous steps back once. In editing
        /// mode Home does nothing and the First button is disabled.
        /// </summary>
        [Fact]
        public void PagingMovesThroughTheNotesWithinTheirBoundsButNotWhileEditing()
        {
            Ui.Run(() =>
            {
                Notepad editor = Editor(1);
                List<string> shown = new();
                void Page(Keys keys)
                {
                    Ui.Key(editor, keys);
                    shown.Add(Title(editor).Text);
                }

                Page(Keys.Control | Keys.Right);
                Page(Keys.Control | Keys.Right);
                Page(Keys.Control | Keys.Home);
                Page(Keys.Control | Keys.Left);
                Page(Keys.Control | Keys.End);
                Click(editor, "ToolStripButton_Previous");
                Ui.Key(editor, Keys.Control | Keys.E);
                Page(Keys.Control | Keys.Home);

                // Traced: from Zweite, Right gives Dritte, and Right again stays on Dritte. Home
                // gives Erste, and Left stays on Erste. End gives Dritte. Previous gives Zweite,
                // which stays after Ctrl+E, so Home still shows Zweite.
                Assert.Equal(new[] { "Dritte", "Dritte", "Erste", "Erste", "Dritte", "Zweite" }, shown);
                Assert.False(Ui.Get<ToolStripButton>(editor, "ToolStripButton_First").Enabled);
            });
        }

        [Fact]
        public void CopyPutsTitleBlankLineAndTextOnTheClipboard()
        {
            Ui.Run(() =>
            {
                Notepad editor = Editor(0);

                Click(editor, "ToolStripButton_Copy");

                // The clipboard gets the title, a blank line, then the note text, the same layout
                // as the overview's copy.
                Assert.Equal("Erste" + Environment.NewLine + Environment.NewLine + "Text eins", Clipboard.GetText());
            });
        }

        [Fact]
        public void ExportProposesTheTitleAndWritesTheNoteTextToTheChosenFile()
        {
            Ui.Run(() =>
            {
                Notepad editor = Editor(0);
                string file = Path.Combine(Ui.Profile, "export-" + Guid.NewGuid().ToString("N") + ".txt");
                Directory.CreateDirectory(Ui.Profile);
                string proposed = null;
                // The handler reads the file name the save dialog proposes, enters a unique path
                // under the test profile folder and confirms the dialog.
                Ui.Answer(f => f.GetType().Name == "DialogForm", f =>
                {
                    FileDialog dialog = Ui.Get<FileDialog>(f, "owner");
                    proposed = dialog.FileName;
                    Ui.Get<ComboBox>(dialog, "fileNameComboBox").Text = file;
                    Ui.Get<Button>(dialog, "openSaveButton").PerformClick();
                });

                Ui.Key(editor, Keys.Control | Keys.X);

                // The proposed name is the title plus ".txt". The file receives only the note
                // text, without the title.
                Assert.Equal("Erste.txt", proposed);
                Assert.Equal("Text eins", File.ReadAllText(file));
            });
        }

        // Prints as PrintDocument does, page by page, and gives the number of lines on each page
        private static List<int> Print(Notepad editor)
        {
            // Runs the BeginPrint handler first, because it fills the lines array that the page
            // handler consumes.
            PrintDocument document = Ui.Get<PrintDocument>(editor, "EDN_PrintDocument");
            Ui.Call(editor, "EDN_printDocument_BeginPrint", document, new PrintEventArgs());
            int total = Ui.Get<string[]>(editor, "lines").Length;
            List<int> pages = new();
            PrintPageEventArgs page;
            do
            {
                using Bitmap sheet = new(850, 1100);
                using Graphics graphics = Graphics.FromImage(sheet);
                // Each page is drawn on a fresh bitmap. The bounds describe a letter-size sheet in
                // hundredths of an inch with one-inch margins.
                page = new PrintPageEventArgs(graphics, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), new PageSettings());
                Ui.Call(editor, "OnPrintPage", document, page);
                // linesPrinted is read as a running total while more pages follow. On the last
                // page the total line count stands in for it. Subtracting the pages already
                // counted gives lines per page; for 100 lines and 58 after page one, page two gets
                // 100 − 58 = 42.
                int printed = page.HasMorePages ? Ui.Get<int>(editor, "linesPrinted") : total;
                pages.Add(printed - pages.Sum());
            }
            while (page.HasMorePages);
            return pages;
        }

        [Fact]
        public void PrintingSpreadsTheLinesOverPagesAndPrintsOnlyTheSelectionWhenChosen()
        {
            Ui.Run(() =>
            {
                // Joins 100 numbered lines with "\n", enough to need a second page.
                Notepad editor = Editor(0, string.Join("\n", Enumerable.Range(1, 100).Select(i => "Zeile " + i)));
                bool selectionOffered = false;
                // Cancels the print dialog after noting whether the Selection option is enabled in
                // it.
                Ui.Answer(f => f.GetType().Name == "DialogForm", f =>
                {
                    object dialog = Ui.Get<object>(f, "owner");
                    selectionOffered = Ui.Get<RadioButton>(dialog, "radio_sel").Enabled;
                    Ui.Get<Button>(dialog, "cancel_button").PerformClick();
                });

                Ui.Key(editor, Keys.Control | Keys.P);

                Assert.True(selectionOffered);
                Assert.Equal(new[] { 58, 42 }, Print(editor));
                Note(editor).Select(0, Note(editor).GetFirstCharIndexFromLine(3) - 1);
                Ui.Get<PrintDialog>(editor, "EDN_PrintDialog").PrinterSettings.PrintRange = PrintRange.Selection;
                Assert.Equal(new[] { 3 }, Print(editor));
                // With PrintRange.Selection, BeginPrint fills lines from the selected text only,
                // so one page of three lines is printed.
                Assert.Equal(new[] { "Zeile 1", "Zeile 2", "Zeile 3" }, Ui.Get<string[]>(editor, "lines"));
            });
        }

        /// <summary>
        /// Moves the selection to read the colours of that range, so each call changes the box's
        /// selection.
        /// </summary>
        private static bool Marked(RichTextBox box, int start, int length)
        {
            box.Select(start, length);
            return box.SelectionBackColor == Color.Firebrick && box.SelectionColor == Color.White;
        }

        /// <summary>
        /// The text is "Apfel und Birne, noch ein apfel", with Apfel at 0, und at 6, Birne at 10
        /// and apfel at 26, each hit 5 characters long.
        /// </summary>
        [Fact]
        public void SearchMarksEveryTermF3WalksTheHitsAndClearResets()
        {
            Ui.Run(() =>
            {
                Notepad editor = Editor(0, "Apfel und Birne, noch ein apfel");
                ToolStripTextBox box = Ui.Get<ToolStripTextBox>(editor, "ToolStripTextBox_Search");
                Label searchCount = Ui.Get<Label>(editor, "label_SearchCount");
                List<string> messages = new();
                Assert.Equal(209, box.Bounds.Width);

                // A comma separates search terms, and each term matches regardless of case, so
                // both apfel spellings and Birne are marked but "und" is not.
                box.Text = "APFEL,birne";
                Ui.Call(editor, "DelegateKeyUp", box, new KeyEventArgs(Keys.Enter));
                Assert.True(Marked(Note(editor), 0, 5) && Marked(Note(editor), 10, 5) && Marked(Note(editor), 26, 5));
                Assert.False(Marked(Note(editor), 6, 3));
                Assert.False(searchCount.Visible);

                box.Text = "apfel";
                List<int> hits = new();
                for (int i = 0; i < 2; i++)
                {
                    // F3 selects the next hit of the box's term from the current position: first
                    // 0, then 26. The third press finds nothing further and shows the end-of-text
                    // message.
                    Ui.Key(editor, Keys.F3);
                    hits.Add(Note(editor).SelectionStart);
                }
                Ui.AnswerMessage(DialogResult.OK, messages);
                Ui.Key(editor, Keys.F3);
                Assert.Equal(new[] { 0, 26 }, hits);
                Assert.Equal(new[] { "Ende erreicht, kein weiteres Suchwort mehr vorhanden." }, messages);

                // Clear empties the box and removes the marks. A search for a missing term shows
                // "Nichts gefunden ..." through the menu as well.
                Click(editor, "ToolStripMenuItem_SearchClear");
                Assert.Equal("", box.Text);
                Assert.False(Marked(Note(editor), 0, 5));

                box.Text = "kiwi";
                Click(editor, "ToolStripMenuItem_SearchSearch");
                Assert.Equal("Nichts gefunden ...", searchCount.Text);
                Assert.True(searchCount.Visible);

                // a hit far into one note, then the next, shorter note: F3 searches that from its start
                box.Text = "apfel";
                Ui.Key(editor, Keys.F3);
                Ui.Key(editor, Keys.F3);
                // Leaves the previous hit position at 26 and moves to Zweite, whose text "Text
                // zwei" is only 9 characters long.
                Ui.Key(editor, Keys.Control | Keys.Right);
                box.Text = "zwei";
                Ui.Key(editor, Keys.F3);
                // F3 starts over from the beginning of the new note and finds "zwei" at 5.
                Assert.Equal(5, Note(editor).SelectionStart);
                // and in a text shortened while editing
                Ui.Key(editor, Keys.Control | Keys.E);
                // Shortens the text to 4 characters while the last hit sits beyond it. Two F3
                // presses must give one more end message and a selection of the whole 4-character
                // word.
                Note(editor).Text = "zwei";
                Ui.AnswerMessage(DialogResult.OK, messages);
                Ui.Key(editor, Keys.F3);
                Ui.Key(editor, Keys.F3);
                Assert.Equal(2, messages.Count);
                Assert.Equal(4, Note(editor).SelectionLength);
            });
        }

        /// <summary>
        /// Each formatting command acts on the whole selected text while editing is on.
        /// </summary>
        [Fact]
        public void QuotesCaseAndDateChangeTheSelectionWhileEditing()
        {
            Ui.Run(() =>
            {
                Notepad editor = Editor(0);
                Ui.Key(editor, Keys.Control | Keys.E);
                RichTextBox note = Note(editor);
                // Resets the note, selects all of it, runs the command and returns the result.
                string Apply(string text, Action action)
                {
                    note.Text = text;
                    note.SelectAll();
                    action();
                    return note.Text;
                }

                // Menu items F1 to F8 wrap the selection in the eight quote pairs in this order.
                string[] quoted = Enumerable.Range(1, 8).Select(i => Apply("wort", () => Click(editor, "ToolStripMenuItem_F" + i))).ToArray();
                Assert.Equal(new[] { "›wort‹", "»wort«", "‹wort›", "«wort»", ">wort<", "\"wort\"", "„wort”", "‚wort’" }, quoted);
                Assert.Equal("WORT", Apply("Wort", () => Ui.Key(editor, Keys.Control | Keys.U)));
                Assert.Equal("wort", Apply("Wort", () => Ui.Key(editor, Keys.Control | Keys.L)));
                Assert.Equal("WORT", Apply("Wort", () => Click(editor, "ToolStripMenuItem_Format2")));
                Assert.Equal("wort", Apply("Wort", () => Click(editor, "ToolStripMenuItem_Format3")));
                // Ctrl+T and Format4 replace the selection with a stamp in the "dd.MM.yyyy -
                // HH:mm" shape.
                Assert.Matches(@"^\d\d\.\d\d\.\d{4} - \d\d:\d\d$", Apply("x", () => Ui.Key(editor, Keys.Control | Keys.T)));
                Assert.Matches(@"^\d\d\.\d\d\.\d{4} - \d\d:\d\d$", Apply("x", () => Click(editor, "ToolStripMenuItem_Format4")));
            });
        }

        [Fact]
        public void CutCopyPasteUndoAndPlainTextPasteWorkOnNoteAndTitle()
        {
            Ui.Run(() =>
            {
                Notepad editor = Editor(0);
                RichTextBox note = Note(editor);
                Clipboard.SetText("eingefuegt");
                note.Focus();
                // Paste is ignored while the note is read-only.
                Ui.Key(editor, Keys.Control | Keys.V);
                Assert.Equal("Text eins", note.Text);
                Ui.Key(editor, Keys.Control | Keys.E);
                note.Text = "Hallo Welt";

                // Selects "Welt", so Cut leaves "Hallo " and puts "Welt" on the clipboard. Paste
                // at the caret then restores the full text.
                note.Select(6, 4);
                Click(editor, "ToolStripMenuItem_CutRTB");
                Assert.Equal("Hallo ", note.Text);
                Assert.Equal("Welt", Clipboard.GetText());
                Click(editor, "ToolStripMenuItem_PasteRTB");
                Assert.Equal("Hallo Welt", note.Text);
                note.Select(0, 5);
                Click(editor, "ToolStripMenuItem_CopyRTB");
                Assert.Equal("Hallo", Clipboard.GetText());
                // Undo reverts the last paste, returning to "Hallo ".
                Click(editor, "ToolStripMenuItem_UndoRTB");
                Assert.Equal("Hallo ", note.Text);

                Clipboard.SetText("eingefuegt");
                note.Focus();
                note.Text = "";
                Ui.Key(editor, Keys.Control | Keys.V);
                Assert.Equal("eingefuegt", note.Text);
                Title(editor).Focus();
                // Ctrl+V with the title focused must not paste into the note again, so the note
                // keeps one copy.
                Ui.Key(editor, Keys.Control | Keys.V);
                Assert.Equal("eingefuegt", note.Text);

                Title(editor).SelectAll();
                Click(editor, "ToolStripMenuItem_CopyRTBTitle");
                Assert.Equal("Erste", Clipboard.GetText());
                Title(editor).Select(Title(editor).TextLength, 0);
                Click(editor, "ToolStripMenuItem_PasteRTBTitle");
                // The title's own copy and paste items work at the title's caret, so pasting at
                // its end doubles the title.
                Assert.Equal("ErsteErste", Title(editor).Text);
            });
        }

        /// <summary>
        /// The checkbox switches TopMost on and off with its checked state.
        /// </summary>
        [Fact]
        public void ImmerImVordergrundKeepsTheEditorOnTopWhileChecked()
        {
            Ui.Run(() =>
            {
                Notepad editor = Editor(0);
                CheckBox onTop = Ui.Get<CheckBox>(editor, "CheckBox_ForegroundHold");

                onTop.Checked = true;
                bool whileChecked = editor.TopMost;
                onTop.Checked = false;

                Assert.True(whileChecked);
                Assert.False(editor.TopMost);
            });
        }

        /// <summary>
        /// Hiding to the tray and restoring swap the visibility of the editor and the tray icon.
        /// The tray menu's first item closes the editor, asking to save first when editing is on.
        /// </summary>
        [Fact]
        public void TrayHidesTheEditorDoubleClickBringsItBackAndItsBeendenAsksWhileEditing()
        {
            Ui.Run(() =>
            {
                Notepad editor = Editor(0);
                NotifyIcon tray = Ui.Get<NotifyIcon>(editor, "EDN_Tray");

                // Calls the tray and double-click handlers directly, so no real mouse input is
                // needed.
                Ui.Call(editor, "PictureButton_Tray_Click", editor, EventArgs.Empty);
                Assert.False(editor.Visible);
                Assert.True(tray.Visible);
                Ui.Call(editor, "EDN_Tray_DoubleClick", tray, EventArgs.Empty);
                Assert.True(editor.Visible);
                Assert.False(tray.Visible);

                Ui.Key(editor, Keys.Control | Keys.E);
                List<string> messages = new();
                Ui.AnswerMessage(DialogResult.No, messages);
                Ui.Get<ContextMenuStrip>(editor, "ContextMenuStrip_Tray").Items[0].PerformClick();

                Assert.Equal(new[] { "Soll die Notiz vor dem Schließen gespeichert werden?" }, messages);
                Assert.True(editor.IsDisposed);
            });
        }

        /// <summary>
        /// Closing asks whether to save when editing is on. A save that fails its check keeps the
        /// editor open, while a successful one saves, stores the editor's bounds in the settings
        /// and shows a refreshed overview.
        /// </summary>
        [Fact]
        public void UebersichtSavesWhenAskedAndReopensTheRefreshedOverview()
        {
            Ui.Run(() =>
            {
                Notepad editor = Editor(0);
                List<string> messages = new();

                // a new note that fails its check keeps the editor open
                Notepad composing = Ui.Open(new Notepad());
                Note(composing).Text = "Ohne Titel";
                // Answers the first message box with Yes from inside the handler and readies an OK
                // answer for the message that follows. Only the failed title check ends up in
                // messages.
                Ui.Answer(f => f.GetType().Name == "MessageBoxForm", f =>
                {
                    Ui.AnswerMessage(DialogResult.OK, messages);
                    f.DialogResult = DialogResult.Yes;
                });
                Ui.Get<Button>(composing, "Button_Close").PerformClick();
                Assert.Equal(new[] { "Es wurde kein Titel eingegeben." }, messages);
                Assert.False(composing.IsDisposed);
                messages.Clear();

                // Sets known bounds so the settings comparison at 733 can check them exactly.
                editor.Bounds = new Rectangle(30, 20, 1000, 600);
                Ui.Key(editor, Keys.Control | Keys.E);
                Title(editor).Text = "Erste neu";

                Ui.AnswerMessage(DialogResult.Yes, messages);
                Ui.Get<Button>(editor, "Button_Close").PerformClick();

                Assert.Equal(new[] { "Soll die Notiz vor dem Schließen gespeichert werden?" }, messages);
                Assert.Equal("Erste neu", (string)Saved()[0].Element("MyNoteTitle"));
                Assert.True(editor.IsDisposed);
                Assert.Equal(new Rectangle(30, 20, 1000, 600), new Rectangle(Settings.Default.Notepad_Loc, Settings.Default.Notepad_Size));
                MainForm overview = Application.OpenForms.OfType<MainForm>().Single(f => f.Visible);
                // The visible overview lists the renamed note first, so it reads the file again
                // after the save.
                Assert.Equal("Erste neu", Ui.Get<ListView>(overview, "ListView_NoteList").Items[0].Text);
            });
        }

        /// <summary>
        /// No answer is prepared, so Exit must close the editor without a message while editing is
        /// off.
        /// </summary>
        [Fact]
        public void BeendenEndsTheProgramWithoutAskingWhenNotEditing()
        {
            Ui.Run(() =>
            {
                Notepad editor = Editor(0);

                Ui.Get<Button>(editor, "Button_Exit").PerformClick();

                Assert.True(editor.IsDisposed);
            });
        }
    }
}
