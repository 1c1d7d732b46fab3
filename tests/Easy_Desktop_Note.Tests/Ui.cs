using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Easy_Desktop_Note.Tests
{
    // Runs each test on a UI thread of its own, with the notes file and the user profile in folders of the test's own.
    internal static class Ui
    {
        /// <summary>
        /// One fresh folder per test process. The Guid keeps concurrent runs apart.
        /// </summary>
        public static readonly string Profile = Path.Combine(Path.GetTempPath(), "edn-tests-" + Guid.NewGuid().ToString("N"));

        // notes.xml beside the program (here: beside the test host) is the portable notes file
        public static readonly string PortableFile = Path.Combine(Application.StartupPath, "notes.xml");

        public static readonly string BackupFile = Path.Combine(Application.StartupPath, "notes_backup.xml");

        /// <summary>
        /// A static constructor runs before any member is used, so both variables are set before
        /// any folder is resolved.
        /// </summary>
        static Ui()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Profile, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Profile, "data"));
        }

        public static void Run(Action test)
        {
            Exception error = null;
            Thread thread = new(() =>
            {
                try { test(); }
                catch (Exception e) { error = e; }
                finally
                {
                    // Leftover forms are disposed so the next test's Answer does not match a form
                    // from this one.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // A dialog nobody answers fails the test after 60 seconds instead of blocking the run.
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "UI test timed out");
            // Capture rethrows with the test's own stack trace.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        // Writes the portable notes.xml with the given notes and loads it as MainForm does
        public static void WriteNotes(params Notes[] notes)
        {
            File.Delete(BackupFile);
            new XDocument(new XElement("NoteData", notes.Select(n => new XElement("MyNote",
                new XElement("MyNoteTitle", n.nTitle), new XElement("MyNoteData", n.nData),
                new XElement("MyNoteCreatedOn", n.nDate), new XElement("MyNoteLastUpdate", n.lUpdate))))).Save(PortableFile);
            XMLParse.GetAllNotes();
        }

        public static T Get<T>(object form, string name)
        {
            Type type = form.GetType();
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null) type = type.BaseType;
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Call(object form, string name, params object[] args) =>
            form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);

        /// <summary>
        /// Calls the handler named after the form's type, e.g. MainForm_KeyDown.
        /// </summary>
        public static void Key(Form form, Keys keys) => Call(form, form.GetType().Name + "_KeyDown", form, new KeyEventArgs(keys));

        public static T Open<T>(T form) where T : Form
        {
            form.Show();
            // DoEvents lets Load and Shown run before the form is returned.
            Application.DoEvents();
            return form;
        }

        // Acts on the first open form that matches, from the message loop of a modal dialog
        public static void Answer(Func<Form, bool> match, Action<Form> act)
        {
            // A WinForms timer ticks on this thread's message loop, so it still fires while a
            // modal dialog runs its own loop. It polls every 50 ms.
            System.Windows.Forms.Timer timer = new() { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(match);
                if (form == null) return;
                // Stopped before act, so a slow act or a nested modal loop does not tick into it
                // again.
                timer.Stop();
                act(form);
            };
            timer.Start();
        }

        // Answers the next message box and hands its text to the list
        public static void AnswerMessage(DialogResult result, List<string> texts)
        {
            Answer(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                texts.Add(Get<string>(f, "msgbox_text"));
                // Setting DialogResult closes the modal message box.
                f.DialogResult = result;
            });
        }
    }
}
