/*
 * Shows every stored note in a four-column list and handles the main window's actions: new, open,
 * copy, delete, search, about and exit. On load, the saved window bounds are restored,
 * XMLParse.GetAllNotes fills the shared static XMLParse.NoteList, and PopulateData copies it into
 * the list. The New and Open actions hand that same list to a Notepad window and hide this form.
 * Delete backs up the notes file before XMLParse.DeleteNote runs, then the list is rebuilt. Search
 * only recolours matching cells and never filters rows, so row indices stay aligned with NoteList
 * positions.
 */
namespace Easy_Desktop_Note
{
    public partial class MainForm : Form
    {
        private ToolStrip EDN_ToolStripMain;
        private ToolStripButton ToolStripButton_New;
        private ToolStripTextBox ToolStripTextBox_Search;
        private Label label_Count;
        private ListView ListView_NoteList;
        private ColumnHeader _chTitle;
        private ColumnHeader _chNote;
        private ColumnHeader _chUpdate;
        private ColumnHeader _chDate;
        private ToolStripDropDownButton ToolStripButton_Search;
        private ToolStripMenuItem ToolStripMenuItem_SearchSearch;
        private ToolStripMenuItem ToolStripMenuItem_SearchClear;
        private ContextMenuStrip ContextMenuStrip_NoteList;
        private ToolStripMenuItem ToolStripMenuItem_Copy;
        private ToolStripMenuItem ToolStripMenuItem_Delete;
        private Button Button_Exit;
        private Label label_SearchCount;
        private TableLayoutPanel TableLayoutPanel_Footer;
        private PictureBox pictureBox_SearchCount;
        private ToolStripButton ToolStripButton_About;
        /// <summary>
        /// Re-entry guard for ListView_NoteList_SizeChanged, because setting column widths there
        /// can raise SizeChanged again.
        /// </summary>
        private bool Resizing = false;
        private TableLayoutPanel TableLayoutPanel_Main;

        public MainForm()
        {
            InitializeComponent();

            // Add the SizeChanged event handler.
            this.ListView_NoteList.SizeChanged += new EventHandler(this.ListView_NoteList_SizeChanged);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // An X of 0 is taken to mean no saved bounds yet, so Upgrade runs before the size and
            // location are read from the settings.
            if (Properties.Settings.Default.MainForm_Loc.X == 0) Properties.Settings.Default.Upgrade();
            Size = Properties.Settings.Default.MainForm_Size;
            Location = Properties.Settings.Default.MainForm_Loc;

            ToolStripTextBox_Search.KeyUp += new KeyEventHandler(DelegateKeyUp);

            // Fills XMLParse.NoteList, which PopulateData reads on the next line.
            XMLParse.GetAllNotes();
            PopulateData(XMLParse.NoteList);
        }

        /// <summary>
        /// Stores the restored bounds when maximized or minimized, so the next start opens a
        /// normal-sized window rather than the maximized or minimized one.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            //save user preferences
            if (this.WindowState == FormWindowState.Normal)
            {
                Properties.Settings.Default.MainForm_Size = this.Size;
                Properties.Settings.Default.MainForm_Loc = this.Location;
            }
            else
            {
                Properties.Settings.Default.MainForm_Size = this.RestoreBounds.Size;
                Properties.Settings.Default.MainForm_Loc = this.RestoreBounds.Location;
            }

