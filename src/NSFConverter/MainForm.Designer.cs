namespace NSFConverter
{
    partial class MainForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.actionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ActivateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prerequisiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutUsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBrowse = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.chkSubFolders = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.countlbl = new System.Windows.Forms.Label();
            this.userGrid = new System.Windows.Forms.DataGridView();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDestination = new System.Windows.Forms.TextBox();
            this.btnDestBrowse = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.chkEmails = new System.Windows.Forms.CheckBox();
            this.chkContacts = new System.Windows.Forms.CheckBox();
            this.chkCalendar = new System.Windows.Forms.CheckBox();
            this.chkToDo = new System.Windows.Forms.CheckBox();
            this.chkJournal = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.rbEML = new System.Windows.Forms.RadioButton();
            this.rbMSG = new System.Windows.Forms.RadioButton();
            this.chkFolderHierarchy = new System.Windows.Forms.CheckBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.btnInitiate = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.loadNSF = new System.ComponentModel.BackgroundWorker();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.userGrid)).BeginInit();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.actionsToolStripMenuItem,
            this.toolStripMenuItem2});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(760, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // actionsToolStripMenuItem
            // 
            this.actionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ActivateMenuItem,
            this.prerequisiteToolStripMenuItem,
            this.ExitMenuItem});
            this.actionsToolStripMenuItem.Name = "actionsToolStripMenuItem";
            this.actionsToolStripMenuItem.Text = "&Actions";
            // 
            // ActivateMenuItem
            // 
            this.ActivateMenuItem.Name = "ActivateMenuItem";
            this.ActivateMenuItem.Text = "A&ctivate";
            this.ActivateMenuItem.Click += new System.EventHandler(this.ActivateMenuItem_Click);
            // 
            // prerequisiteToolStripMenuItem
            // 
            this.prerequisiteToolStripMenuItem.Name = "prerequisiteToolStripMenuItem";
            this.prerequisiteToolStripMenuItem.Text = "&Prerequisites";
            this.prerequisiteToolStripMenuItem.Click += new System.EventHandler(this.prerequisiteToolStripMenuItem_Click);
            // 
            // ExitMenuItem
            // 
            this.ExitMenuItem.Name = "ExitMenuItem";
            this.ExitMenuItem.Text = "E&xit";
            this.ExitMenuItem.Click += new System.EventHandler(this.ExitMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AboutUsMenuItem});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "&Help";
            // 
            // AboutUsMenuItem
            // 
            this.AboutUsMenuItem.Name = "AboutUsMenuItem";
            this.AboutUsMenuItem.Text = "&About Us";
            this.AboutUsMenuItem.Click += new System.EventHandler(this.AboutUsMenuItem_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 43);
            this.label1.Name = "label1";
            this.label1.Text = "Mount Point:";
            // 
            // txtBrowse
            // 
            this.txtBrowse.Location = new System.Drawing.Point(110, 40);
            this.txtBrowse.Name = "txtBrowse";
            this.txtBrowse.ReadOnly = true;
            this.txtBrowse.Size = new System.Drawing.Size(520, 20);
            this.txtBrowse.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(640, 38);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(100, 23);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // chkSubFolders
            // 
            this.chkSubFolders.AutoSize = true;
            this.chkSubFolders.Checked = true;
            this.chkSubFolders.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSubFolders.Location = new System.Drawing.Point(110, 68);
            this.chkSubFolders.Name = "chkSubFolders";
            this.chkSubFolders.TabIndex = 3;
            this.chkSubFolders.Text = "Include Sub Folders";
            this.chkSubFolders.CheckedChanged += new System.EventHandler(this.chkSubFolders_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 98);
            this.label2.Name = "label2";
            this.label2.Text = "NSF Files";
            // 
            // countlbl
            // 
            this.countlbl.AutoSize = true;
            this.countlbl.Location = new System.Drawing.Point(75, 98);
            this.countlbl.Name = "countlbl";
            this.countlbl.Visible = false;
            // 
            // userGrid
            // 
            this.userGrid.AllowUserToAddRows = false;
            this.userGrid.AllowUserToDeleteRows = false;
            this.userGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.userGrid.Location = new System.Drawing.Point(12, 118);
            this.userGrid.Name = "userGrid";
            this.userGrid.ReadOnly = true;
            this.userGrid.RowHeadersVisible = false;
            this.userGrid.Size = new System.Drawing.Size(728, 240);
            this.userGrid.TabIndex = 4;
            this.userGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.userGrid_CellClick);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 377);
            this.label9.Name = "label9";
            this.label9.Text = "Destination:";
            // 
            // txtDestination
            // 
            this.txtDestination.Location = new System.Drawing.Point(110, 374);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.ReadOnly = true;
            this.txtDestination.Size = new System.Drawing.Size(520, 20);
            this.txtDestination.TabIndex = 5;
            // 
            // btnDestBrowse
            // 
            this.btnDestBrowse.Location = new System.Drawing.Point(640, 372);
            this.btnDestBrowse.Name = "btnDestBrowse";
            this.btnDestBrowse.Size = new System.Drawing.Size(100, 23);
            this.btnDestBrowse.TabIndex = 6;
            this.btnDestBrowse.Text = "Browse...";
            this.btnDestBrowse.Click += new System.EventHandler(this.btnDestBrowse_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 412);
            this.label7.Name = "label7";
            this.label7.Text = "Categories:";
            // 
            // chkEmails
            // 
            this.chkEmails.AutoSize = true;
            this.chkEmails.Checked = true;
            this.chkEmails.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEmails.Location = new System.Drawing.Point(110, 410);
            this.chkEmails.Name = "chkEmails";
            this.chkEmails.TabIndex = 7;
            this.chkEmails.Text = "Emails";
            this.chkEmails.CheckedChanged += new System.EventHandler(this.chkEmails_CheckedChanged);
            // 
            // chkContacts
            // 
            this.chkContacts.AutoSize = true;
            this.chkContacts.Checked = true;
            this.chkContacts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkContacts.Location = new System.Drawing.Point(210, 410);
            this.chkContacts.Name = "chkContacts";
            this.chkContacts.TabIndex = 8;
            this.chkContacts.Text = "Contacts";
            this.chkContacts.CheckedChanged += new System.EventHandler(this.chkContacts_CheckedChanged);
            // 
            // chkCalendar
            // 
            this.chkCalendar.AutoSize = true;
            this.chkCalendar.Checked = true;
            this.chkCalendar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCalendar.Location = new System.Drawing.Point(320, 410);
            this.chkCalendar.Name = "chkCalendar";
            this.chkCalendar.TabIndex = 9;
            this.chkCalendar.Text = "Calendar";
            this.chkCalendar.CheckedChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // chkToDo
            // 
            this.chkToDo.AutoSize = true;
            this.chkToDo.Checked = true;
            this.chkToDo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkToDo.Location = new System.Drawing.Point(430, 410);
            this.chkToDo.Name = "chkToDo";
            this.chkToDo.TabIndex = 10;
            this.chkToDo.Text = "To Do";
            this.chkToDo.CheckedChanged += new System.EventHandler(this.chkToDo_CheckedChanged);
            // 
            // chkJournal
            // 
            this.chkJournal.AutoSize = true;
            this.chkJournal.Checked = true;
            this.chkJournal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkJournal.Location = new System.Drawing.Point(530, 410);
            this.chkJournal.Name = "chkJournal";
            this.chkJournal.TabIndex = 11;
            this.chkJournal.Text = "Journal";
            this.chkJournal.CheckedChanged += new System.EventHandler(this.chkJournal_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 444);
            this.label8.Name = "label8";
            this.label8.Text = "Format:";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.rbEML);
            this.panel7.Controls.Add(this.rbMSG);
            this.panel7.Location = new System.Drawing.Point(110, 438);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(200, 26);
            this.panel7.TabIndex = 12;
            // 
            // rbEML
            // 
            this.rbEML.AutoSize = true;
            this.rbEML.Location = new System.Drawing.Point(0, 4);
            this.rbEML.Name = "rbEML";
            this.rbEML.TabIndex = 0;
            this.rbEML.Text = "EML";
            this.rbEML.CheckedChanged += new System.EventHandler(this.rbEML_CheckedChanged);
            // 
            // rbMSG
            // 
            this.rbMSG.AutoSize = true;
            this.rbMSG.Checked = true;
            this.rbMSG.Location = new System.Drawing.Point(100, 4);
            this.rbMSG.Name = "rbMSG";
            this.rbMSG.TabIndex = 1;
            this.rbMSG.TabStop = true;
            this.rbMSG.Text = "MSG";
            this.rbMSG.CheckedChanged += new System.EventHandler(this.rbMSG_CheckedChanged);
            // 
            // chkFolderHierarchy
            // 
            this.chkFolderHierarchy.AutoSize = true;
            this.chkFolderHierarchy.Checked = true;
            this.chkFolderHierarchy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFolderHierarchy.Location = new System.Drawing.Point(110, 472);
            this.chkFolderHierarchy.Name = "chkFolderHierarchy";
            this.chkFolderHierarchy.TabIndex = 13;
            this.chkFolderHierarchy.Text = "Maintain Folder Hierarchy";
            this.chkFolderHierarchy.CheckedChanged += new System.EventHandler(this.chkFolderHierarchy_CheckedChanged);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 512);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(618, 23);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.Visible = false;
            // 
            // btnInitiate
            // 
            this.btnInitiate.Location = new System.Drawing.Point(640, 512);
            this.btnInitiate.Name = "btnInitiate";
            this.btnInitiate.Size = new System.Drawing.Size(100, 23);
            this.btnInitiate.TabIndex = 14;
            this.btnInitiate.Text = "Initiate";
            this.btnInitiate.Click += new System.EventHandler(this.btnInitiate_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(640, 512);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 23);
            this.btnClose.TabIndex = 15;
            this.btnClose.Text = "Close";
            this.btnClose.Visible = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // loadNSF
            // 
            this.loadNSF.DoWork += new System.ComponentModel.DoWorkEventHandler(this.loadNSF_DoWork);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(760, 550);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtBrowse);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.chkSubFolders);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.countlbl);
            this.Controls.Add(this.userGrid);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtDestination);
            this.Controls.Add(this.btnDestBrowse);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.chkEmails);
            this.Controls.Add(this.chkContacts);
            this.Controls.Add(this.chkCalendar);
            this.Controls.Add(this.chkToDo);
            this.Controls.Add(this.chkJournal);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.chkFolderHierarchy);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnInitiate);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.userGrid)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
