/*
 * Implements the note editor window. It shows one note at a time from a list of Notes and lets the
 * user page through them, create, edit, save and delete notes, with search, printing, text export,
 * mail hand-off, web search and a tray mode on top. The Save button's Text doubles as the mode
 * flag: "tSB_saveNew" makes SaveData insert a note, and "tSB_saveEdit" makes it replace the note
 * whose creation stamp matches. ShowData and the New and Edit handlers switch that flag together
 * with the enabled state of the controls. Each note is keyed by its creation stamp, held in a
 * hidden label, so save, update, delete and the duplicate check all match on that text. Every save
 * and delete first copies notes.xml to notes_backup.xml and then persists through XMLParse, and
 * closing the window stores its bounds in Settings and opens a new MainForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Windows.Forms;

using Easy_Desktop_Note.Properties;

namespace Easy_Desktop_Note;

public class Notepad : Form
{
    // LOCAL DECLARATIONS
    #region[LOCAL DECLARATIONS]

    #region[PRIVATE]
    private readonly List<Notes> _noteList = XMLParse.NoteList;
    /// <summary>
    /// Index into _noteList of the note on screen; paging, delete and the insert position of a new
    /// note all use it. It is zero unless the index constructor sets it.
    /// </summary>
    private int CurrentlyShown;

    /// <summary>
    /// Offset of the last F3 match in the note text; -1 makes the next F3 search start at offset 0.
    /// ShowData and an F3 search that reaches the end reset it to -1.
    /// </summary>
    private int Start = -1;

    #region[Print]
    /// <summary>
    /// Index of the next line to print. It survives between PrintPage calls so each page continues
    /// where the last one stopped, and it is set back to 0 after the final page.
    /// </summary>
    private int linesPrinted;
    /// <summary>
    /// Lines of the text being printed, filled by BeginPrint before the first page is drawn.
    /// </summary>
    private string[] lines;
    #endregion

    #region[Controls]
    /// <summary>
    /// Container that owns the context menus, tray icon and tooltip, so that Dispose can release
    /// them together.
    /// </summary>
    private IContainer components;
    private ToolStrip EDN_ToolStripNotepad;
    private ToolStripButton ToolStripButton_New;
    private ToolStripButton ToolStripButton_Edit;
    private ToolStripButton ToolStripButton_Save;
    private ToolStripButton ToolStripButton_Delete;
    private ToolStripSeparator ToolStripSeparator1;
    private ToolStripButton ToolStripButton_Copy;
    private ToolStripButton ToolStripButton_Mail;
    private ToolStripButton ToolStripButton_Export;
    private ToolStripButton ToolStripButton_Print;
    private ToolStripButton ToolStripButton_Last;
    private ToolStripButton ToolStripButton_Next;
    private ToolStripSeparator ToolStripSeparator2;
    private ToolStripButton ToolStripButton_Previous;
    private ToolStripButton ToolStripButton_First;
    private ToolStripSeparator ToolStripSeparator7;
    private ToolStripTextBox ToolStripTextBox_Search;
    private ToolStripDropDownButton ToolStripButton_Search;
    private ToolStripMenuItem ToolStripMenuItem_SearchSearch;
    private ToolStripMenuItem ToolStripMenuItem_SearchClear;
    private TableLayoutPanel TableLayoutPanel_Main;
    private RichTextBox RichTextBox_Note;
    private TableLayoutPanel TableLayoutPanel_Footer;
    private Label Label_LastUpdateRead;
    private Label Label_LastUpdate;
    private PictureBox PictureButton_Tray;
    private Label Label_MyNoteCreatedOn_KeyTemp;
    private Label Label_MyNoteLinkText;
    private CheckBox CheckBox_ForegroundHold;
    private Button Button_Close;
    private Button Button_Exit;
    private PrintDialog EDN_PrintDialog;
    private PrintDocument EDN_PrintDocument;
    private ContextMenuStrip ContextMenuStrip_Note;
    private ToolStripMenuItem ToolStripMenuItem_Format1;
    private ToolStripMenuItem ToolStripMenuItem_F1;
    private ToolStripMenuItem ToolStripMenuItem_F2;
    private ToolStripMenuItem ToolStripMenuItem_F3;
    private ToolStripMenuItem ToolStripMenuItem_F4;
    private ToolStripSeparator ToolStripSeparator4;
    private ToolStripMenuItem ToolStripMenuItem_F5;
    private ToolStripMenuItem ToolStripMenuItem_F6;
    private ToolStripSeparator ToolStripSeparator5;
    private ToolStripMenuItem ToolStripMenuItem_F7;
    private ToolStripMenuItem ToolStripMenuItem_F8;
    private ToolStripMenuItem ToolStripMenuItem_Format2;
    private ToolStripMenuItem ToolStripMenuItem_Format3;
    private ToolStripMenuItem ToolStripMenuItem_Format4;
    private ToolStripSeparator ToolStripSeparator3;
    private ToolStripMenuItem ToolStripMenuItem_WebSearch;
    private ToolStripMenuItem ToolStripMenuItem_WebSearch1;
    private ToolStripMenuItem ToolStripMenuItem_WebSearch2;
    private ToolStripMenuItem ToolStripMenuItem_WebSearch3;
    private ToolStripMenuItem ToolStripMenuItem_WebSearch4;
    private ToolStripMenuItem ToolStripMenuItem_WebSearch5;
    private ToolStripSeparator ToolStripSeparator6;
    private ToolStripMenuItem ToolStripMenuItem_UndoRTB;
    private ToolStripMenuItem ToolStripMenuItem_CutRTB;
    private ToolStripMenuItem ToolStripMenuItem_CopyRTB;
    private ToolStripMenuItem ToolStripMenuItem_PasteRTB;
    private ContextMenuStrip ContextMenuStrip_Tray;
    private ToolStripMenuItem ToolStripMenuItem_Exit;
    private NotifyIcon EDN_Tray;
    private SaveFileDialog EDN_SaveFileDialog;
    private ToolTip EDN_ToolTip;
    private RichTextBox RichTextBox_Title;
    private ContextMenuStrip ContextMenuStrip_Title;
    private ToolStripMenuItem ToolStripMenuItem_CopyRTBTitle;
    private ToolStripMenuItem ToolStripMenuItem_PasteRTBTitle;
    private PictureBox pictureBox_SearchCount;
    private Label label_SearchCount;
    #endregion

    #region[Destruct]
    protected override void Dispose(bool disposing)
    {
        // The components registered with the container are released only on explicit disposal, not
        // from the finalizer path.
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }
    #endregion

    #endregion

    #region[PUBLIC]
    /// <summary>
    /// Opens in new-note mode: the Save button's designer Text is "tSB_saveNew", so Notepad_Load
    /// stamps a fresh creation time and turns on editing.
    /// </summary>
    public Notepad()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Opens in view mode on the note at index, because ShowData switches the mode flag to
    /// "tSB_saveEdit". The index must lie inside noteList or the list indexer throws.
    /// </summary>
    public Notepad(List<Notes> noteList,
        int index)
    {
        InitializeComponent();
        CurrentlyShown = index;
        _noteList = noteList;
        ShowData(_noteList[index]);
    }

    /// <summary>
    /// Lets the caller read back the list this form worked on.
    /// </summary>
    public List<Notes> UpdatedList => _noteList;

    // Start fenster
    private void Notepad_Load(object sender,
        EventArgs e)
    {
        // hole die Settings für die Größe und Position des Fenster
        Size = Settings.Default.Notepad_Size;
        // StartPosition is Manual, so this saved location is used as it is.
        Location = Settings.Default.Notepad_Loc;
        // zeitstempel erstellen wenn eine neue Note erstellt wird.
        if (ToolStripButton_Save.Text == "tSB_saveNew")
            Label_MyNoteCreatedOn_KeyTemp.Text = DateTime.Now.ToString("dd.MM.yyyy")
                                              + " - "
                                              + DateTime.Now.ToString("HH:mm");

        // Save is enabled here only when ShowData has not run, that is, in new-note mode. The
        // editing menus are turned on and paging is turned off, so the unsaved note cannot be
        // paged away from.
        if (ToolStripButton_Save.Enabled)
        {
            ToolStripMenuItem_Format1.Enabled
                = ToolStripMenuItem_Format2.Enabled
                    = ToolStripMenuItem_Format3.Enabled
                    = ToolStripMenuItem_Format4.Enabled
                    = ToolStripMenuItem_UndoRTB.Enabled
                    = ToolStripMenuItem_CutRTB.Enabled
                    = ToolStripMenuItem_PasteRTB.Enabled
                        = true;
            ToolStripButton_First.Enabled
                = ToolStripButton_Previous.Enabled
                    = ToolStripButton_Next.Enabled
                    = ToolStripButton_Last.Enabled
                        = false;
        }
    }

    private void Notepad_FormClosed(object sender,
        FormClosedEventArgs e)
    {
        // speichert die Fenstereigenschaften bei schliessen des Editors
        if (WindowState == FormWindowState.Normal)
        {
            Settings.Default.Notepad_Size = Size;
            Settings.Default.Notepad_Loc = Location;
        }
        else
        {
            // When the window is maximised or minimised, RestoreBounds holds the normal-state size
            // and position, so the window reopens in normal state at its last normal bounds.
            Settings.Default.Notepad_Size = RestoreBounds.Size;
            Settings.Default.Notepad_Loc = RestoreBounds.Location;
        }

        // Settings.Save writes the values to the user settings store; without it, the changes last
        // only for this run.
        Settings.Default.Save();
        // Hide Tray Icon
        EDN_Tray.Visible = false;

        // A new MainForm instance is created every time this window closes, including through
        // Button_Close.
        var mainForm = new MainForm();
        mainForm.Show();
    }
    #endregion

    #endregion

    #region[METHODS]

    #region[Show Data]
    /// <summary>
    /// Fills the editor from a note and puts the form into read-only view mode: Edit on, Save off,
    /// title disabled, and the body read-only on a grey background. Setting the Save text to
    /// "tSB_saveEdit" means the next save replaces this note instead of inserting one. Start is
    /// reset so that F3 searches the new text from the top.
    /// </summary>
    private void ShowData(Notes note)
    {
        RichTextBox_Title.Text = note.nTitle;
        RichTextBox_Note.Text = note.nData;
        Label_LastUpdateRead.Text = note.lUpdate;
        Label_MyNoteCreatedOn_KeyTemp.Text = note.nDate;
        Start = -1;
        ToolStripButton_Edit.Enabled = true;
        ToolStripButton_Save.Enabled = false;
        RichTextBox_Title.Enabled = false;
        RichTextBox_Note.ReadOnly = true;
        RichTextBox_Note.BackColor = Color.WhiteSmoke;
        ToolStripButton_Save.Text = "tSB_saveEdit";
        Label_LastUpdate.Visible = true;
        Label_LastUpdateRead.Visible = true;
    }
    #endregion

    #region[Edit Functions]
    /// <summary>
    /// KeyPreview is true, so the form sees these keys before the focused control does. Paging
    /// shortcuts work only while Save is disabled (view mode), and the timestamp and case shortcuts
    /// only while it is enabled (edit mode).
    /// </summary>
    private void Notepad_KeyDown(object sender,
        KeyEventArgs e)
    {
        // Ctrl+V in the editable body pastes the clipboard's plain "Text" data over the selection,
        // dropping rich formatting. Marking the key handled stops the RichTextBox's own paste.
        if (e.Control && e.KeyCode == Keys.V && RichTextBox_Note.Focused && !RichTextBox_Note.ReadOnly)
        {
            RichTextBox_Note.SelectedText = (string)Clipboard.GetData("Text");
            e.Handled = true;
        }

        // KeyData holds the key plus its modifiers, so each case matches one exact combination;
        // Ctrl+Shift+S, for instance, matches nothing.
        switch (e.KeyData)
        {
            case Keys.F3: FindNextF3();
                e.Handled = true;
                break;
            case Keys.Control | Keys.Left:
                // The paging keys mirror the toolbar buttons, which SaveData enables and the New
                // and Edit handlers disable.
                if (!ToolStripButton_Save.Enabled)
                {
                    ToolStripButton_Previous_Click(null, null);
                    e.Handled = true;
                }

                break;
            case Keys.Control | Keys.Right:
                if (!ToolStripButton_Save.Enabled)
                {
                    ToolStripButton_Next_Click(null, null);
                    e.Handled = true;
                }

                break;
            case Keys.Control | Keys.Home:
                if (!ToolStripButton_Save.Enabled)
                {
                    ToolStripButton_First_Click(null, null);
                    e.Handled = true;
                }

                break;
            case Keys.Control | Keys.End:
                if (!ToolStripButton_Save.Enabled)
                {
                    ToolStripButton_Last_Click(null, null);
                    e.Handled = true;
                }

                break;
            case Keys.Control | Keys.T:
                if (ToolStripButton_Save.Enabled)
                {
                    // Inserts the same dd.MM.yyyy - HH:mm stamp format that is used for creation
                    // and update times.
                    RichTextBox_Note.SelectedText = DateTime.Now.ToString("dd.MM.yyyy") + " - " + DateTime.Now.ToString("HH:mm");
                    e.Handled = true;
                }

                break;
            // Pressing Alt on its own moves focus to the toolbar's New button.
            case Keys.Alt | Keys.Menu: EDN_ToolStripNotepad.Select();
                ToolStripButton_New.Select();
                e.Handled = true;
                break;
            case Keys.Control | Keys.N:
                ToolStripButton_New_Click(null, null);
                e.Handled = true;
                break;
            case Keys.Control | Keys.E:
                if (ToolStripButton_Edit.Enabled)
                {
                    ToolStripButton_Edit_Click(null, null);
                    e.Handled = true;
                }

                break;
            // Runs SaveData in whatever mode the Save text names, even while the form is in view
            // mode.
            case Keys.Control | Keys.S:
                ToolStripButton_Save_Click(null, null);
                e.Handled = true;
                break;
            case Keys.Control | Keys.D:
                ToolStripButton_Delete_Click(null, null);
                e.Handled = true;
                break;
            case Keys.Control | Keys.M:
                ToolStripButton_Mail_Click(null, null);
                e.Handled = true;
                break;
            // Ctrl+X here exports the note instead of cutting; cutting stays available through the
            // context menu.
            case Keys.Control | Keys.X:
                ToolStripButton_Export_Click(null, null);
                e.Handled = true;
                break;
            case Keys.Control | Keys.P:
                ToolStripButton_Print_Click(null, null);
                e.Handled = true;
                break;
            case Keys.Control | Keys.F:
                ToolStripMenuItem_SearchSearch_Click(null, null);
                e.Handled = true;
                break;
            case Keys.Control | Keys.U:
                if (ToolStripButton_Save.Enabled)
                {
                    RichTextBox_Note.SelectedText = RichTextBox_Note.SelectedText.ToUpper();
                    e.Handled = true;
                }

                break;
            case Keys.Control | Keys.L:
                if (ToolStripButton_Save.Enabled)
                {
                    RichTextBox_Note.SelectedText = RichTextBox_Note.SelectedText.ToLower();
                    e.Handled = true;
                }

                break;
        }
    }
    #endregion

    #region[Save Function / Validation]
    /// <summary>
    /// Requires a non-empty title and body; text made only of whitespace passes. On failure it
    /// shows a message, focuses the empty box and returns false, so that SaveData stops before
    /// writing anything.
    /// </summary>
    private bool ValidateNoteDetails()
    {
        if (RichTextBox_Title.Text.Length <= 0)
        {
            MessageBox.Show("Es wurde kein Titel eingegeben.",
                "Easy Desktop Note");
            RichTextBox_Title.Focus();
            return false;
        }

        if (RichTextBox_Note.Text.Length <= 0)
        {
            MessageBox.Show("Es wurde keine Notiz eingegeben.",
                "Easy Desktop Note");
            RichTextBox_Note.Focus();
            return false;
        }

        return true;
    }

    /// <summary>
    /// Creation stamps have minute precision and serve as the note key. A new note created in the
    /// same minute as an existing note therefore has the same key and is refused here.
    /// </summary>
    private bool IsNoteExists()
    {
        foreach (Notes note in _noteList)
        {
            if (Label_MyNoteCreatedOn_KeyTemp.Text == note.nDate)
            {
                MessageBox.Show("Eine Notiz mit diesem Zeitstempel ist schon vorhanden!");
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Switches to new-note mode: it clears both boxes, stamps a fresh creation time as the new
    /// key, and enables editing and the context formatting items. Paging and Edit stay disabled
    /// until the note is saved.
    /// </summary>
    private void ToolStripButton_New_Click(object sender,
        EventArgs e)
    {
        ToolStripButton_Save.Text = "tSB_saveNew";
        RichTextBox_Title.Enabled = true;
        RichTextBox_Note.ReadOnly = false;
        ToolStripButton_Save.Enabled = true;
        ToolStripMenuItem_Format1.Enabled = true;
        ToolStripMenuItem_Format2.Enabled = true;
        ToolStripMenuItem_Format3.Enabled = true;
        ToolStripMenuItem_Format4.Enabled = true;
        ToolStripMenuItem_UndoRTB.Enabled = true;
        ToolStripMenuItem_CutRTB.Enabled = true;
        ToolStripMenuItem_PasteRTB.Enabled = true;
        ToolStripButton_First.Enabled = false;
        ToolStripButton_Previous.Enabled = false;
        ToolStripButton_Next.Enabled = false;
        ToolStripButton_Last.Enabled = false;
        ToolStripButton_Edit.Enabled = false;
        RichTextBox_Title.Text = "";
        RichTextBox_Note.Text = "";
        RichTextBox_Note.BackColor = Color.White;
        Label_MyNoteCreatedOn_KeyTemp.Text = DateTime.Now.ToString("dd.MM.yyyy")
                                           + " - "
                                           + DateTime.Now.ToString("HH:mm");
    }

    /// <summary>
    /// Switches the shown note to edit mode without touching its text or key. The Save text becomes
    /// "tSB_saveEdit", so saving replaces the note that has the same creation stamp.
    /// </summary>
    private void ToolStripButton_Edit_Click(object sender,
        EventArgs e)
    {
        ToolStripButton_Save.Text = "tSB_saveEdit";
        RichTextBox_Title.Enabled = true;
        RichTextBox_Note.ReadOnly = false;
        ToolStripButton_Save.Enabled = true;
        ToolStripMenuItem_Format1.Enabled = true;
        ToolStripMenuItem_Format2.Enabled = true;
        ToolStripMenuItem_Format3.Enabled = true;
        ToolStripMenuItem_Format4.Enabled = true;
        ToolStripMenuItem_UndoRTB.Enabled = true;
        ToolStripMenuItem_CutRTB.Enabled = true;
        ToolStripMenuItem_PasteRTB.Enabled = true;
        ToolStripButton_First.Enabled = false;
        ToolStripButton_Previous.Enabled = false;
        ToolStripButton_Next.Enabled = false;
        ToolStripButton_Last.Enabled = false;
        ToolStripButton_Edit.Enabled = false;
        RichTextBox_Note.BackColor = Color.White;
    }
    #endregion

    #region[Delete Function]
    /// <summary>
    /// Asks for confirmation, backs up the notes file, deletes the note by its creation stamp and
    /// then shows a neighbouring note.
    /// </summary>
    private void ToolStripButton_Delete_Click(object sender,
        EventArgs e)
    {
        DialogResult dialog = MessageBox.Show("Soll die Notiz wirklich gelöscht werden?",
            "Easy Desktop Note",
            MessageBoxButtons.YesNo);
        // The DialogResult is compared by its enum name, so only the Yes and No results are
        // handled.
        switch (Convert.ToString(dialog))
        {
            case "No":
                break;
            case "Yes":
                NotesBackup();
                // The hidden creation-stamp label is the key passed to XMLParse.
                XMLParse.DeleteNote(Label_MyNoteCreatedOn_KeyTemp.Text);

                // When the deleted note was not the first, the previous index is shown. Otherwise
                // the same index is shown again if any note remains, and with no notes left the
                // old text stays on screen.
                if (CurrentlyShown > 0 && _noteList.Count > 0)
                {
                    CurrentlyShown--;
                    ShowData(_noteList[CurrentlyShown]);
                }
                else if (_noteList.Count > 0)
                {
                    ShowData(_noteList[CurrentlyShown]);
                }

                break;
        }
    }
    #endregion

    #region[Save]
    private void ToolStripButton_Save_Click(object sender,
        EventArgs e)
    {
        SaveData();
    }

    /// <summary>
    /// Writes the on-screen note in the mode named by the Save button text and then returns the
    /// form to view mode. Callers check ToolStripButton_Save.Enabled afterwards: it stays true only
    /// when validation or the duplicate check made the new-note branch return early.
    /// </summary>
    private void SaveData()
    {
        if (ToolStripButton_Save.Text == "tSB_saveNew")
        {
            // The backup runs before validation, so even a refused save refreshes
            // notes_backup.xml.
            NotesBackup();
            // The last-update label is set before validation, so it shows the new stamp even when
            // the save is then refused.
            Label_LastUpdateRead.Text = DateTime.Now.ToString("dd.MM.yyyy")
                                      + " - "
                                      + DateTime.Now.ToString("HH:mm");
            if (!ValidateNoteDetails()) return;
            if (IsNoteExists()) return;
            var note = new Notes(RichTextBox_Title.Text,
                RichTextBox_Note.Text,
                Label_MyNoteCreatedOn_KeyTemp.Text,
                Label_LastUpdateRead.Text);
            // The note is inserted into XMLParse.NoteList at the current index, ahead of the note
            // that was shown, and Addnote then persists it.
            XMLParse.NoteList.Insert(CurrentlyShown,
                note);
            XMLParse.Addnote(note);
        }
        else if (ToolStripButton_Save.Text == "tSB_saveEdit")
        {
            NotesBackup();
            // zeitstempel erstellen wenn überschrieben wird.
            Label_LastUpdateRead.Text = DateTime.Now.ToString("dd.MM.yyyy")
                                      + " - "
                                      + DateTime.Now.ToString("HH:mm");
            var note = new Notes(RichTextBox_Title.Text,
                RichTextBox_Note.Text,
                Label_MyNoteCreatedOn_KeyTemp.Text,
                Label_LastUpdateRead.Text);
            // Each entry whose creation stamp matches is replaced at the same position and
            // persisted with UpdateNote. The loop does not stop at the first match.
            for (var i = 0; i < _noteList.Count; i++)
                if (_noteList[i].nDate == note.nDate)
                {
                    _noteList.RemoveAt(i);
                    _noteList.Insert(i,
                        note);
                    XMLParse.UpdateNote(note);
                }
        }

        // Back to view mode: editing and formatting are turned off, and paging and Edit are turned
        // on.
        ToolStripButton_Edit.Enabled = true;
        ToolStripButton_Save.Enabled = false;
        RichTextBox_Title.Enabled = false;
        RichTextBox_Note.ReadOnly = true;
        RichTextBox_Note.BackColor = Color.WhiteSmoke;
        Label_LastUpdate.Visible = true;
        Label_LastUpdateRead.Visible = true;
        ToolStripMenuItem_Format1.Enabled = false;
        ToolStripMenuItem_Format2.Enabled = false;
        ToolStripMenuItem_Format3.Enabled = false;
        ToolStripMenuItem_Format4.Enabled = false;
        ToolStripMenuItem_UndoRTB.Enabled = false;
        ToolStripMenuItem_CutRTB.Enabled = false;
        ToolStripMenuItem_PasteRTB.Enabled = false;
        ToolStripButton_First.Enabled = true;
        ToolStripButton_Previous.Enabled = true;
        ToolStripButton_Next.Enabled = true;
        ToolStripButton_Last.Enabled = true;
    }

    /// <summary>
    /// When notes.xml exists next to the executable, it is copied to notes_backup.xml there.
    /// Otherwise the same is done in the per-user folder under ApplicationData named by company and
    /// product, and if no notes.xml exists there either, only the old per-user backup is removed.
    /// File.Copy without an overwrite flag throws if the target exists, which is why the old backup
    /// is deleted first.
    /// </summary>
    private static void NotesBackup()
    {
        // Ends with a separator so that file names can be appended directly.
        var appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)
                      + Path.DirectorySeparatorChar
                      + Application.CompanyName
                      + Path.DirectorySeparatorChar
                      + Application.ProductName
                      + Path.DirectorySeparatorChar;

        if (File.Exists(Path.Combine(Application.StartupPath, "notes.xml")))
        {
            if (File.Exists(Path.Combine(Application.StartupPath, "notes_backup.xml")))
                File.Delete(Path.Combine(Application.StartupPath, "notes_backup.xml"));

            File.Copy(Path.Combine(Application.StartupPath, "notes.xml"),
                Path.Combine(Application.StartupPath, "notes_backup.xml"));
        }

        else
        {
            if (File.Exists(appData + "notes_backup.xml")) File.Delete(appData + "notes_backup.xml");

            if (File.Exists(appData + "notes.xml"))
                File.Copy(appData + "notes.xml",
                    appData + "notes_backup.xml");
        }
    }
    #endregion

    #region[Tray]
    /// <summary>
    /// Hides the window and shows the tray icon; double-clicking the icon hides the icon again and
    /// restores the window.
    /// </summary>
    private void PictureButton_Tray_Click(object sender,
        EventArgs e)
    {
        Hide();
        EDN_Tray.Visible = true;
        EDN_Tray.Text = "Easy Desktop Note";
    }

    private void EDN_Tray_DoubleClick(object sender,
        EventArgs e)
    {
        EDN_Tray.Visible = false;
        Show();
    }

    /// <summary>
    /// Exit from the tray menu. While a note is being edited it offers to save first, and after Yes
    /// it quits only if the save left Save disabled, that is, if the save went through.
    /// </summary>
    private void ToolStripMenuItem_Exit_Click(object sender,
        EventArgs e)
    {
        if (ToolStripButton_Save.Enabled)
        {
            DialogResult dialog = MessageBox.Show("Soll die Notiz vor dem Schließen gespeichert werden?",
                "Easy Desktop Note",
                MessageBoxButtons.YesNo);
            switch (Convert.ToString(dialog))
            {
                case "No":
                    Application.Exit();
                    break;

                case "Yes":
                    SaveData();
                    if (!ToolStripButton_Save.Enabled) Application.Exit();
                    break;
            }
        }
        else if (!ToolStripButton_Save.Enabled)
        {
            Application.Exit();
        }
    }
    #endregion

    #region[Link]
    /// <summary>
    /// Copies the clicked link into a hidden label and opens it through the shell, so the system's
    /// default handler for that kind of link runs. UseShellExecute must be true for a URL to open
    /// this way; with false, Process.Start would treat it as an executable path.
    /// </summary>
    private void RichTextBox_Note_LinkClicked(object sender,
        LinkClickedEventArgs e)
    {
        Label_MyNoteLinkText.Text = e.LinkText;
        var link = Label_MyNoteLinkText.Text;
        var pinf = new ProcessStartInfo
        {
            FileName = link,
            UseShellExecute = true
        };
        Process.Start(pinf);
    }

    private void CheckBox_ForegroundHold_CheckedChanged(object sender,
        EventArgs e)
    {
        // Keeps the window above other windows for as long as the box is checked.
        TopMost = CheckBox_ForegroundHold.CheckState == CheckState.Checked;
    }
    #endregion

    #region[Copy]
    private void ToolStripButton_Copy_Click(object sender,
        EventArgs e)
    {
        // Copies the title and body as plain text, separated by one blank line.
        Clipboard.SetDataObject(RichTextBox_Title.Text + Environment.NewLine + Environment.NewLine + RichTextBox_Note.Text);
    }
    #endregion

    #region[E-Mail Export]
    /// <summary>
    /// Hands the note to the default mail program through a mailto link, with the title as the
    /// subject and the body as the message. If the program cannot be started, a message is shown
    /// instead of the exception.
    /// </summary>
    private void ToolStripButton_Mail_Click(object sender,
        EventArgs e)
    {
        try
        {
            // WebUtility.UrlEncode turns spaces into '+', which a mailto link does not decode as a
            // space, so each one is swapped for %20. For example, the title Buy milk becomes
            // subject=Buy%20milk.
            var link = "mailto:?subject=" + WebUtility.UrlEncode(RichTextBox_Title.Text).Replace("+", "%20") + "&body=" +
                       WebUtility.UrlEncode(RichTextBox_Note.Text).Replace("+", "%20");
            var pinf = new ProcessStartInfo
            {
                FileName = link,
                UseShellExecute = true
            };
            Process.Start(pinf);
        }
        catch
        {
            MessageBox.Show("Beim öffnen des Standard E-Mailprogramms ist ein Fehler aufgetreten!",
                "Easy Desktop Note",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }
    }
    #endregion

    #region[Export]
    /// <summary>
    /// Saves only the note body to a .txt file and uses the title as the suggested file name.
    /// RestoreDirectory puts the current directory back after the dialog closes.
    /// </summary>
    private void ToolStripButton_Export_Click(object sender,
        EventArgs e)
    {
        var saveFileDialog1 = new SaveFileDialog
        {
            FileName = RichTextBox_Title.Text + ".txt",
            Filter = "Textdatei|*.txt",
            Title = "Easy Desktop Note",
            RestoreDirectory = true
        };
        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
        {
            // StreamWriter overwrites any existing file at the chosen path.
            var export = new StreamWriter(saveFileDialog1.FileName);
            export.Write(RichTextBox_Note.Text);
            export.Close();
        }
    }
    #endregion

    #region[Print]
    /// <summary>
    /// The dialog's Document is EDN_PrintDocument, so Print raises BeginPrint once and then
    /// PrintPage for each page, using the settings the user chose.
    /// </summary>
    private void ToolStripButton_Print_Click(object sender,
        EventArgs e)
    {
        if (EDN_PrintDialog.ShowDialog() == DialogResult.OK) EDN_PrintDocument.Print();
    }

    private void EDN_printDocument_BeginPrint(object sender,
        PrintEventArgs e)
    {
        try
        {
            // AllowSelection is on, so the user may choose to print only the selected text.
            if (EDN_PrintDialog.PrinterSettings.PrintRange == PrintRange.Selection)
                lines = RichTextBox_Note.SelectedText.Split('\n');
            else lines = RichTextBox_Note.Text.Split('\n');

            var i = 0;

            // Splits on '\n' and strips a trailing '\r' from each line in place, so CRLF and LF
            // text print alike.
            foreach (var nextLine in lines) lines[i++] = nextLine.TrimEnd('\r');
        }
        catch
        {
            MessageBox.Show("Beim Drucken ist ein unbekannter Fehler aufgetreten!",
                "Easy Desktop Note",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// Draws one page. The title is drawn in bold Arial inside the margin rectangle on every page,
    /// then body lines from linesPrinted onwards follow at a fixed 15-unit step, starting 35 units
    /// below the top margin. Lines are neither wrapped nor measured against the font height.
    /// </summary>
    private void OnPrintPage(object sender,
        PrintPageEventArgs e)
    {
        try
        {
            using var titleFont = new Font("Arial",
                12f,
                FontStyle.Bold);
            e.Graphics.DrawString(RichTextBox_Title.Text,
                titleFont,
                Brushes.Black,
                e.MarginBounds);

            var leftMargin = e.MarginBounds.Left;
            var topMargin = e.MarginBounds.Top + 35;

            using Brush printForeBrush = new SolidBrush(RichTextBox_Note.ForeColor);

            // For example, with MarginBounds top at 100 and bottom at 1000, the body starts at
            // 135. After the 58th line topMargin reaches 1005, which is not below 1000, so
            // HasMorePages requests another page and the 59th line opens page two.
            while (linesPrinted < lines.Length)
            {
                e.Graphics.DrawString(lines[linesPrinted++],
                    RichTextBox_Note.Font,
                    printForeBrush,
                    leftMargin,
                    topMargin);

                topMargin += 15;

                if (topMargin < e.MarginBounds.Bottom) continue;

                e.HasMorePages = true;
                return;
            }

            // Reset so that the next print job starts at the first line.
            linesPrinted = 0;
            e.HasMorePages = false;
        }
        catch
        {
            MessageBox.Show("Beim Drucken ist ein unbekannter Fehler aufgetreten!",
                "Easy Desktop Note",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }
    }
    #endregion

    #region[Paging]
    /// <summary>
    /// The paging handlers move CurrentlyShown within 0..Count-1 and call ShowData. Each one does
    /// nothing when the index is already at that end or when the list is empty.
    /// </summary>
    private void ToolStripButton_First_Click(object sender,
        EventArgs e)
    {
        if (CurrentlyShown > 0 && _noteList.Count > 0)
        {
            CurrentlyShown = 0;
            ShowData(_noteList[CurrentlyShown]);
        }
    }

    private void ToolStripButton_Previous_Click(object sender,
        EventArgs e)
    {
        if (CurrentlyShown > 0 && _noteList.Count > 0)
        {
            CurrentlyShown--;
            ShowData(_noteList[CurrentlyShown]);
        }
    }

    private void ToolStripButton_Next_Click(object sender,
        EventArgs e)
    {
        if (CurrentlyShown < _noteList.Count - 1 && _noteList.Count > 0)
        {
            CurrentlyShown++;
            ShowData(_noteList[CurrentlyShown]);
        }
    }

    private void ToolStripButton_Last_Click(object sender,
        EventArgs e)
    {
        if (CurrentlyShown < _noteList.Count - 1 && _noteList.Count > 0)
        {
            CurrentlyShown = _noteList.Count - 1;
            ShowData(_noteList[CurrentlyShown]);
        }
    }
    #endregion

    #region[Titel ContextMenu General]
    private void ToolStripMenuItem_CopyRTBTitle_Click(object sender,
        EventArgs e)
    {
        RichTextBox_Title.Copy();
    }

    private void ToolStripMenuItem_PasteRTBTitle_Click(object sender,
        EventArgs e)
    {
        // Pasting in the "Text" format inserts plain text only.
        RichTextBox_Title.Paste(DataFormats.GetFormat("Text"));
    }
    #endregion

    #region[Note ContextMenu General]
    /// <summary>
    /// Undo, cut and paste are enabled only in edit mode, while copy stays available in view mode
    /// as well.
    /// </summary>
    private void ToolStripMenuItem_UndoRTB_Click(object sender,
        EventArgs e)
    {
        RichTextBox_Note.Undo();
    }

    private void ToolStripMenuItem_CutRTB_Click(object sender,
        EventArgs e)
    {
        RichTextBox_Note.Cut();
    }

    private void ToolStripMenuItem_CopyRTB_Click(object sender,
        EventArgs e)
    {
        RichTextBox_Note.Copy();
    }

    private void ToolStripMenuItem_PasteRTB_Click(object sender,
        EventArgs e)
    {
        RichTextBox_Note.Paste(DataFormats.GetFormat("Text"));
    }
    #endregion

    #region[Note ContextMenu Format]
    /// <summary>
    /// Wraps the selected text in the ›‹ pair by replacing the selection; with an empty selection
    /// the pair is inserted at the caret. F2 to F8 do the same with their own pairs.
    /// </summary>
    private void ToolStripMenuItem_F1_Click(object sender,
        EventArgs e)
    {
        if (RichTextBox_Note.SelectedText == null)
        {
            RichTextBox_Note.AppendText("›‹");
        }
        else
        {
            RichTextBox_Note.SelectedText = "›" + RichTextBox_Note.SelectedText + "‹";
        }
    }

    private void ToolStripMenuItem_F2_Click(object sender,
        EventArgs e)
    {
        if (RichTextBox_Note.SelectedText == null)
        {
            RichTextBox_Note.AppendText("»«");
        }
        else
        {
            RichTextBox_Note.SelectedText = "»" + RichTextBox_Note.SelectedText + "«";
        }
    }

    private void ToolStripMenuItem_F3_Click(object sender,
        EventArgs e)
    {
        if (RichTextBox_Note.SelectedText == null)
        {
            RichTextBox_Note.AppendText("‹›");
        }
        else
        {
            RichTextBox_Note.SelectedText = "‹" + RichTextBox_Note.SelectedText + "›";
        }
    }

    private void ToolStripMenuItem_F4_Click(object sender,
        EventArgs e)
    {
        if (RichTextBox_Note.SelectedText == null)
        {
            RichTextBox_Note.AppendText("«»");
        }
        else
        {
            RichTextBox_Note.SelectedText = "«" + RichTextBox_Note.SelectedText + "»";
        }
    }

    private void ToolStripMenuItem_F5_Click(object sender,
        EventArgs e)
    {
        if (RichTextBox_Note.SelectedText == null)
        {
            RichTextBox_Note.AppendText(">" + "<");
        }
        else
        {
            RichTextBox_Note.SelectedText = ">" + RichTextBox_Note.SelectedText + "<";
        }
    }

    private void ToolStripMenuItem_F6_Click(object sender,
        EventArgs e)
    {
        if (RichTextBox_Note.SelectedText == null)
        {
            RichTextBox_Note.AppendText("\"" + "\"");
        }
        else
        {
            RichTextBox_Note.SelectedText = "\"" + RichTextBox_Note.SelectedText + "\"";
        }
    }

    private void ToolStripMenuItem_F7_Click(object sender,
        EventArgs e)
    {
        if (RichTextBox_Note.SelectedText == null)
        {
            RichTextBox_Note.AppendText("„”");
        }
        else
        {
            RichTextBox_Note.SelectedText = "„" + RichTextBox_Note.SelectedText + "”";
        }
    }

    private void ToolStripMenuItem_F8_Click(object sender,
        EventArgs e)
    {
        if (RichTextBox_Note.SelectedText == null)
        {
            RichTextBox_Note.AppendText("‚’");
        }
        else
        {
            RichTextBox_Note.SelectedText = "‚" + RichTextBox_Note.SelectedText + "’";
        }
    }

    /// <summary>
    /// Upper-cases only the selected text; with nothing selected, nothing changes.
    /// </summary>
    private void ToolStripMenuItem_Format2_Click(object sender,
        EventArgs e)
    {
        RichTextBox_Note.SelectedText = RichTextBox_Note.SelectedText.ToUpper();
    }

    private void ToolStripMenuItem_Format3_Click(object sender,
        EventArgs e)
    {
        RichTextBox_Note.SelectedText = RichTextBox_Note.SelectedText.ToLower();
    }

    /// <summary>
    /// Inserts the current dd.MM.yyyy - HH:mm stamp at the caret, or over the selection if there is
    /// one.
    /// </summary>
    private void ToolStripMenuItem_Format4_Click(object sender,
        EventArgs e)
    {
        RichTextBox_Note.SelectedText = DateTime.Now.ToString("dd.MM.yyyy")
                                + " - "
                                + DateTime.Now.ToString("HH:mm");
    }
    #endregion

    #region[Note ContextMenu Websearch]
    /// <summary>
    /// Opens a search for the selected text in the default browser, and an empty selection does
    /// nothing. Uri.EscapeDataString percent-encodes the query, so a selection of a b&amp;c is sent
    /// as a%20b%26c. The other four handlers differ only in their base URL.
    /// </summary>
    private void ToolStripMenuItem_WebSearch1_Click(object sender,
        EventArgs e)
    {
        if (RichTextBox_Note.SelectedText == "")
        {
        }
        else
        {
            var link = "https://www.google.de/search?q=" + Uri.EscapeDataString(RichTextBox_Note.SelectedText);
            var pinf = new ProcessStartInfo
            {
                FileName = link,
                UseShellExecute = true
            };
            Process.Start(pinf);
        }
    }

    private void ToolStripMenuItem_WebSearch2_Click(object sender,
        EventArgs e)
    {
        if (RichTextBox_Note.SelectedText == "")
        {
        }
        else
        {
            var link = "https://www.bing.com/search?q=" + Uri.EscapeDataString(RichTextBox_Note.SelectedText);
            var pinf = new ProcessStartInfo
            {
                FileName = link,
                UseShellExecute = true
            };
            Process.Start(pinf);
        }
    }

    private void ToolStripMenuItem_WebSearch3_Click(object sender,
        EventArgs e)
    {
        if (RichTextBox_Note.SelectedText == "")
        {
        }
        else
        {
            var link = "https://duckduckgo.com/?q=" + Uri.EscapeDataString(RichTextBox_Note.SelectedText);
            var pinf = new ProcessStartInfo
            {
                FileName = link,
                UseShellExecute = true
            };
            Process.Start(pinf);
        }
    }

    private void ToolStripMenuItem_WebSearch4_Click(object sender,
        EventArgs e)
    {
        if (RichTextBox_Note.SelectedText == "")
        {
        }
        else
        {
            var link = "https://metager.de/meta/meta.ger3?eingabe=" + Uri.EscapeDataString(RichTextBox_Note.SelectedText);
            var pinf = new ProcessStartInfo
            {
                FileName = link,
                UseShellExecute = true
            };
            Process.Start(pinf);
        }
    }

    private void ToolStripMenuItem_WebSearch5_Click(object sender,
        EventArgs e)
    {
        if (RichTextBox_Note.SelectedText == "")
        {
        }
        else
        {
            var link = "https://fireball.com/search?q=" + Uri.EscapeDataString(RichTextBox_Note.SelectedText);
            var pinf = new ProcessStartInfo
            {
                FileName = link,
                UseShellExecute = true
            };
            Process.Start(pinf);
        }
    }
    #endregion

    #region[SearchButton]
    /// <summary>
    /// Enter in the toolbar search box runs the same search as the Suchen menu item.
    /// </summary>
    private void DelegateKeyUp(object sender,
        KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter) ToolStripMenuItem_SearchSearch_Click(this, null);
    }

    /// <summary>
    /// Highlights every occurrence of each comma-separated term in the note body, white on
    /// firebrick, after resetting the whole text to black on white in regular style. The search box
    /// text is lower-cased first, though Find without MatchCase ignores case anyway. Terms are not
    /// trimmed, so in a, b the second term is " b" with its leading space.
    /// </summary>
    private void ToolStripMenuItem_SearchSearch_Click(object sender,
        EventArgs e)
    {
        if (ToolStripTextBox_Search.Text.Length <= 0)
        {
        }
        else
        {
            ToolStripTextBox_Search.Text = ToolStripTextBox_Search.Text.ToLower();
            var font = new Font(RichTextBox_Note.Font,
                FontStyle.Regular);
            RichTextBox_Note.SelectAll();
            RichTextBox_Note.SelectionColor = Color.Black;
            RichTextBox_Note.SelectionFont = font;
            RichTextBox_Note.SelectionBackColor = Color.White;
            RichTextBox_Note.DeselectAll();

            try
            {
                var searchTerms = ToolStripTextBox_Search.Text.Split(',');

                foreach (var sTerm in searchTerms)
                {
                    var nIndex = 0;

                    // Each match moves the start past itself, so matches never overlap. For
                    // example, in abcabc the term bc is found at 1, then searching from 3 finds it
                    // at 4; nIndex then becomes 6, equal to TextLength, and the loop ends.
                    while (nIndex < RichTextBox_Note.TextLength)
                    {
                        var nFind = RichTextBox_Note.Find(sTerm,
                            nIndex,
                            RichTextBoxFinds.None);
                        if (nFind != -1)
                        {
                            RichTextBox_Note.SelectionStart = nFind;
                            RichTextBox_Note.SelectionLength = sTerm.Length;

                            RichTextBox_Note.SelectionColor = Color.White;
                            RichTextBox_Note.SelectionBackColor = Color.Firebrick;
                        }
                        else
                        {
                            break;
                        }

                        nIndex = nFind + sTerm.Length;
                    }

                    // nIndex stays 0 only when the term was never found, and then the
                    // nothing-found hint is shown. This check runs once per term, so the last term
                    // decides what the footer shows.
                    if (nIndex <= 0)
                    {
                        label_SearchCount.Text = "Nichts gefunden ...";
                        label_SearchCount.Visible = true;
                        pictureBox_SearchCount.Visible = true;
                    }
                    else
                    {
                        label_SearchCount.Visible = false;
                        pictureBox_SearchCount.Visible = false;
                    }
                }
            }

            catch (Exception error)
            {
                MessageBox.Show("Fehler: " + error.Message);
            }

            // Clears the selection used for highlighting so that the last match is not left
            // selected.
            RichTextBox_Note.DeselectAll();
        }
    }

    /// <summary>
    /// Finds the next occurrence after the previous F3 hit, ignoring case, then selects it and
    /// scrolls to it. Math.Min keeps the start offset within 0..TextLength, which IndexOf accepts.
    /// For example, in Ab ab with the term ab, presses find 0 and then 3; the third press finds
    /// nothing after 3, so it reports the end and resets Start to -1 so that the fourth press
    /// starts again from the top.
    /// </summary>
    private void FindNextF3()
    {
        if (ToolStripTextBox_Search.Text.Length <= 0)
        {
        }
        else
        {
            var Index = RichTextBox_Note.Text.IndexOf(ToolStripTextBox_Search.Text,
                Math.Min(Start + 1, RichTextBox_Note.TextLength),
                StringComparison.OrdinalIgnoreCase);

            // The whole-text check separates "no further match" from "term not present at all"; in
            // the second case F3 does nothing.
            if (RichTextBox_Note.Text.ToUpper().Contains(ToolStripTextBox_Search.Text.ToUpper()))
            {
                if (Index != -1)
                {
                    RichTextBox_Note.Focus();
                    RichTextBox_Note.SelectionStart = Index;
                    RichTextBox_Note.SelectionLength = ToolStripTextBox_Search.Text.Length;
                    RichTextBox_Note.ScrollToCaret();
                    Start = Index;
                }
                else
                {
                    MessageBox.Show("Ende erreicht, kein weiteres Suchwort mehr vorhanden.",
                        "Easy Desktop Note");
                    Start = -1;
                }
            }
        }
    }

    /// <summary>
    /// Empties the search box, hides the nothing-found hint and resets the whole body to black on
    /// white in regular style, which removes the highlights.
    /// </summary>
    private void ToolStripMenuItem_SearchClear_Click(object sender,
        EventArgs e)
    {
        ToolStripTextBox_Search.Text = "";
        label_SearchCount.Visible = false;
        pictureBox_SearchCount.Visible = false;

        var font = new Font(RichTextBox_Note.Font,
            FontStyle.Regular);

        RichTextBox_Note.SelectionStart = 0;

        ToolStripTextBox_Search.Text = "";
        RichTextBox_Note.SelectAll();

        RichTextBox_Note.SelectionColor = Color.Black;
        RichTextBox_Note.SelectionFont = font;
        RichTextBox_Note.SelectionBackColor = Color.White;

        RichTextBox_Note.DeselectAll();
    }
    #endregion

    #region[Close Nicely]
    /// <summary>
    /// Returns to the overview. While a note is being edited it offers to save: the default branch
    /// covers No and closes without saving, while Yes closes only if SaveData left Save disabled.
    /// Closing raises FormClosed, which opens MainForm.
    /// </summary>
    private void Button_Close_Click(object sender,
        EventArgs e)
    {
        if (ToolStripButton_Save.Enabled)
        {
            DialogResult dialog = MessageBox.Show("Soll die Notiz vor dem Schließen gespeichert werden?",
                "Easy Desktop Note",
                MessageBoxButtons.YesNo);
            switch (Convert.ToString(dialog))
            {
                default:
                    Close();
                    break;

                case "Yes":
                    SaveData();
                    if (!ToolStripButton_Save.Enabled) Close();
                    break;
            }
        }
        else if (!ToolStripButton_Save.Enabled)
        {
            Close();
        }
    }

    /// <summary>
    /// Quits the whole application after the same save prompt; on Yes, a refused save keeps the
    /// application open.
    /// </summary>
    private void Button_Exit_Click(object sender,
        EventArgs e)
    {
        if (ToolStripButton_Save.Enabled)
        {
            DialogResult dialog = MessageBox.Show("Soll die Notiz vor dem Schließen gespeichert werden?",
                "Easy Desktop Note",
                MessageBoxButtons.YesNo);
            switch (Convert.ToString(dialog))
            {
                case "No":
                    Application.Exit();
                    break;

                case "Yes":
                    SaveData();
                    if (!ToolStripButton_Save.Enabled) Application.Exit();
                    break;
            }
        }
        else if (!ToolStripButton_Save.Enabled)
        {
            Application.Exit();
        }
    }
    #endregion
    #endregion

    #region[Layout]
    /// <summary>
    /// Creates every control and sets its images, texts and event wiring. Right-aligned toolbar
    /// items are laid out from the right edge in collection order, so Last, Next, separator,
    /// Previous, First appear on screen as First, Previous, separator, Next, Last. The Save button
    /// starts with Text "tSB_saveNew" and Edit starts disabled, which is the new-note mode the
    /// parameterless constructor relies on.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        var resources = new ComponentResourceManager(typeof(Notepad));
        EDN_ToolStripNotepad = new ToolStrip();
        ToolStripButton_New = new ToolStripButton();
        ToolStripButton_Edit = new ToolStripButton();
        ToolStripButton_Save = new ToolStripButton();
        ToolStripButton_Delete = new ToolStripButton();
        ToolStripSeparator1 = new ToolStripSeparator();
        ToolStripButton_Copy = new ToolStripButton();
        ToolStripButton_Mail = new ToolStripButton();
        ToolStripButton_Export = new ToolStripButton();
        ToolStripButton_Print = new ToolStripButton();
        ToolStripButton_Last = new ToolStripButton();
        ToolStripButton_Next = new ToolStripButton();
        ToolStripSeparator2 = new ToolStripSeparator();
        ToolStripButton_Previous = new ToolStripButton();
        ToolStripButton_First = new ToolStripButton();
        ToolStripSeparator7 = new ToolStripSeparator();
        ToolStripTextBox_Search = new ToolStripTextBox();
        ToolStripButton_Search = new ToolStripDropDownButton();
        ToolStripMenuItem_SearchSearch = new ToolStripMenuItem();
        ToolStripMenuItem_SearchClear = new ToolStripMenuItem();
        TableLayoutPanel_Main = new TableLayoutPanel();
        RichTextBox_Note = new RichTextBox();
        ContextMenuStrip_Note = new ContextMenuStrip(components);
        ToolStripMenuItem_Format1 = new ToolStripMenuItem();
        ToolStripMenuItem_F1 = new ToolStripMenuItem();
        ToolStripMenuItem_F2 = new ToolStripMenuItem();
        ToolStripMenuItem_F3 = new ToolStripMenuItem();
        ToolStripMenuItem_F4 = new ToolStripMenuItem();
        ToolStripSeparator4 = new ToolStripSeparator();
        ToolStripMenuItem_F5 = new ToolStripMenuItem();
        ToolStripMenuItem_F6 = new ToolStripMenuItem();
        ToolStripSeparator5 = new ToolStripSeparator();
        ToolStripMenuItem_F7 = new ToolStripMenuItem();
        ToolStripMenuItem_F8 = new ToolStripMenuItem();
        ToolStripMenuItem_Format2 = new ToolStripMenuItem();
        ToolStripMenuItem_Format3 = new ToolStripMenuItem();
        ToolStripMenuItem_Format4 = new ToolStripMenuItem();
        ToolStripSeparator3 = new ToolStripSeparator();
        ToolStripMenuItem_WebSearch = new ToolStripMenuItem();
        ToolStripMenuItem_WebSearch1 = new ToolStripMenuItem();
        ToolStripMenuItem_WebSearch2 = new ToolStripMenuItem();
        ToolStripMenuItem_WebSearch3 = new ToolStripMenuItem();
        ToolStripMenuItem_WebSearch4 = new ToolStripMenuItem();
        ToolStripMenuItem_WebSearch5 = new ToolStripMenuItem();
        ToolStripSeparator6 = new ToolStripSeparator();
        ToolStripMenuItem_UndoRTB = new ToolStripMenuItem();
        ToolStripMenuItem_CutRTB = new ToolStripMenuItem();
        ToolStripMenuItem_CopyRTB = new ToolStripMenuItem();
        ToolStripMenuItem_PasteRTB = new ToolStripMenuItem();
        TableLayoutPanel_Footer = new TableLayoutPanel();
        Label_LastUpdateRead = new Label();
        Label_LastUpdate = new Label();
        PictureButton_Tray = new PictureBox();
        Label_MyNoteCreatedOn_KeyTemp = new Label();
        Label_MyNoteLinkText = new Label();
        Button_Close = new Button();
        Button_Exit = new Button();
        CheckBox_ForegroundHold = new CheckBox();
        pictureBox_SearchCount = new PictureBox();
        label_SearchCount = new Label();
        RichTextBox_Title = new RichTextBox();
        ContextMenuStrip_Title = new ContextMenuStrip(components);
        ToolStripMenuItem_CopyRTBTitle = new ToolStripMenuItem();
        ToolStripMenuItem_PasteRTBTitle = new ToolStripMenuItem();
        EDN_PrintDialog = new PrintDialog();
        EDN_PrintDocument = new PrintDocument();
        ContextMenuStrip_Tray = new ContextMenuStrip(components);
        ToolStripMenuItem_Exit = new ToolStripMenuItem();
        EDN_Tray = new NotifyIcon(components);
        EDN_SaveFileDialog = new SaveFileDialog();
        EDN_ToolTip = new ToolTip(components);
        EDN_ToolStripNotepad.SuspendLayout();
        TableLayoutPanel_Main.SuspendLayout();
        ContextMenuStrip_Note.SuspendLayout();
        TableLayoutPanel_Footer.SuspendLayout();
        ((ISupportInitialize)PictureButton_Tray).BeginInit();
        ((ISupportInitialize)pictureBox_SearchCount).BeginInit();
        ContextMenuStrip_Title.SuspendLayout();
        ContextMenuStrip_Tray.SuspendLayout();
        SuspendLayout();
        // EDN_ToolStripNotepad
        EDN_ToolStripNotepad.ImageScalingSize = new Size(48, 48);
        EDN_ToolStripNotepad.Items.AddRange(new ToolStripItem[]
        {
            ToolStripButton_New, ToolStripButton_Edit, ToolStripButton_Save, ToolStripButton_Delete,
            ToolStripSeparator1, ToolStripButton_Copy, ToolStripButton_Mail, ToolStripButton_Export,
            ToolStripButton_Print, ToolStripButton_Last, ToolStripButton_Next, ToolStripSeparator2,
            ToolStripButton_Previous, ToolStripButton_First, ToolStripSeparator7, ToolStripTextBox_Search,
            ToolStripButton_Search
        });
        EDN_ToolStripNotepad.Location = new Point(0, 0);
        EDN_ToolStripNotepad.Name = "EDN_ToolStripNotepad";
        EDN_ToolStripNotepad.Size = new Size(1048, 55);
        EDN_ToolStripNotepad.TabIndex = 7;
        EDN_ToolStripNotepad.Text = "EDN_ToolStrip";
        // ToolStripButton_New
        ToolStripButton_New.DisplayStyle = ToolStripItemDisplayStyle.Image;
        ToolStripButton_New.Image = Resources.new_48x48;
        ToolStripButton_New.ImageTransparentColor = Color.Magenta;
        ToolStripButton_New.Name = "ToolStripButton_New";
        ToolStripButton_New.Size = new Size(52, 52);
        ToolStripButton_New.Text = "Neu";
        ToolStripButton_New.ToolTipText = "Neu";
        ToolStripButton_New.Click += ToolStripButton_New_Click;
        // ToolStripButton_Edit
        ToolStripButton_Edit.DisplayStyle = ToolStripItemDisplayStyle.Image;
        ToolStripButton_Edit.Enabled = false;
        ToolStripButton_Edit.Image = Resources.edit_48x48;
        ToolStripButton_Edit.ImageTransparentColor = Color.Magenta;
        ToolStripButton_Edit.Name = "ToolStripButton_Edit";
        ToolStripButton_Edit.Size = new Size(52, 52);
        ToolStripButton_Edit.Text = "Editieren";
        ToolStripButton_Edit.ToolTipText = "Editieren";
        ToolStripButton_Edit.Click += ToolStripButton_Edit_Click;
        // ToolStripButton_Save
        ToolStripButton_Save.DisplayStyle = ToolStripItemDisplayStyle.Image;
        ToolStripButton_Save.Image = Resources.save_48x48;
        ToolStripButton_Save.ImageTransparentColor = Color.Magenta;
        ToolStripButton_Save.Name = "ToolStripButton_Save";
        ToolStripButton_Save.Size = new Size(52, 52);
        ToolStripButton_Save.Text = "tSB_saveNew";
        ToolStripButton_Save.ToolTipText = "Speichern";
        ToolStripButton_Save.Click += ToolStripButton_Save_Click;
        // ToolStripButton_Delete
        ToolStripButton_Delete.DisplayStyle = ToolStripItemDisplayStyle.Image;
        ToolStripButton_Delete.Image = Resources.delete_48x48;
        ToolStripButton_Delete.ImageTransparentColor = Color.Magenta;
        ToolStripButton_Delete.Name = "ToolStripButton_Delete";
        ToolStripButton_Delete.Size = new Size(52, 52);
        ToolStripButton_Delete.Text = "Löschen";
        ToolStripButton_Delete.ToolTipText = "Löschen";
        ToolStripButton_Delete.Click += ToolStripButton_Delete_Click;
        // ToolStripSeparator1
        ToolStripSeparator1.Name = "ToolStripSeparator1";
        ToolStripSeparator1.Size = new Size(6, 55);
        // ToolStripButton_Copy
        ToolStripButton_Copy.DisplayStyle = ToolStripItemDisplayStyle.Image;
        ToolStripButton_Copy.Image = Resources.copy_48x48;
        ToolStripButton_Copy.ImageTransparentColor = Color.Magenta;
        ToolStripButton_Copy.Name = "ToolStripButton_Copy";
        ToolStripButton_Copy.Size = new Size(52, 52);
        ToolStripButton_Copy.Text = "Kopieren";
        ToolStripButton_Copy.ToolTipText = "Kopieren";
        ToolStripButton_Copy.Click += ToolStripButton_Copy_Click;
        // ToolStripButton_Mail
        ToolStripButton_Mail.DisplayStyle = ToolStripItemDisplayStyle.Image;
        ToolStripButton_Mail.Image = Resources.mail_48x48;
        ToolStripButton_Mail.ImageTransparentColor = Color.Magenta;
        ToolStripButton_Mail.Name = "ToolStripButton_Mail";
        ToolStripButton_Mail.Size = new Size(52, 52);
        ToolStripButton_Mail.Text = "E-Mail Export";
        ToolStripButton_Mail.ToolTipText = "E-Mail Export";
        ToolStripButton_Mail.Click += ToolStripButton_Mail_Click;
        // ToolStripButton_Export
        ToolStripButton_Export.DisplayStyle = ToolStripItemDisplayStyle.Image;
        ToolStripButton_Export.Image = Resources.export_48x48;
        ToolStripButton_Export.ImageTransparentColor = Color.Magenta;
        ToolStripButton_Export.Name = "ToolStripButton_Export";
        ToolStripButton_Export.Size = new Size(52, 52);
        ToolStripButton_Export.Text = "Exportieren";
        ToolStripButton_Export.ToolTipText = "Exportieren";
        ToolStripButton_Export.Click += ToolStripButton_Export_Click;
        // ToolStripButton_Print
        ToolStripButton_Print.DisplayStyle = ToolStripItemDisplayStyle.Image;
        ToolStripButton_Print.Image = Resources.print_48x48;
        ToolStripButton_Print.ImageTransparentColor = Color.Magenta;
        ToolStripButton_Print.Name = "ToolStripButton_Print";
        ToolStripButton_Print.Size = new Size(52, 52);
        ToolStripButton_Print.Text = "Drucken";
        ToolStripButton_Print.ToolTipText = "Drucken";
        ToolStripButton_Print.Click += ToolStripButton_Print_Click;
        // ToolStripButton_Last
        ToolStripButton_Last.Alignment = ToolStripItemAlignment.Right;
        ToolStripButton_Last.DisplayStyle = ToolStripItemDisplayStyle.Image;
        ToolStripButton_Last.Image = Resources.last_48x48;
        ToolStripButton_Last.ImageTransparentColor = Color.Magenta;
        ToolStripButton_Last.Name = "ToolStripButton_Last";
        ToolStripButton_Last.Size = new Size(52, 52);
        ToolStripButton_Last.Text = "letzte Notiz";
        ToolStripButton_Last.ToolTipText = "letzte Notiz";
        ToolStripButton_Last.Click += ToolStripButton_Last_Click;
        // ToolStripButton_Next
        ToolStripButton_Next.Alignment = ToolStripItemAlignment.Right;
        ToolStripButton_Next.DisplayStyle = ToolStripItemDisplayStyle.Image;
        ToolStripButton_Next.Image = Resources.next_48x48;
        ToolStripButton_Next.ImageTransparentColor = Color.Magenta;
        ToolStripButton_Next.Name = "ToolStripButton_Next";
        ToolStripButton_Next.Size = new Size(52, 52);
        ToolStripButton_Next.Text = "nächste Notiz";
        ToolStripButton_Next.ToolTipText = "nächste Notiz";
        ToolStripButton_Next.Click += ToolStripButton_Next_Click;
        // ToolStripSeparator2
        ToolStripSeparator2.Alignment = ToolStripItemAlignment.Right;
        ToolStripSeparator2.Name = "ToolStripSeparator2";
        ToolStripSeparator2.Size = new Size(6, 55);
        // ToolStripButton_Previous
        ToolStripButton_Previous.Alignment = ToolStripItemAlignment.Right;
        ToolStripButton_Previous.DisplayStyle = ToolStripItemDisplayStyle.Image;
        ToolStripButton_Previous.Image = Resources.previous_48x48;
        ToolStripButton_Previous.ImageTransparentColor = Color.Magenta;
        ToolStripButton_Previous.Name = "ToolStripButton_Previous";
        ToolStripButton_Previous.Size = new Size(52, 52);
        ToolStripButton_Previous.Text = "vorherige Notiz";
        ToolStripButton_Previous.ToolTipText = "vorherige Notiz";
        ToolStripButton_Previous.Click += ToolStripButton_Previous_Click;
        // ToolStripButton_First
        ToolStripButton_First.Alignment = ToolStripItemAlignment.Right;
        ToolStripButton_First.DisplayStyle = ToolStripItemDisplayStyle.Image;
        ToolStripButton_First.Image = Resources.first_48x48;
        ToolStripButton_First.ImageTransparentColor = Color.Magenta;
        ToolStripButton_First.Name = "ToolStripButton_First";
        ToolStripButton_First.Size = new Size(52, 52);
        ToolStripButton_First.Text = "erste Notiz";
        ToolStripButton_First.ToolTipText = "erste Notiz";
        ToolStripButton_First.Click += ToolStripButton_First_Click;
        // ToolStripSeparator7
        ToolStripSeparator7.Name = "ToolStripSeparator7";
        ToolStripSeparator7.Size = new Size(6, 55);
        // ToolStripTextBox_Search
        ToolStripTextBox_Search.BackColor = Color.FromArgb(214, 223, 245);
        ToolStripTextBox_Search.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
        ToolStripTextBox_Search.Name = "ToolStripTextBox_Search";
        ToolStripTextBox_Search.Size = new Size(209, 55);
        ToolStripTextBox_Search.TextBox.MinimumSize = new Size(209, 0);
        ToolStripTextBox_Search.KeyUp += DelegateKeyUp;
        // ToolStripButton_Search
        ToolStripButton_Search.DisplayStyle = ToolStripItemDisplayStyle.Image;
        ToolStripButton_Search.DropDownItems.AddRange(new ToolStripItem[]
        {
            ToolStripMenuItem_SearchSearch, ToolStripMenuItem_SearchClear
        });
        ToolStripButton_Search.Image = Resources.search_48x48;
        ToolStripButton_Search.ImageTransparentColor = Color.Magenta;
        ToolStripButton_Search.Name = "ToolStripButton_Search";
        ToolStripButton_Search.Size = new Size(61, 52);
        ToolStripButton_Search.Text = "Suchen";
        // ToolStripMenuItem_SearchSearch
        ToolStripMenuItem_SearchSearch.Name = "ToolStripMenuItem_SearchSearch";
        ToolStripMenuItem_SearchSearch.Size = new Size(177, 22);
        ToolStripMenuItem_SearchSearch.Text = "Suchen";
        ToolStripMenuItem_SearchSearch.Click += ToolStripMenuItem_SearchSearch_Click;
        // ToolStripMenuItem_SearchClear
        ToolStripMenuItem_SearchClear.Name = "ToolStripMenuItem_SearchClear";
        ToolStripMenuItem_SearchClear.Size = new Size(177, 22);
        ToolStripMenuItem_SearchClear.Text = "Suche zurücksetzen";
        ToolStripMenuItem_SearchClear.Click += ToolStripMenuItem_SearchClear_Click;
        // TableLayoutPanel_Main
        TableLayoutPanel_Main.ColumnCount = 1;
        TableLayoutPanel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        TableLayoutPanel_Main.Controls.Add(RichTextBox_Note, 0, 1);
        TableLayoutPanel_Main.Controls.Add(TableLayoutPanel_Footer, 0, 2);
        TableLayoutPanel_Main.Controls.Add(RichTextBox_Title, 0, 0);
        TableLayoutPanel_Main.Dock = DockStyle.Fill;
        TableLayoutPanel_Main.Location = new Point(0, 55);
        TableLayoutPanel_Main.Name = "TableLayoutPanel_Main";
        TableLayoutPanel_Main.RowCount = 3;
        TableLayoutPanel_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 44F));
        TableLayoutPanel_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        TableLayoutPanel_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 44F));
        TableLayoutPanel_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        TableLayoutPanel_Main.Size = new Size(1048, 590);
        TableLayoutPanel_Main.TabIndex = 8;
        // RichTextBox_Note
        RichTextBox_Note.AcceptsTab = true;
        RichTextBox_Note.BackColor = Color.White;
        RichTextBox_Note.ContextMenuStrip = ContextMenuStrip_Note;
        RichTextBox_Note.Dock = DockStyle.Fill;
        RichTextBox_Note.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
        RichTextBox_Note.Location = new Point(4, 47);
        RichTextBox_Note.Margin = new Padding(4, 3, 4, 3);
        RichTextBox_Note.Name = "RichTextBox_Note";
        RichTextBox_Note.ScrollBars = RichTextBoxScrollBars.ForcedVertical;
        RichTextBox_Note.Size = new Size(1040, 496);
        RichTextBox_Note.TabIndex = 2;
        RichTextBox_Note.Text = "";
        RichTextBox_Note.LinkClicked += RichTextBox_Note_LinkClicked;
        // ContextMenuStrip_Note
        ContextMenuStrip_Note.Items.AddRange(new ToolStripItem[]
        {
            ToolStripMenuItem_Format1, ToolStripMenuItem_Format2, ToolStripMenuItem_Format3,
            ToolStripMenuItem_Format4, ToolStripSeparator3, ToolStripMenuItem_WebSearch, ToolStripSeparator6,
            ToolStripMenuItem_UndoRTB, ToolStripMenuItem_CutRTB, ToolStripMenuItem_CopyRTB,
            ToolStripMenuItem_PasteRTB
        });
        ContextMenuStrip_Note.Name = "ContextMenu_Note";
        ContextMenuStrip_Note.Size = new Size(242, 214);
        // ToolStripMenuItem_Format1
        ToolStripMenuItem_Format1.DropDownItems.AddRange(new ToolStripItem[]
        {
            ToolStripMenuItem_F1, ToolStripMenuItem_F2, ToolStripMenuItem_F3, ToolStripMenuItem_F4,
            ToolStripSeparator4, ToolStripMenuItem_F5, ToolStripMenuItem_F6, ToolStripSeparator5,
            ToolStripMenuItem_F7, ToolStripMenuItem_F8
        });
        ToolStripMenuItem_Format1.Enabled = false;
        ToolStripMenuItem_Format1.Image = Resources.quote_16x16;
        ToolStripMenuItem_Format1.Name = "ToolStripMenuItem_Format1";
        ToolStripMenuItem_Format1.Size = new Size(241, 22);
        ToolStripMenuItem_Format1.Text = "Anführungszeichen";
        // ToolStripMenuItem_F1
        ToolStripMenuItem_F1.Name = "ToolStripMenuItem_F1";
        ToolStripMenuItem_F1.Size = new Size(105, 22);
        ToolStripMenuItem_F1.Text = "› ... ‹";
        ToolStripMenuItem_F1.Click += ToolStripMenuItem_F1_Click;
        // ToolStripMenuItem_F2
        ToolStripMenuItem_F2.Name = "ToolStripMenuItem_F2";
        ToolStripMenuItem_F2.Size = new Size(105, 22);
        ToolStripMenuItem_F2.Text = "» ... «";
        ToolStripMenuItem_F2.Click += ToolStripMenuItem_F2_Click;
        // ToolStripMenuItem_F3
        ToolStripMenuItem_F3.Name = "ToolStripMenuItem_F3";
        ToolStripMenuItem_F3.Size = new Size(105, 22);
        ToolStripMenuItem_F3.Text = "‹ ... ›";
        ToolStripMenuItem_F3.Click += ToolStripMenuItem_F3_Click;
        // ToolStripMenuItem_F4
        ToolStripMenuItem_F4.Name = "ToolStripMenuItem_F4";
        ToolStripMenuItem_F4.Size = new Size(105, 22);
        ToolStripMenuItem_F4.Text = "« ... »";
        ToolStripMenuItem_F4.Click += ToolStripMenuItem_F4_Click;
        // ToolStripSeparator4
        ToolStripSeparator4.Name = "ToolStripSeparator4";
        ToolStripSeparator4.Size = new Size(102, 6);
        // ToolStripMenuItem_F5
        ToolStripMenuItem_F5.Name = "ToolStripMenuItem_F5";
        ToolStripMenuItem_F5.Size = new Size(105, 22);
        ToolStripMenuItem_F5.Text = "> ... <";
        ToolStripMenuItem_F5.Click += ToolStripMenuItem_F5_Click;
        // ToolStripMenuItem_F6
        ToolStripMenuItem_F6.Name = "ToolStripMenuItem_F6";
        ToolStripMenuItem_F6.Size = new Size(105, 22);
        ToolStripMenuItem_F6.Text = "\" ... \"";
        ToolStripMenuItem_F6.Click += ToolStripMenuItem_F6_Click;
        // ToolStripSeparator5
        ToolStripSeparator5.Name = "ToolStripSeparator5";
        ToolStripSeparator5.Size = new Size(102, 6);
        // ToolStripMenuItem_F7
        ToolStripMenuItem_F7.Name = "ToolStripMenuItem_F7";
        ToolStripMenuItem_F7.Size = new Size(105, 22);
        ToolStripMenuItem_F7.Text = "„ ... “";
        ToolStripMenuItem_F7.Click += ToolStripMenuItem_F7_Click;
        // ToolStripMenuItem_F8
        ToolStripMenuItem_F8.Name = "ToolStripMenuItem_F8";
        ToolStripMenuItem_F8.Size = new Size(105, 22);
        ToolStripMenuItem_F8.Text = "‚ ... ‘";
        ToolStripMenuItem_F8.Click += ToolStripMenuItem_F8_Click;
        // ToolStripMenuItem_Format2
        ToolStripMenuItem_Format2.Enabled = false;
        ToolStripMenuItem_Format2.Image = Resources.up_16x16;
        ToolStripMenuItem_Format2.Name = "ToolStripMenuItem_Format2";
        ToolStripMenuItem_Format2.Size = new Size(241, 22);
        ToolStripMenuItem_Format2.Text = "In Großbuchstaben umwandeln";
        ToolStripMenuItem_Format2.Click += ToolStripMenuItem_Format2_Click;
        // ToolStripMenuItem_Format3
        ToolStripMenuItem_Format3.Enabled = false;
        ToolStripMenuItem_Format3.Image = Resources.down_16x16;
        ToolStripMenuItem_Format3.Name = "ToolStripMenuItem_Format3";
        ToolStripMenuItem_Format3.Size = new Size(241, 22);
        ToolStripMenuItem_Format3.Text = "In Kleinbuchstaben umwandeln";
        ToolStripMenuItem_Format3.Click += ToolStripMenuItem_Format3_Click;
        // ToolStripMenuItem_Format4
        ToolStripMenuItem_Format4.Enabled = false;
        ToolStripMenuItem_Format4.Image = Resources.calendar_16x16;
        ToolStripMenuItem_Format4.Name = "ToolStripMenuItem_Format4";
        ToolStripMenuItem_Format4.Size = new Size(241, 22);
        ToolStripMenuItem_Format4.Text = "Datum und Uhrzeit";
        ToolStripMenuItem_Format4.Click += ToolStripMenuItem_Format4_Click;
        // ToolStripSeparator3
        ToolStripSeparator3.Name = "ToolStripSeparator3";
        ToolStripSeparator3.Size = new Size(238, 6);
        // ToolStripMenuItem_WebSearch
        ToolStripMenuItem_WebSearch.DropDownItems.AddRange(new ToolStripItem[]
        {
            ToolStripMenuItem_WebSearch1, ToolStripMenuItem_WebSearch2, ToolStripMenuItem_WebSearch3,
            ToolStripMenuItem_WebSearch4, ToolStripMenuItem_WebSearch5
        });
        ToolStripMenuItem_WebSearch.Image = Resources.search_16x16;
        ToolStripMenuItem_WebSearch.Name = "ToolStripMenuItem_WebSearch";
        ToolStripMenuItem_WebSearch.Size = new Size(241, 22);
        ToolStripMenuItem_WebSearch.Text = "Websuche";
        // ToolStripMenuItem_WebSearch1
        ToolStripMenuItem_WebSearch1.Name = "ToolStripMenuItem_WebSearch1";
        ToolStripMenuItem_WebSearch1.Size = new Size(143, 22);
        ToolStripMenuItem_WebSearch1.Text = "Google";
        ToolStripMenuItem_WebSearch1.Click += ToolStripMenuItem_WebSearch1_Click;
        // ToolStripMenuItem_WebSearch2
        ToolStripMenuItem_WebSearch2.Name = "ToolStripMenuItem_WebSearch2";
        ToolStripMenuItem_WebSearch2.Size = new Size(143, 22);
        ToolStripMenuItem_WebSearch2.Text = "Bing";
        ToolStripMenuItem_WebSearch2.Click += ToolStripMenuItem_WebSearch2_Click;
        // ToolStripMenuItem_WebSearch3
        ToolStripMenuItem_WebSearch3.Name = "ToolStripMenuItem_WebSearch3";
        ToolStripMenuItem_WebSearch3.Size = new Size(143, 22);
        ToolStripMenuItem_WebSearch3.Text = "DuckDuckGo";
        ToolStripMenuItem_WebSearch3.Click += ToolStripMenuItem_WebSearch3_Click;
        // ToolStripMenuItem_WebSearch4
        ToolStripMenuItem_WebSearch4.Name = "ToolStripMenuItem_WebSearch4";
        ToolStripMenuItem_WebSearch4.Size = new Size(143, 22);
        ToolStripMenuItem_WebSearch4.Text = "metaGer";
        ToolStripMenuItem_WebSearch4.Click += ToolStripMenuItem_WebSearch4_Click;
        // ToolStripMenuItem_WebSearch5
        ToolStripMenuItem_WebSearch5.Name = "ToolStripMenuItem_WebSearch5";
        ToolStripMenuItem_WebSearch5.Size = new Size(143, 22);
        ToolStripMenuItem_WebSearch5.Text = "Fireball";
        ToolStripMenuItem_WebSearch5.Click += ToolStripMenuItem_WebSearch5_Click;
        // ToolStripSeparator6
        ToolStripSeparator6.Name = "ToolStripSeparator6";
        ToolStripSeparator6.Size = new Size(238, 6);
        // ToolStripMenuItem_UndoRTB
        ToolStripMenuItem_UndoRTB.Enabled = false;
        ToolStripMenuItem_UndoRTB.Image = Resources.undo_16x16;
        ToolStripMenuItem_UndoRTB.Name = "ToolStripMenuItem_UndoRTB";
        ToolStripMenuItem_UndoRTB.Size = new Size(241, 22);
        ToolStripMenuItem_UndoRTB.Text = "Rückgängig";
        ToolStripMenuItem_UndoRTB.Click += ToolStripMenuItem_UndoRTB_Click;
        // ToolStripMenuItem_CutRTB
        ToolStripMenuItem_CutRTB.Enabled = false;
        ToolStripMenuItem_CutRTB.Image = Resources.cut_16x16;
        ToolStripMenuItem_CutRTB.Name = "ToolStripMenuItem_CutRTB";
        ToolStripMenuItem_CutRTB.Size = new Size(241, 22);
        ToolStripMenuItem_CutRTB.Text = "Ausschneiden";
        ToolStripMenuItem_CutRTB.Click += ToolStripMenuItem_CutRTB_Click;
        // ToolStripMenuItem_CopyRTB
        ToolStripMenuItem_CopyRTB.Image = Resources.copy_16x16;
        ToolStripMenuItem_CopyRTB.Name = "ToolStripMenuItem_CopyRTB";
        ToolStripMenuItem_CopyRTB.Size = new Size(241, 22);
        ToolStripMenuItem_CopyRTB.Text = "Kopieren";
        ToolStripMenuItem_CopyRTB.Click += ToolStripMenuItem_CopyRTB_Click;
        // ToolStripMenuItem_PasteRTB
        ToolStripMenuItem_PasteRTB.Enabled = false;
        ToolStripMenuItem_PasteRTB.Image = Resources.paste_16x16;
        ToolStripMenuItem_PasteRTB.Name = "ToolStripMenuItem_PasteRTB";
        ToolStripMenuItem_PasteRTB.Size = new Size(241, 22);
        ToolStripMenuItem_PasteRTB.Text = "Einfügen";
        ToolStripMenuItem_PasteRTB.Click += ToolStripMenuItem_PasteRTB_Click;
        // TableLayoutPanel_Footer
        TableLayoutPanel_Footer.ColumnCount = 10;
        TableLayoutPanel_Footer.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 58F));
        TableLayoutPanel_Footer.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 88F));
        TableLayoutPanel_Footer.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
        TableLayoutPanel_Footer.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        TableLayoutPanel_Footer.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        TableLayoutPanel_Footer.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 28F));
        TableLayoutPanel_Footer.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 128F));
        TableLayoutPanel_Footer.ColumnStyles.Add(new ColumnStyle());
        TableLayoutPanel_Footer.ColumnStyles.Add(new ColumnStyle());
        TableLayoutPanel_Footer.ColumnStyles.Add(new ColumnStyle());
        TableLayoutPanel_Footer.Controls.Add(Label_LastUpdateRead, 0, 0);
        TableLayoutPanel_Footer.Controls.Add(Label_LastUpdate, 0, 0);
        TableLayoutPanel_Footer.Controls.Add(PictureButton_Tray, 0, 0);
        TableLayoutPanel_Footer.Controls.Add(Label_MyNoteCreatedOn_KeyTemp, 3, 0);
        TableLayoutPanel_Footer.Controls.Add(Label_MyNoteLinkText, 4, 0);
        TableLayoutPanel_Footer.Controls.Add(Button_Close, 8, 0);
        TableLayoutPanel_Footer.Controls.Add(Button_Exit, 9, 0);
        TableLayoutPanel_Footer.Controls.Add(CheckBox_ForegroundHold, 7, 0);
        TableLayoutPanel_Footer.Controls.Add(pictureBox_SearchCount, 5, 0);
        TableLayoutPanel_Footer.Controls.Add(label_SearchCount, 6, 0);
        TableLayoutPanel_Footer.Dock = DockStyle.Fill;
        TableLayoutPanel_Footer.Location = new Point(3, 549);
        TableLayoutPanel_Footer.Name = "TableLayoutPanel_Footer";
        TableLayoutPanel_Footer.RowCount = 1;
        TableLayoutPanel_Footer.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        TableLayoutPanel_Footer.Size = new Size(1042, 38);
        TableLayoutPanel_Footer.TabIndex = 7;
        // Label_LastUpdateRead
        Label_LastUpdateRead.Anchor = AnchorStyles.Left;
        Label_LastUpdateRead.ForeColor = Color.Firebrick;
        Label_LastUpdateRead.Location = new Point(146, 10);
        Label_LastUpdateRead.Margin = new Padding(0, 0, 4, 0);
        Label_LastUpdateRead.Name = "Label_LastUpdateRead";
        Label_LastUpdateRead.Size = new Size(100, 18);
        Label_LastUpdateRead.TabIndex = 10;
        Label_LastUpdateRead.Text = "??.??.200? - ??:??";
        Label_LastUpdateRead.TextAlign = ContentAlignment.MiddleLeft;
        Label_LastUpdateRead.Visible = false;
        // Label_LastUpdate
        Label_LastUpdate.Anchor = AnchorStyles.Right;
        Label_LastUpdate.Location = new Point(62, 10);
        Label_LastUpdate.Margin = new Padding(4, 0, 0, 0);
        Label_LastUpdate.Name = "Label_LastUpdate";
        Label_LastUpdate.Size = new Size(84, 18);
        Label_LastUpdate.TabIndex = 9;
        Label_LastUpdate.Text = "Geändert am";
        Label_LastUpdate.TextAlign = ContentAlignment.MiddleRight;
        Label_LastUpdate.Visible = false;
        // PictureButton_Tray
        PictureButton_Tray.Anchor = AnchorStyles.Left;
        PictureButton_Tray.Cursor = Cursors.Hand;
        PictureButton_Tray.Image = Resources.tray_16x16;
        PictureButton_Tray.Location = new Point(20, 10);
        PictureButton_Tray.Margin = new Padding(20, 3, 4, 3);
        PictureButton_Tray.Name = "PictureButton_Tray";
        PictureButton_Tray.Size = new Size(19, 18);
        PictureButton_Tray.TabIndex = 6;
        PictureButton_Tray.TabStop = false;
        PictureButton_Tray.Click += PictureButton_Tray_Click;
        // Label_MyNoteCreatedOn_KeyTemp
        Label_MyNoteCreatedOn_KeyTemp.Anchor = AnchorStyles.Left;
        Label_MyNoteCreatedOn_KeyTemp.Location = new Point(260, 10);
        Label_MyNoteCreatedOn_KeyTemp.Margin = new Padding(4, 0, 4, 0);
        Label_MyNoteCreatedOn_KeyTemp.Name = "Label_MyNoteCreatedOn_KeyTemp";
        Label_MyNoteCreatedOn_KeyTemp.Size = new Size(132, 18);
        Label_MyNoteCreatedOn_KeyTemp.TabIndex = 11;
        Label_MyNoteCreatedOn_KeyTemp.Text = "MyNoteCreatedOn";
        Label_MyNoteCreatedOn_KeyTemp.Visible = false;
        // Label_MyNoteLinkText
        Label_MyNoteLinkText.Anchor = AnchorStyles.Left;
        Label_MyNoteLinkText.Location = new Point(400, 10);
        Label_MyNoteLinkText.Margin = new Padding(4, 0, 4, 0);
        Label_MyNoteLinkText.Name = "Label_MyNoteLinkText";
        Label_MyNoteLinkText.Size = new Size(115, 18);
        Label_MyNoteLinkText.TabIndex = 12;
        Label_MyNoteLinkText.Text = "MyNoteLinkTextClicked";
        Label_MyNoteLinkText.Visible = false;
        // Button_Close
        Button_Close.Anchor = AnchorStyles.Right;
        Button_Close.Image = Resources.notes_16x16;
        Button_Close.Location = new Point(854, 6);
        Button_Close.Margin = new Padding(4, 3, 4, 3);
        Button_Close.Name = "Button_Close";
        Button_Close.Padding = new Padding(5, 1, 0, 0);
        Button_Close.Size = new Size(86, 26);
        Button_Close.TabIndex = 14;
        Button_Close.Text = "Übersicht";
        Button_Close.TextImageRelation = TextImageRelation.ImageBeforeText;
        Button_Close.UseVisualStyleBackColor = true;
        Button_Close.Click += Button_Close_Click;
        // Button_Exit
        Button_Exit.Anchor = AnchorStyles.Right;
        Button_Exit.Image = Resources.close_16x16;
        Button_Exit.Location = new Point(948, 6);
        Button_Exit.Margin = new Padding(4, 3, 8, 3);
        Button_Exit.Name = "Button_Exit";
        Button_Exit.Padding = new Padding(5, 1, 0, 0);
        Button_Exit.Size = new Size(86, 26);
        Button_Exit.TabIndex = 15;
        Button_Exit.Text = "Beenden";
        Button_Exit.TextImageRelation = TextImageRelation.ImageBeforeText;
        Button_Exit.UseVisualStyleBackColor = true;
        Button_Exit.Click += Button_Exit_Click;
        // CheckBox_ForegroundHold
        CheckBox_ForegroundHold.Anchor = AnchorStyles.Left;
        CheckBox_ForegroundHold.Location = new Point(696, 11);
        CheckBox_ForegroundHold.Margin = new Padding(4, 8, 4, 6);
        CheckBox_ForegroundHold.Name = "CheckBox_ForegroundHold";
        CheckBox_ForegroundHold.Size = new Size(150, 18);
        CheckBox_ForegroundHold.TabIndex = 13;
        CheckBox_ForegroundHold.Text = "Immer im Vordergrund";
        CheckBox_ForegroundHold.UseVisualStyleBackColor = true;
        CheckBox_ForegroundHold.CheckedChanged += CheckBox_ForegroundHold_CheckedChanged;
        // pictureBox_SearchCount
        pictureBox_SearchCount.BackgroundImage = Resources.search_16x16;
        pictureBox_SearchCount.BackgroundImageLayout = ImageLayout.Center;
        pictureBox_SearchCount.Location = new Point(539, 3);
        pictureBox_SearchCount.Name = "pictureBox_SearchCount";
        pictureBox_SearchCount.Size = new Size(22, 32);
        pictureBox_SearchCount.TabIndex = 48;
        pictureBox_SearchCount.TabStop = false;
        pictureBox_SearchCount.Visible = false;
        // label_SearchCount
        label_SearchCount.Anchor = AnchorStyles.Left;
        label_SearchCount.AutoSize = true;
        label_SearchCount.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
        label_SearchCount.ForeColor = Color.Firebrick;
        label_SearchCount.ImageAlign = ContentAlignment.MiddleLeft;
        label_SearchCount.Location = new Point(568, 10);
        label_SearchCount.Margin = new Padding(4, 0, 4, 0);
        label_SearchCount.Name = "label_SearchCount";
        label_SearchCount.Size = new Size(66, 17);
        label_SearchCount.TabIndex = 49;
        label_SearchCount.Text = "SearchMB";
        label_SearchCount.TextAlign = ContentAlignment.MiddleRight;
        label_SearchCount.Visible = false;
        // RichTextBox_Title
        RichTextBox_Title.BackColor = Color.FromArgb(214, 223, 245);
        RichTextBox_Title.ContextMenuStrip = ContextMenuStrip_Title;
        RichTextBox_Title.DetectUrls = false;
        RichTextBox_Title.Dock = DockStyle.Fill;
        RichTextBox_Title.Font = new Font("Segoe UI Semibold", 15.75F, FontStyle.Bold, GraphicsUnit.Point);
        RichTextBox_Title.ForeColor = SystemColors.HotTrack;
        RichTextBox_Title.Location = new Point(4, 3);
        RichTextBox_Title.Margin = new Padding(4, 3, 4, 3);
        RichTextBox_Title.MaxLength = 100;
        RichTextBox_Title.Multiline = false;
        RichTextBox_Title.Name = "RichTextBox_Title";
        RichTextBox_Title.Size = new Size(1040, 38);
        RichTextBox_Title.TabIndex = 8;
        RichTextBox_Title.Text = "";
        RichTextBox_Title.WordWrap = false;
        // ContextMenuStrip_Title
        ContextMenuStrip_Title.Items.AddRange(new ToolStripItem[]
        {
            ToolStripMenuItem_CopyRTBTitle, ToolStripMenuItem_PasteRTBTitle
        });
        ContextMenuStrip_Title.Name = "ContextMenuStrip_Title";
        ContextMenuStrip_Title.Size = new Size(122, 48);
        // ToolStripMenuItem_CopyRTBTitle
        ToolStripMenuItem_CopyRTBTitle.Image = Resources.copy_16x16;
        ToolStripMenuItem_CopyRTBTitle.Name = "ToolStripMenuItem_CopyRTBTitle";
        ToolStripMenuItem_CopyRTBTitle.Size = new Size(121, 22);
        ToolStripMenuItem_CopyRTBTitle.Text = "Kopieren";
        ToolStripMenuItem_CopyRTBTitle.Click += ToolStripMenuItem_CopyRTBTitle_Click;
        // ToolStripMenuItem_PasteRTBTitle
        ToolStripMenuItem_PasteRTBTitle.Image = Resources.paste_16x16;
        ToolStripMenuItem_PasteRTBTitle.Name = "ToolStripMenuItem_PasteRTBTitle";
        ToolStripMenuItem_PasteRTBTitle.Size = new Size(121, 22);
        ToolStripMenuItem_PasteRTBTitle.Text = "Einfügen";
        ToolStripMenuItem_PasteRTBTitle.Click += ToolStripMenuItem_PasteRTBTitle_Click;
        // EDN_PrintDialog
        EDN_PrintDialog.UseEXDialog = true;
        EDN_PrintDialog.AllowSelection = true;
        EDN_PrintDialog.Document = EDN_PrintDocument;
        // EDN_PrintDocument
        EDN_PrintDocument.BeginPrint += EDN_printDocument_BeginPrint;
        EDN_PrintDocument.PrintPage += OnPrintPage;
        // ContextMenuStrip_Tray
        ContextMenuStrip_Tray.Items.AddRange(new ToolStripItem[] { ToolStripMenuItem_Exit });
        ContextMenuStrip_Tray.Name = "ContextMenu_Tray";
        ContextMenuStrip_Tray.Size = new Size(121, 26);
        // ToolStripMenuItem_Exit
        ToolStripMenuItem_Exit.Name = "ToolStripMenuItem_Exit";
        ToolStripMenuItem_Exit.Size = new Size(120, 22);
        ToolStripMenuItem_Exit.Text = "Beenden";
        ToolStripMenuItem_Exit.Click += ToolStripMenuItem_Exit_Click;
        // EDN_Tray
        EDN_Tray.ContextMenuStrip = ContextMenuStrip_Tray;
        EDN_Tray.Icon = (Icon)resources.GetObject("EDN_Tray.Icon");
        EDN_Tray.Text = "Easy Desktop Note";
        EDN_Tray.DoubleClick += EDN_Tray_DoubleClick;
        // Notepad
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(1048, 645);
        Controls.Add(TableLayoutPanel_Main);
        Controls.Add(EDN_ToolStripNotepad);
        Icon = (Icon)resources.GetObject("$this.Icon");
        KeyPreview = true;
        MinimumSize = new Size(950, 550);
        Name = "Notepad";
        StartPosition = FormStartPosition.Manual;
        Text = "Easy Desktop Note";
        FormClosed += Notepad_FormClosed;
        Load += Notepad_Load;
        KeyDown += Notepad_KeyDown;
        EDN_ToolStripNotepad.ResumeLayout(false);
        EDN_ToolStripNotepad.PerformLayout();
        TableLayoutPanel_Main.ResumeLayout(false);
        ContextMenuStrip_Note.ResumeLayout(false);
        TableLayoutPanel_Footer.ResumeLayout(false);
        TableLayoutPanel_Footer.PerformLayout();
        ((ISupportInitialize)PictureButton_Tray).EndInit();
        ((ISupportInitialize)pictureBox_SearchCount).EndInit();
        ContextMenuStrip_Title.ResumeLayout(false);
        ContextMenuStrip_Tray.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }
    #endregion
}
