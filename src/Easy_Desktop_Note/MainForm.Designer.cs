using System;
using System.Windows.Forms;
using Easy_Desktop_Note.Properties;

namespace Easy_Desktop_Note
{
    partial class MainForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.EDN_ToolStripMain = new System.Windows.Forms.ToolStrip();
            this.ToolStripButton_New = new System.Windows.Forms.ToolStripButton();
            this.ToolStripTextBox_Search = new System.Windows.Forms.ToolStripTextBox();
            this.ToolStripButton_Search = new System.Windows.Forms.ToolStripDropDownButton();
            this.ToolStripMenuItem_SearchSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_SearchClear = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripButton_About = new System.Windows.Forms.ToolStripButton();
            this.TableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.ListView_NoteList = new System.Windows.Forms.ListView();
            this._chTitle = new System.Windows.Forms.ColumnHeader();
            this._chNote = new System.Windows.Forms.ColumnHeader();
            this._chUpdate = new System.Windows.Forms.ColumnHeader();
            this._chDate = new System.Windows.Forms.ColumnHeader();
            this.ContextMenuStrip_NoteList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.TableLayoutPanel_Footer = new System.Windows.Forms.TableLayoutPanel();
            this.Button_Exit = new System.Windows.Forms.Button();
            this.label_Count = new System.Windows.Forms.Label();
            this.label_SearchCount = new System.Windows.Forms.Label();
            this.pictureBox_SearchCount = new System.Windows.Forms.PictureBox();
            this.EDN_ToolStripMain.SuspendLayout();
            this.TableLayoutPanel_Main.SuspendLayout();
            this.ContextMenuStrip_NoteList.SuspendLayout();
            this.TableLayoutPanel_Footer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SearchCount)).BeginInit();
            this.SuspendLayout();
            // 
            // EDN_ToolStripMain
            // 
            this.EDN_ToolStripMain.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.EDN_ToolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButton_New,
            this.ToolStripTextBox_Search,
            this.ToolStripButton_Search,
            this.ToolStripButton_About});
            this.EDN_ToolStripMain.Location = new System.Drawing.Point(0, 0);
            this.EDN_ToolStripMain.Name = "EDN_ToolStripMain";
            this.EDN_ToolStripMain.Size = new System.Drawing.Size(804, 55);
            this.EDN_ToolStripMain.TabIndex = 0;
            this.EDN_ToolStripMain.Text = "toolStrip1";
            // 
            // ToolStripButton_New
            // 
            this.ToolStripButton_New.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButton_New.Image = global::Easy_Desktop_Note.Properties.Resources.new_48x48;
            this.ToolStripButton_New.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton_New.Name = "ToolStripButton_New";
            this.ToolStripButton_New.Size = new System.Drawing.Size(52, 52);
            this.ToolStripButton_New.Text = "Neu";
            this.ToolStripButton_New.Click += new System.EventHandler(this.ToolStripButton_New_Click);
            // 
            // ToolStripTextBox_Search
            // 
            this.ToolStripTextBox_Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(245)))));
            this.ToolStripTextBox_Search.Name = "ToolStripTextBox_Search";
            this.ToolStripTextBox_Search.Size = new System.Drawing.Size(373, 55);
            this.ToolStripTextBox_Search.TextBox.MinimumSize = new System.Drawing.Size(373, 0);
            this.ToolStripTextBox_Search.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DelegateKeyUp);
            // 
            // ToolStripButton_Search
            // 
            this.ToolStripButton_Search.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButton_Search.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_SearchSearch,
            this.ToolStripMenuItem_SearchClear});
            this.ToolStripButton_Search.Image = global::Easy_Desktop_Note.Properties.Resources.search_48x48;
            this.ToolStripButton_Search.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton_Search.Name = "ToolStripButton_Search";
            this.ToolStripButton_Search.Size = new System.Drawing.Size(61, 52);
            this.ToolStripButton_Search.Text = "Suchen";
            this.ToolStripButton_Search.ToolTipText = "Suchen";
            // 
            // ToolStripMenuItem_SearchSearch
            // 
            this.ToolStripMenuItem_SearchSearch.Name = "ToolStripMenuItem_SearchSearch";
            this.ToolStripMenuItem_SearchSearch.Size = new System.Drawing.Size(177, 22);
            this.ToolStripMenuItem_SearchSearch.Text = "Suchen";
            this.ToolStripMenuItem_SearchSearch.Click += new System.EventHandler(this.ToolStripMenuItem_SearchSearch_Click);
            // 
            // ToolStripMenuItem_SearchClear
            // 
            this.ToolStripMenuItem_SearchClear.Name = "ToolStripMenuItem_SearchClear";
            this.ToolStripMenuItem_SearchClear.Size = new System.Drawing.Size(177, 22);
            this.ToolStripMenuItem_SearchClear.Text = "Suche zurücksetzen";
            this.ToolStripMenuItem_SearchClear.Click += new System.EventHandler(this.ToolStripMenuItem_SearchClear_Click);
            // 
            // ToolStripButton_About
            // 
            this.ToolStripButton_About.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ToolStripButton_About.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButton_About.Image = global::Easy_Desktop_Note.Properties.Resources.info_48x48;
            this.ToolStripButton_About.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton_About.Name = "ToolStripButton_About";
            this.ToolStripButton_About.Size = new System.Drawing.Size(52, 52);
            this.ToolStripButton_About.Text = "Info ...";
            this.ToolStripButton_About.Click += new System.EventHandler(this.ToolStripButton_About_Click);
            // 
            // TableLayoutPanel_Main
            // 
            this.TableLayoutPanel_Main.ColumnCount = 1;
            this.TableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanel_Main.Controls.Add(this.ListView_NoteList, 0, 0);
            this.TableLayoutPanel_Main.Controls.Add(this.TableLayoutPanel_Footer, 0, 1);
            this.TableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel_Main.Location = new System.Drawing.Point(0, 55);
            this.TableLayoutPanel_Main.Name = "TableLayoutPanel_Main";
            this.TableLayoutPanel_Main.RowCount = 2;
            this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.TableLayoutPanel_Main.Size = new System.Drawing.Size(804, 466);
            this.TableLayoutPanel_Main.TabIndex = 1;
            // 
            // ListView_NoteList
            // 
            this.ListView_NoteList.BackColor = System.Drawing.Color.White;
            this.ListView_NoteList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this._chTitle,
            this._chNote,
            this._chUpdate,
            this._chDate});
            this.ListView_NoteList.ContextMenuStrip = this.ContextMenuStrip_NoteList;
            this.ListView_NoteList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView_NoteList.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ListView_NoteList.ForeColor = System.Drawing.Color.Black;
            this.ListView_NoteList.FullRowSelect = true;
            this.ListView_NoteList.GridLines = true;
            this.ListView_NoteList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ListView_NoteList.Location = new System.Drawing.Point(4, 3);
            this.ListView_NoteList.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ListView_NoteList.MultiSelect = false;
            this.ListView_NoteList.Name = "ListView_NoteList";
            this.ListView_NoteList.Size = new System.Drawing.Size(796, 416);
            this.ListView_NoteList.TabIndex = 5;
            this.ListView_NoteList.UseCompatibleStateImageBehavior = false;
            this.ListView_NoteList.View = System.Windows.Forms.View.Details;
            this.ListView_NoteList.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.ListView_NoteList_ColumnWidthChanging);
            this.ListView_NoteList.SizeChanged += new System.EventHandler(this.ListView_NoteList_SizeChanged);
            this.ListView_NoteList.DoubleClick += new System.EventHandler(this.ListView_NoteList_DoubleClick);
            // 
            // _chTitle
            // 
            this._chTitle.Tag = "2";
            this._chTitle.Text = "Titel";
            this._chTitle.Width = 320;
            // 
            // _chNote
            // 
            this._chNote.Tag = "2";
            this._chNote.Text = "Notiz";
            this._chNote.Width = 184;
            // 
            // _chUpdate
            // 
            this._chUpdate.Tag = "1";
            this._chUpdate.Text = "geändert am";
            this._chUpdate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._chUpdate.Width = 120;
            // 
            // _chDate
            // 
            this._chDate.Tag = "1";
            this._chDate.Text = "erstellt am";
            this._chDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._chDate.Width = 120;
            // 
            // ContextMenuStrip_NoteList
            // 
            this.ContextMenuStrip_NoteList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Copy,
            this.ToolStripMenuItem_Delete});
            this.ContextMenuStrip_NoteList.Name = "contextMenuStrip_NoteList";
            this.ContextMenuStrip_NoteList.Size = new System.Drawing.Size(122, 48);
            // 
            // ToolStripMenuItem_Copy
            // 
            this.ToolStripMenuItem_Copy.Image = global::Easy_Desktop_Note.Properties.Resources.copy_16x16;
            this.ToolStripMenuItem_Copy.Name = "ToolStripMenuItem_Copy";
            this.ToolStripMenuItem_Copy.Size = new System.Drawing.Size(121, 22);
            this.ToolStripMenuItem_Copy.Text = "Kopieren";
            this.ToolStripMenuItem_Copy.Click += new System.EventHandler(this.ToolStripMenuItem_Copy_Click);
            // 
            // ToolStripMenuItem_Delete
            // 
            this.ToolStripMenuItem_Delete.Image = global::Easy_Desktop_Note.Properties.Resources.delete_16x16;
            this.ToolStripMenuItem_Delete.Name = "ToolStripMenuItem_Delete";
            this.ToolStripMenuItem_Delete.Size = new System.Drawing.Size(121, 22);
            this.ToolStripMenuItem_Delete.Text = "Löschen";
            this.ToolStripMenuItem_Delete.Click += new System.EventHandler(this.ToolStripMenuItem_Delete_Click);
            // 
            // TableLayoutPanel_Footer
            // 
            this.TableLayoutPanel_Footer.ColumnCount = 4;
            this.TableLayoutPanel_Footer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel_Footer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TableLayoutPanel_Footer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this.TableLayoutPanel_Footer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this.TableLayoutPanel_Footer.Controls.Add(this.Button_Exit, 3, 0);
            this.TableLayoutPanel_Footer.Controls.Add(this.label_Count, 0, 0);
            this.TableLayoutPanel_Footer.Controls.Add(this.label_SearchCount, 2, 0);
            this.TableLayoutPanel_Footer.Controls.Add(this.pictureBox_SearchCount, 1, 0);
            this.TableLayoutPanel_Footer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel_Footer.Location = new System.Drawing.Point(3, 425);
            this.TableLayoutPanel_Footer.Name = "TableLayoutPanel_Footer";
            this.TableLayoutPanel_Footer.RowCount = 1;
            this.TableLayoutPanel_Footer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel_Footer.Size = new System.Drawing.Size(798, 38);
            this.TableLayoutPanel_Footer.TabIndex = 0;
            // 
            // Button_Exit
            // 
            this.Button_Exit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Button_Exit.Image = global::Easy_Desktop_Note.Properties.Resources.close_16x16;
            this.Button_Exit.Location = new System.Drawing.Point(704, 6);
            this.Button_Exit.Margin = new System.Windows.Forms.Padding(4, 3, 8, 3);
            this.Button_Exit.Name = "Button_Exit";
            this.Button_Exit.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.Button_Exit.Size = new System.Drawing.Size(86, 26);
            this.Button_Exit.TabIndex = 45;
            this.Button_Exit.Text = "Beenden";
            this.Button_Exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_Exit.UseVisualStyleBackColor = true;
            this.Button_Exit.Click += new System.EventHandler(this.Button_Exit_Click);
            // 
            // label_Count
            // 
            this.label_Count.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_Count.AutoSize = true;
            this.label_Count.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
            this.label_Count.ForeColor = System.Drawing.Color.Gray;
            this.label_Count.Location = new System.Drawing.Point(4, 10);
            this.label_Count.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_Count.Name = "label_Count";
            this.label_Count.Size = new System.Drawing.Size(85, 17);
            this.label_Count.TabIndex = 44;
            this.label_Count.Text = "?? Datensätze";
            // 
            // label_SearchCount
            // 
            this.label_SearchCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_SearchCount.AutoSize = true;
            this.label_SearchCount.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label_SearchCount.ForeColor = System.Drawing.Color.Firebrick;
            this.label_SearchCount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_SearchCount.Location = new System.Drawing.Point(546, 10);
            this.label_SearchCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_SearchCount.Name = "label_SearchCount";
            this.label_SearchCount.Size = new System.Drawing.Size(66, 17);
            this.label_SearchCount.TabIndex = 46;
            this.label_SearchCount.Text = "SearchMB";
            this.label_SearchCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SearchCount.Visible = false;
            // 
            // pictureBox_SearchCount
            // 
            this.pictureBox_SearchCount.BackgroundImage = global::Easy_Desktop_Note.Properties.Resources.search_16x16;
            this.pictureBox_SearchCount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox_SearchCount.Location = new System.Drawing.Point(517, 3);
            this.pictureBox_SearchCount.Name = "pictureBox_SearchCount";
            this.pictureBox_SearchCount.Size = new System.Drawing.Size(22, 32);
            this.pictureBox_SearchCount.TabIndex = 47;
            this.pictureBox_SearchCount.TabStop = false;
            this.pictureBox_SearchCount.Visible = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 521);
            this.Controls.Add(this.TableLayoutPanel_Main);
            this.Controls.Add(this.EDN_ToolStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(960, 940);
            this.MinimumSize = new System.Drawing.Size(820, 560);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Easy Desktop Note";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.EDN_ToolStripMain.ResumeLayout(false);
            this.EDN_ToolStripMain.PerformLayout();
            this.TableLayoutPanel_Main.ResumeLayout(false);
            this.ContextMenuStrip_NoteList.ResumeLayout(false);
            this.TableLayoutPanel_Footer.ResumeLayout(false);
            this.TableLayoutPanel_Footer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SearchCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
