/*
 * Stores notes as MyNote elements in an XML file and mirrors them in a static in-memory list. Each
 * write method reloads the file, edits the document and saves it immediately. GetAllNotes rebuilds
 * NoteList from the file. Update and delete find notes by their creation stamp. Addnote places a
 * note by its position in NoteList, so its file order follows the list only if the note is already
 * in the list.
 */
using System.Xml.Linq;

namespace Easy_Desktop_Note
{
    public static class XMLParse
    {
        /// <summary>
        /// Shared by all callers. Only GetAllNotes fills it and DeleteNote prunes it; Addnote and
        /// UpdateNote leave it unchanged.
        /// </summary>
        public static List<Notes> NoteList = new();

        // notes.xml im Programmverzeichnis (portabel), sonst im Benutzerprofil
        private static string NotesFile
        {
            get
            {
                string startupFile = Path.Combine(Application.StartupPath, "notes.xml");
                // The path is worked out again on every access, so a notes.xml next to the program
                // always takes precedence.
                if (File.Exists(startupFile)) return startupFile;

                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                                    Application.CompanyName,
                                    Application.ProductName,
                                    "notes.xml");
            }
        }

        public static void GetAllNotes()
        {
            // Clearing first keeps repeated loads from duplicating entries.
            NoteList.Clear();

            foreach (XElement myNote in XDocument.Load(NotesFile).Root.Elements("MyNote"))
            {
                // Casting a missing child element to string yields null, so an incomplete note
                // gets a null property instead of throwing.
                NoteList.Add(new Notes((string)myNote.Element("MyNoteTitle"),
                                       (string)myNote.Element("MyNoteData"),
                                       (string)myNote.Element("MyNoteCreatedOn"),
                                       (string)myNote.Element("MyNoteLastUpdate")));
            }
        }

        public static void Addnote(Notes note)
        {
            XDocument xml = XDocument.Load(NotesFile);
            XElement myNote = new("MyNote",
                                  new XElement("MyNoteTitle", note.nTitle),
                                  new XElement("MyNoteData", note.nData),
                                  new XElement("MyNoteCreatedOn", note.nDate),
                                  new XElement("MyNoteLastUpdate", note.lUpdate));

            // an derselben Stelle wie in der NoteList einfügen
            List<XElement> myNotes = xml.Root.Elements("MyNote").ToList();
            // For example, if the note sits at list index 2 and the file holds 5 notes, it is
            // inserted before the third element. A note that is not in the list (-1) is appended
            // at the end.
            int index = NoteList.IndexOf(note);
            if (index >= 0 && index < myNotes.Count)
            {
                myNotes[index].AddBeforeSelf(myNote);
            }
            else
            {
                xml.Root.Add(myNote);
            }

            xml.Save(NotesFile);
        }

        public static void UpdateNote(Notes note)
        {
            XDocument xml = XDocument.Load(NotesFile);

            // Every element with an equal creation stamp is updated. If none matches, the file is
            // saved unchanged.
            foreach (XElement myNote in xml.Root.Elements("MyNote").Where(n => (string)n.Element("MyNoteCreatedOn") == note.nDate))
            {
                myNote.SetElementValue("MyNoteTitle", note.nTitle);
                myNote.SetElementValue("MyNoteData", note.nData);
                myNote.SetElementValue("MyNoteLastUpdate", note.lUpdate);
            }

            xml.Save(NotesFile);
        }

        public static void DeleteNote(string createdOn)
        {
            XDocument xml = XDocument.Load(NotesFile);
            // Removes every element with this stamp, and the list is then pruned by the same key.
            xml.Root.Elements("MyNote").Where(n => (string)n.Element("MyNoteCreatedOn") == createdOn).Remove();
            xml.Save(NotesFile);

            NoteList.RemoveAll(n => n.nDate == createdOn);
        }
    }
}