            Properties.Settings.Default.Save();
            // Application.Exit closes every open form, including Notepad windows opened from this
            // form.
            Application.Exit();
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts work whichever control has focus.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                // Pressing Alt alone arrives as Alt combined with Menu; it moves focus to the
                // toolbar's New button.
                case Keys.Alt | Keys.Menu:
                    EDN_ToolStripMain.Select();
                    ToolStripButton_New.Select();
                    e.Handled = true;
                    break;
                case Keys.Control | Keys.N:
                    ToolStripButton_New_Click(null, null);
                    e.Handled = true;
                    break;
                // Runs the search with whatever the search box already holds; with an empty box
                // the search does nothing.
                case Keys.Control | Keys.F:
                    ToolStripMenuItem_SearchSearch_Click(null, null);
                    e.Handled = true;
                    break;
            }
        }

        // Methods
        private void PopulateData(List<Notes> NoteList)
        {
            // Rows are added in NoteList order, and the sub-items follow column order: title, note
            // text, changed date, created date. Copy reads indices 0 and 1, Delete reads index 3,
            // and DoubleClick relies on row index equalling NoteList index.
            ListView_NoteList.BeginUpdate();
            ListView_NoteList.Items.Clear();

            //add data
            foreach (Notes note in NoteList)
            {
                ListViewItem item1 = ListView_NoteList.Items.Add(note.nTitle);
                item1.SubItems.Add(note.nData);
                item1.SubItems.Add(note.lUpdate);
                item1.SubItems.Add(note.nDate);
            }

            ListView_NoteList.EndUpdate();

            this.label_Count.Text = "Es sind " + ListView_NoteList.Items.Count.ToString() + " Notizen in der Datenbank enthalten ...";            
        }

        /// <summary>
        /// Cancelling every manual drag keeps the column widths under the sole control of
        /// ListView_NoteList_SizeChanged.
        /// </summary>
        private void ListView_NoteList_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            e.Cancel = true;
            e.NewWidth = ListView_NoteList.Columns[e.ColumnIndex].Width;
        }

        private void ListView_NoteList_DoubleClick(object sender, EventArgs e)
        {
            if (ListView_NoteList.SelectedItems.Count > 0)
            {
                var index = ListView_NoteList.SelectedItems[0].Index;
                // The row index is used directly as the NoteList position, which holds because
                // PopulateData adds rows in list order and search never removes rows.
                Notepad notepad = new(XMLParse.NoteList, index);
                notepad.Show();
                // Show is non-modal, so the list is rebuilt right away, before the user edits
                // anything in the Notepad window.
                PopulateData(XMLParse.NoteList);
                this.Hide();
            }
        }     

        private void ToolStripMenuItem_Copy_Click(object sender, EventArgs e)
        {
            if (ListView_NoteList.SelectedItems.Count > 0)
            {
                // Copies the title, a blank line, then the note text; the date columns are left
                // out.
                Clipboard.SetDataObject(ListView_NoteList.SelectedItems[0].SubItems[0].Text
                                      + Environment.NewLine
                                      + Environment.NewLine
                                      + ListView_NoteList.SelectedItems[0].SubItems[1].Text);
            }
        }

        private void ToolStripMenuItem_Delete_Click(object sender, EventArgs e)
        {
            if (ListView_NoteList.SelectedItems.Count > 0)
            {
                DialogResult msgResult = MessageBox.Show("Soll die Notiz wirklich gelöscht werden?", "Easy Desktop Note", MessageBoxButtons.YesNo);

                // Compares the enum's name, so it is true only when the user chose Yes.
                if (Convert.ToString(msgResult) == "Yes")
                {                    
                    // The backup is taken before DeleteNote runs, so it still contains the note
                    // being deleted.
                    NotesBackup();

                    // The created-on text in column 3 is the key XMLParse.DeleteNote uses to pick
                    // the note.
                    var createdOn = ListView_NoteList.SelectedItems[0].SubItems[3].Text;
                    XMLParse.DeleteNote(createdOn);
                    PopulateData(XMLParse.NoteList);
                }
            }
        }

        /// <summary>
        /// A notes.xml beside the executable takes priority; otherwise the file under
        /// ApplicationData, CompanyName and ProductName is backed up.
        /// </summary>
        private static void NotesBackup()
        {
            string UserPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)
                              + Path.DirectorySeparatorChar
                              + Application.CompanyName
                              + Path.DirectorySeparatorChar
                              + Application.ProductName
                              + Path.DirectorySeparatorChar;

            if (File.Exists(Path.Combine(Application.StartupPath, "notes.xml")))
            {
                if (File.Exists(Path.Combine(Application.StartupPath, "notes_backup.xml")))
                {
                    // File.Copy without the overwrite flag throws if the target exists, so the old
                    // backup is removed first.
                    File.Delete(Path.Combine(Application.StartupPath, "notes_backup.xml"));
                }
                File.Copy(Path.Combine(Application.StartupPath, "notes.xml"), Path.Combine(Application.StartupPath, "notes_backup.xml"));
            }
            else
            {
                // In this folder the old backup is removed even when no notes.xml exists to
                // replace it.
                if (File.Exists(UserPath + "notes_backup.xml"))
                {
                    File.Delete(UserPath + "notes_backup.xml");
                }

                if (File.Exists(UserPath + "notes.xml"))
                {
                    File.Copy(UserPath + "notes.xml", UserPath + "notes_backup.xml");
                }
            }
        }

        private void DelegateKeyUp(object? sender, KeyEventArgs e)
        {
            // Enter in the search box starts the same search as the menu entry.
            if (e.KeyCode == Keys.Enter)
            {
                ToolStripMenuItem_SearchSearch_Click(this, null);
            }
        }

        private void ToolStripMenuItem_SearchSearch_Click(object? sender, EventArgs? e)
        {
            if (ToolStripTextBox_Search.Text.Length != 0)
            {
                // The box itself is lowercased, so the user sees the term change; matching then
                // compares against lowercased cell text.
                ToolStripTextBox_Search.Text = ToolStripTextBox_Search.Text.ToLower();
                var searchCount = 0;

                try
                {
                    var suchbegriff = ToolStripTextBox_Search.Text.Trim();

                    foreach (ListViewItem item in ListView_NoteList.Items)
                    {
                        // Without this, the row's style overrides the per-cell colours set below.
                        item.UseItemStyleForSubItems = false;

                        foreach (ListViewItem.ListViewSubItem subitem in item.SubItems)
                        {
                            // All cells are reset first so highlights from an earlier search do
                            // not remain.
                            subitem.BackColor = Color.White;
                            subitem.ForeColor = Color.Black;
                        }

                        foreach (ListViewItem.ListViewSubItem subitem in item.SubItems)
                        {
                            if (subitem.Text.ToLower().Contains(suchbegriff))
                            {
                                // Counts matching cells, not notes: a note whose title and text
                                // both contain the term adds 2.
                                searchCount++;
                                subitem.BackColor = Color.Firebrick;
                                subitem.ForeColor = Color.White;
                                
                            }
                        }


                    }

                    // The indicator appears only when nothing matched; any match hides it again.
                    if(searchCount == 0)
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
                catch (Exception ex)
                {
                    MessageBox.Show("Fehler: " + ex.Message);
                }
            }
        }

        private void ToolStripMenuItem_SearchClear_Click(object sender, EventArgs e)
        {
            // Clearing the box does not rebuild the list; the loop below just restores the default
            // colours.
            ToolStripTextBox_Search.Text = "";
            label_SearchCount.Visible = false;
            pictureBox_SearchCount.Visible = false;

            try
            {
                foreach (ListViewItem item in ListView_NoteList.Items)
                {
                    item.UseItemStyleForSubItems = false;

                    foreach (ListViewItem.ListViewSubItem subitem in item.SubItems)
                    {
                        subitem.BackColor = Color.White;
                        subitem.ForeColor = Color.Black;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler: " + ex.Message);
            }
        }

        private void ListView_NoteList_SizeChanged(object? sender, EventArgs e)
        {
            if (!Resizing)
            {
                Resizing = true;
                // Computes each column's width from its Tag weight. With tags 2, 2, 1, 1 the total
                // is 6, so at a client width of 780 the title and note columns get 260 pixels each
                // and both date columns 130.
                ListView? lv = sender as ListView;

                if (lv != null)
                {
                    float total = 0;
                    for (int n = 0; n < lv.Columns.Count; n++)
                        total += Convert.ToInt32(lv.Columns[n].Tag);
                    for (int n = 0; n < lv.Columns.Count; n++)
                    {
                        // total is a float, so this is a fractional share rather than integer
                        // division.
                        float colPercent = Convert.ToInt32(lv.Columns[n].Tag) / total;
                        lv.Columns[n].Width = (int)(colPercent * (lv.ClientRectangle.Width));
                    }

                }
            }
            Resizing = false;
        }

        private void ToolStripButton_New_Click(object? sender, EventArgs? e)
        {
            // A Notepad created without a list or index, unlike the one opened by DoubleClick; the
            // main form is hidden while it is open.
            Notepad notepad = new();
            notepad.Show();
            PopulateData(XMLParse.NoteList);
            this.Hide();
        }

        private void ToolStripButton_About_Click(object sender, EventArgs e)
        {
            About about = new();
            // ShowDialog blocks this form until the About window closes.
            about.ShowDialog();
        }

        private void Button_Exit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, which saves the window bounds and exits the application.
            this.Close();
        }
    }
}
