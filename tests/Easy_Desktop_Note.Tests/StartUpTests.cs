/*
 * Starts the program's real entry point from the tests and checks three things: a first start with
 * no notes files, a start with a notes file beside the program, and that window size and position
 * carry over to the next start. Start runs the entry point on an STA thread and joins it. A timer
 * set up beforehand finds the first visible MainForm, records the count label's text and hands the
 * form to the test's action, which closes it or starts another instance.
 */
using System.Reflection;
using Easy_Desktop_Note.Properties;
using Xunit;

namespace Easy_Desktop_Note.Tests
{
    public class StartUpTests
    {
        /// <summary>
        /// Reaches the non-public static Main of MainStartUp by reflection and invokes it with no
        /// arguments, so the program starts as it would from its own executable.
        /// </summary>
        private static void Main() =>
            typeof(MainForm).Assembly.GetType("Easy_Desktop_Note.MainStartUp")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

        // Runs Main as its own process would, on a thread of its own, and hands each overview that opens
        // to the action, which ends it
        private static List<string> Start(Action<MainForm> action)
        {
            List<string> counts = new();
            Thread process = new(() =>
            {
                // The timer is created on this thread before Main runs its message loop, so it
                // ticks inside that loop. It stops after its first match, so only the first
                // overview is recorded.
                Ui.Answer(f => f is MainForm && f.Visible, f =>
                {
                    counts.Add(f.Controls.Find("label_Count", true)[0].Text);
                    action((MainForm)f);
                });
                Main();
            });
            // WinForms and its modal dialogs need a single-threaded apartment.
            process.SetApartmentState(ApartmentState.STA);
            process.Start();
            process.Join();
            // the ended process leaves its mutex behind
            GC.Collect();
            // Waiting for finalizers before returning lets a later Start in the same test begin as
            // a first instance.
            GC.WaitForPendingFinalizers();
            return counts;
        }

        /// <summary>
        /// Ui.Get walks the base types to find the private button field; clicking it runs the
        /// form's own exit path.
        /// </summary>
        private static void Exit(MainForm form) => Ui.Get<Button>(form, "Button_Exit").PerformClick();

        [Fact]
        public void FirstStartWritesTheDefaultNotesIntoTheProfileAndASecondInstanceIsTurnedAway()
        {
            Ui.Run(() =>
            {
                // Removing both the portable file and the profile file forces the start that has
                // no notes file at all.
                File.Delete(Ui.PortableFile);
                string profileFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                                                  "Easy_Desktop_Note", "Easy Desktop Note", "notes.xml");
                File.Delete(profileFile);
                List<string> messages = new();

                List<string> counts = Start(form =>
                {
                    // The second Main is called from inside the first overview, so its message box
                    // must be answered by a timer set up first.
                    Ui.AnswerMessage(DialogResult.OK, messages);
                    Main();
                });

                // A single count shows that the second instance opened no overview of its own.
                Assert.Equal(new[] { "Es sind 1 Notizen in der Datenbank enthalten ..." }, counts);
                Assert.Equal(new[] { "Easy Desktop Note wird bereits ausgeführt!" }, messages);
                Assert.Contains("<MyNoteTitle>Qapla'</MyNoteTitle>", File.ReadAllText(profileFile));
                Assert.Equal("Qapla'", Assert.Single(XMLParse.NoteList).nTitle);
            });
        }

        [Fact]
        public void NotesFileInTheProgramFolderIsUsedAndTheOverviewOpensOnce()
        {
            Ui.Run(() =>
            {
                Ui.WriteNotes(new Notes("Portabel", "im Programmordner", "01.01.2020 - 10:00", "01.01.2020 - 10:00"),
                              new Notes("Zweite", "Notiz", "02.01.2020 - 10:00", "02.01.2020 - 10:00"));
                List<string> titles = new();

                List<string> counts = Start(form =>
                {
                    // The titles are read while the form is open, in list order, which follows the
                    // order of the written file.
                    titles.AddRange(Ui.Get<ListView>(form, "ListView_NoteList").Items.Cast<ListViewItem>().Select(i => i.Text));
                    Exit(form);
                });

                Assert.Equal(new[] { "Es sind 2 Notizen in der Datenbank enthalten ..." }, counts);
                Assert.Equal(new[] { "Portabel", "Zweite" }, titles);
            });
        }

        [Fact]
        public void ExitSavesSizeAndPositionAndTheNextStartRestoresThem()
        {
            Ui.Run(() =>
            {
                Ui.WriteNotes(new Notes("Titel", "Notiz", "01.01.2020 - 10:00", "01.01.2020 - 10:00"));

                Start(form =>
                {
                    form.Location = new Point(40, 30);
                    form.Size = new Size(900, 700);
                    Exit(form);
                });
                // Reload makes the settings object read what the first run saved, not the copy
                // still held in memory.
                Settings.Default.Reload();
                // If the second overview never opens, the assertion fails against Rectangle.Empty.
                Rectangle restored = Rectangle.Empty;
                Start(form =>
                {
                    restored = form.Bounds;
                    Exit(form);
                });

                Assert.Equal(new Rectangle(40, 30, 900, 700), restored);
            });
        }
    }
}
