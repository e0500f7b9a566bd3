namespace SCSMEntityExplorer
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageExplorer = new System.Windows.Forms.TabPage();
            this.panelTop = new System.Windows.Forms.Panel();
            this.labelServer = new System.Windows.Forms.Label();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.rbCurrentUser = new System.Windows.Forms.RadioButton();
            this.rbOtherUser = new System.Windows.Forms.RadioButton();
            this.labelDomain = new System.Windows.Forms.Label();
            this.txtDomain = new System.Windows.Forms.TextBox();
            this.labelUsername = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.labelEntityType = new System.Windows.Forms.Label();
            this.comboBoxEntityTypes = new System.Windows.Forms.ComboBox();
            this.btnViewXML = new System.Windows.Forms.Button();
            this.dataGridViewObjects = new System.Windows.Forms.DataGridView();
            this.colObject = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colObjectId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewRelated = new System.Windows.Forms.DataGridView();
            this.colRelationship = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTarget = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageSettings = new System.Windows.Forms.TabPage();
            this.propertyGridSettings = new System.Windows.Forms.PropertyGrid();
            this.tabControlMain.SuspendLayout();
            this.tabPageExplorer.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewObjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRelated)).BeginInit();
            this.tabPageSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageExplorer);
            this.tabControlMain.Controls.Add(this.tabPageSettings);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(984, 661);
            this.tabControlMain.TabIndex = 0;
            // 
            // tabPageExplorer
            // 
            this.tabPageExplorer.Controls.Add(this.dataGridViewObjects);
            this.tabPageExplorer.Controls.Add(this.dataGridViewRelated);
            this.tabPageExplorer.Controls.Add(this.panelTop);
            this.tabPageExplorer.Location = new System.Drawing.Point(4, 22);
            this.tabPageExplorer.Name = "tabPageExplorer";
            this.tabPageExplorer.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageExplorer.Size = new System.Drawing.Size(976, 635);
            this.tabPageExplorer.TabIndex = 0;
            this.tabPageExplorer.Text = "Explorer";
            this.tabPageExplorer.UseVisualStyleBackColor = true;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.labelServer);
            this.panelTop.Controls.Add(this.txtServer);
            this.panelTop.Controls.Add(this.rbCurrentUser);
            this.panelTop.Controls.Add(this.rbOtherUser);
            this.panelTop.Controls.Add(this.labelDomain);
            this.panelTop.Controls.Add(this.txtDomain);
            this.panelTop.Controls.Add(this.labelUsername);
            this.panelTop.Controls.Add(this.txtUsername);
            this.panelTop.Controls.Add(this.labelPassword);
            this.panelTop.Controls.Add(this.txtPassword);
            this.panelTop.Controls.Add(this.btnConnect);
            this.panelTop.Controls.Add(this.labelEntityType);
            this.panelTop.Controls.Add(this.comboBoxEntityTypes);
            this.panelTop.Controls.Add(this.btnViewXML);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(3, 3);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(970, 64);
            this.panelTop.TabIndex = 0;
            // 
            // labelServer
            // 
            this.labelServer.AutoSize = true;
            this.labelServer.Location = new System.Drawing.Point(3, 11);
            this.labelServer.Name = "labelServer";
            this.labelServer.Size = new System.Drawing.Size(41, 13);
            this.labelServer.TabIndex = 0;
            this.labelServer.Text = "Server:";
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(75, 8);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(140, 20);
            this.txtServer.TabIndex = 1;
            // 
            // rbCurrentUser
            // 
            this.rbCurrentUser.AutoSize = true;
            this.rbCurrentUser.Checked = true;
            this.rbCurrentUser.Location = new System.Drawing.Point(225, 9);
            this.rbCurrentUser.Name = "rbCurrentUser";
            this.rbCurrentUser.Size = new System.Drawing.Size(84, 17);
            this.rbCurrentUser.TabIndex = 2;
            this.rbCurrentUser.TabStop = true;
            this.rbCurrentUser.Text = "Current user";
            // 
            // rbOtherUser
            // 
            this.rbOtherUser.AutoSize = true;
            this.rbOtherUser.Location = new System.Drawing.Point(320, 9);
            this.rbOtherUser.Name = "rbOtherUser";
            this.rbOtherUser.Size = new System.Drawing.Size(76, 17);
            this.rbOtherUser.TabIndex = 3;
            this.rbOtherUser.Text = "Other user";
            // 
            // labelDomain
            // 
            this.labelDomain.AutoSize = true;
            this.labelDomain.Location = new System.Drawing.Point(405, 11);
            this.labelDomain.Name = "labelDomain";
            this.labelDomain.Size = new System.Drawing.Size(46, 13);
            this.labelDomain.TabIndex = 4;
            this.labelDomain.Text = "Domain:";
            // 
            // txtDomain
            // 
            this.txtDomain.Location = new System.Drawing.Point(457, 8);
            this.txtDomain.Name = "txtDomain";
            this.txtDomain.Size = new System.Drawing.Size(90, 20);
            this.txtDomain.TabIndex = 5;
            // 
            // labelUsername
            // 
            this.labelUsername.AutoSize = true;
            this.labelUsername.Location = new System.Drawing.Point(555, 11);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Size = new System.Drawing.Size(58, 13);
            this.labelUsername.TabIndex = 6;
            this.labelUsername.Text = "Username:";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(619, 8);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(90, 20);
            this.txtUsername.TabIndex = 7;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(717, 11);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(56, 13);
            this.labelPassword.TabIndex = 8;
            this.labelPassword.Text = "Password:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(779, 8);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(90, 20);
            this.txtPassword.TabIndex = 9;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(880, 6);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(75, 23);
            this.btnConnect.TabIndex = 10;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // labelEntityType
            // 
            this.labelEntityType.AutoSize = true;
            this.labelEntityType.Location = new System.Drawing.Point(3, 40);
            this.labelEntityType.Name = "labelEntityType";
            this.labelEntityType.Size = new System.Drawing.Size(63, 13);
            this.labelEntityType.TabIndex = 11;
            this.labelEntityType.Text = "Entity Type:";
            // 
            // comboBoxEntityTypes
            // 
            this.comboBoxEntityTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEntityTypes.Location = new System.Drawing.Point(75, 37);
            this.comboBoxEntityTypes.Name = "comboBoxEntityTypes";
            this.comboBoxEntityTypes.Size = new System.Drawing.Size(472, 21);
            this.comboBoxEntityTypes.TabIndex = 12;
            this.comboBoxEntityTypes.SelectedIndexChanged += new System.EventHandler(this.comboBoxEntityTypes_SelectedIndexChanged);
            // 
            // btnViewXML
            // 
            this.btnViewXML.Location = new System.Drawing.Point(555, 35);
            this.btnViewXML.Name = "btnViewXML";
            this.btnViewXML.Size = new System.Drawing.Size(154, 23);
            this.btnViewXML.TabIndex = 13;
            this.btnViewXML.Text = "View Management Pack XML";
            this.btnViewXML.UseVisualStyleBackColor = true;
            this.btnViewXML.Click += new System.EventHandler(this.btnViewXML_Click);
            // 
            // dataGridViewObjects
            // 
            this.dataGridViewObjects.AllowUserToAddRows = false;
            this.dataGridViewObjects.AllowUserToDeleteRows = false;
            this.dataGridViewObjects.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridViewObjects.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewObjects.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colObject,
            this.colObjectId});
            this.dataGridViewObjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewObjects.Location = new System.Drawing.Point(3, 67);
            this.dataGridViewObjects.MultiSelect = false;
            this.dataGridViewObjects.Name = "dataGridViewObjects";
            this.dataGridViewObjects.ReadOnly = true;
            this.dataGridViewObjects.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewObjects.Size = new System.Drawing.Size(970, 365);
            this.dataGridViewObjects.TabIndex = 1;
            this.dataGridViewObjects.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewObjects_CellContentClick);
            this.dataGridViewObjects.SelectionChanged += new System.EventHandler(this.dataGridViewObjects_SelectionChanged);
            // 
            // colObject
            // 
            this.colObject.HeaderText = "Object";
            this.colObject.Name = "colObject";
            this.colObject.ReadOnly = true;
            this.colObject.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colObjectId
            // 
            this.colObjectId.HeaderText = "Id";
            this.colObjectId.Name = "colObjectId";
            this.colObjectId.ReadOnly = true;
            // 
            // dataGridViewRelated
            // 
            this.dataGridViewRelated.AllowUserToAddRows = false;
            this.dataGridViewRelated.AllowUserToDeleteRows = false;
            this.dataGridViewRelated.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridViewRelated.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRelated.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRelationship,
            this.colSource,
            this.colTarget});
            this.dataGridViewRelated.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridViewRelated.Location = new System.Drawing.Point(3, 432);
            this.dataGridViewRelated.Name = "dataGridViewRelated";
            this.dataGridViewRelated.ReadOnly = true;
            this.dataGridViewRelated.Size = new System.Drawing.Size(970, 200);
            this.dataGridViewRelated.TabIndex = 2;
            // 
            // colRelationship
            // 
            this.colRelationship.HeaderText = "Relationship";
            this.colRelationship.Name = "colRelationship";
            this.colRelationship.ReadOnly = true;
            // 
            // colSource
            // 
            this.colSource.HeaderText = "Source";
            this.colSource.Name = "colSource";
            this.colSource.ReadOnly = true;
            // 
            // colTarget
            // 
            this.colTarget.HeaderText = "Target";
            this.colTarget.Name = "colTarget";
            this.colTarget.ReadOnly = true;
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.Controls.Add(this.propertyGridSettings);
            this.tabPageSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPageSettings.Name = "tabPageSettings";
            this.tabPageSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSettings.Size = new System.Drawing.Size(976, 635);
            this.tabPageSettings.TabIndex = 1;
            this.tabPageSettings.Text = "Settings";
            this.tabPageSettings.UseVisualStyleBackColor = true;
            // 
            // propertyGridSettings
            // 
            this.propertyGridSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridSettings.Location = new System.Drawing.Point(3, 3);
            this.propertyGridSettings.Name = "propertyGridSettings";
            this.propertyGridSettings.Size = new System.Drawing.Size(970, 629);
            this.propertyGridSettings.TabIndex = 0;
            this.propertyGridSettings.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGridSettings_PropertyValueChanged);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.tabControlMain);
            this.Name = "frmMain";
            this.Text = "SCSM Entity Explorer";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.tabControlMain.ResumeLayout(false);
            this.tabPageExplorer.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewObjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRelated)).EndInit();
            this.tabPageSettings.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageExplorer;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label labelServer;
        private System.Windows.Forms.TextBox txtServer;
        private System.Windows.Forms.RadioButton rbCurrentUser;
        private System.Windows.Forms.RadioButton rbOtherUser;
        private System.Windows.Forms.Label labelDomain;
        private System.Windows.Forms.TextBox txtDomain;
        private System.Windows.Forms.Label labelUsername;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Label labelEntityType;
        private System.Windows.Forms.ComboBox comboBoxEntityTypes;
        private System.Windows.Forms.Button btnViewXML;
        private System.Windows.Forms.DataGridView dataGridViewObjects;
        private System.Windows.Forms.DataGridViewLinkColumn colObject;
        private System.Windows.Forms.DataGridViewTextBoxColumn colObjectId;
        private System.Windows.Forms.DataGridView dataGridViewRelated;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRelationship;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTarget;
        private System.Windows.Forms.TabPage tabPageSettings;
        private System.Windows.Forms.PropertyGrid propertyGridSettings;
    }
}
