/*
 * Checks how UpdateMain reads the major, minor and build numbers: it takes them from a well-formed
 * update file, gives -1 for each when built without a path, and gives -1 after reporting an error
 * for a file that does not exist.
 */
using CheckUpdate;
using Xunit;

namespace Easy_Desktop_Note.Tests
{
    public class UpdateMainTests
    {
        private static int[] Versions(UpdateMain update) =>
            new[] { update.GetVersion(ednVerion.cMajor), update.GetVersion(ednVerion.cMinor), update.GetVersion(ednVerion.cBuild) };

        [Fact]
        public void ReadsMajorMinorAndBuildFromTheUpdateFile()
        {
            string file = Path.Combine(Ui.Profile, "update.xml");
            // Ui.Profile is a fresh temporary folder name, so it must be created before writing
            // the file.
            Directory.CreateDirectory(Ui.Profile);
            File.WriteAllText(file, "<CheckUpdate><Version><Major>2</Major><Minor>5</Minor><Build>17</Build></Version></CheckUpdate>");

            Assert.Equal(new[] { 2, 5, 17 }, Versions(new UpdateMain(file)));
        }

        [Fact]
        public void WithoutAPathEveryPartIsMinusOne()
        {
            Assert.Equal(new[] { -1, -1, -1 }, Versions(new UpdateMain()));
        }

        [Fact]
        public void AnUnreadableFileIsReportedAndLeavesMinusOne()
        {
            // The error shows a message box, which needs a UI thread whose loop lets the timer
            // answer it.
            Ui.Run(() =>
            {
                List<string> messages = new();
                // The answer is set up before the constructor because the modal box blocks until
                // it is closed.
                Ui.AnswerMessage(DialogResult.OK, messages);

                int[] versions = Versions(new UpdateMain(Path.Combine(Ui.Profile, "fehlt.xml")));

                Assert.Equal(new[] { "Beim überprüfen auf Updates ist ein Fehler aufgetreten!" }, messages);
                Assert.Equal(new[] { -1, -1, -1 }, versions);
            });
        }
    }
}
