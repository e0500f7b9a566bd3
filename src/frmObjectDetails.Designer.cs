namespace SCSMEntityExplorer
{
    partial class frmObjectDetails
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
            this.dataGridViewObjectDetails = new System.Windows.Forms.DataGridView();
            this.colODProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colODValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageObject = new System.Windows.Forms.TabPage();
            this.tabPageRelatedSource = new System.Windows.Forms.TabPage();
            this.dataGridViewRelatedSource = new System.Windows.Forms.DataGridView();
            this.colRSRelationship = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRSObject = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colRSRelationshipId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRSObjectId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageRelatedTarget = new System.Windows.Forms.TabPage();
            this.dataGridViewRelatedTarget = new System.Windows.Forms.DataGridView();
            this.colRTRelationship = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRTObject = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colRTRelationshipId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRTObjectId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewObjectDetails)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.tabPageObject.SuspendLayout();
            this.tabPageRelatedSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRelatedSource)).BeginInit();
            this.tabPageRelatedTarget.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRelatedTarget)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewObjectDetails
            // 
            this.dataGridViewObjectDetails.AllowUserToAddRows = false;
            this.dataGridViewObjectDetails.AllowUserToDeleteRows = false;
            this.dataGridViewObjectDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridViewObjectDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewObjectDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colODProperty,
            this.colODValue});
            this.dataGridViewObjectDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewObjectDetails.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewObjectDetails.Name = "dataGridViewObjectDetails";
            this.dataGridViewObjectDetails.ReadOnly = true;
            this.dataGridViewObjectDetails.Size = new System.Drawing.Size(670, 729);
            this.dataGridViewObjectDetails.TabIndex = 0;
            // 
            // colODProperty
            // 
            this.colODProperty.HeaderText = "Property";
            this.colODProperty.Name = "colODProperty";
            this.colODProperty.ReadOnly = true;
            this.colODProperty.Width = 71;
            // 
            // colODValue
            // 
            this.colODValue.HeaderText = "Value";
            this.colODValue.Name = "colODValue";
            this.colODValue.ReadOnly = true;
            this.colODValue.Width = 59;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageObject);
            this.tabControlMain.Controls.Add(this.tabPageRelatedSource);
            this.tabControlMain.Controls.Add(this.tabPageRelatedTarget);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(684, 761);
            this.tabControlMain.TabIndex = 1;
            // 
            // tabPageObject
            // 
            this.tabPageObject.Controls.Add(this.dataGridViewObjectDetails);
            this.tabPageObject.Location = new System.Drawing.Point(4, 22);
            this.tabPageObject.Name = "tabPageObject";
            this.tabPageObject.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageObject.Size = new System.Drawing.Size(676, 735);
            this.tabPageObject.TabIndex = 0;
            this.tabPageObject.Text = "Object Details";
            this.tabPageObject.UseVisualStyleBackColor = true;
            // 
            // tabPageRelatedSource
            // 
            this.tabPageRelatedSource.Controls.Add(this.dataGridViewRelatedSource);
            this.tabPageRelatedSource.Location = new System.Drawing.Point(4, 22);
            this.tabPageRelatedSource.Name = "tabPageRelatedSource";
            this.tabPageRelatedSource.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRelatedSource.Size = new System.Drawing.Size(676, 735);
            this.tabPageRelatedSource.TabIndex = 1;
            this.tabPageRelatedSource.Text = "Related Objects by Source";
            this.tabPageRelatedSource.UseVisualStyleBackColor = true;
            // 
            // dataGridViewRelatedSource
            // 
            this.dataGridViewRelatedSource.AllowUserToAddRows = false;
            this.dataGridViewRelatedSource.AllowUserToDeleteRows = false;
            this.dataGridViewRelatedSource.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridViewRelatedSource.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRelatedSource.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRSRelationship,
            this.colRSObject,
            this.colRSRelationshipId,
            this.colRSObjectId});
            this.dataGridViewRelatedSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewRelatedSource.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewRelatedSource.Name = "dataGridViewRelatedSource";
            this.dataGridViewRelatedSource.ReadOnly = true;
            this.dataGridViewRelatedSource.Size = new System.Drawing.Size(670, 729);
            this.dataGridViewRelatedSource.TabIndex = 0;
            this.dataGridViewRelatedSource.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewRelatedSource_CellContentClick);
            // 
            // colRSRelationship
            // 
            this.colRSRelationship.HeaderText = "Relationship";
            this.colRSRelationship.Name = "colRSRelationship";
            this.colRSRelationship.ReadOnly = true;
            this.colRSRelationship.Width = 90;
            // 
            // colRSObject
            // 
            this.colRSObject.HeaderText = "Object";
            this.colRSObject.Name = "colRSObject";
            this.colRSObject.ReadOnly = true;
            this.colRSObject.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colRSObject.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colRSObject.Width = 63;
            // 
            // colRSRelationshipId
            // 
            this.colRSRelationshipId.HeaderText = "Relationship Id";
            this.colRSRelationshipId.Name = "colRSRelationshipId";
            this.colRSRelationshipId.ReadOnly = true;
            this.colRSRelationshipId.Width = 102;
            // 
            // colRSObjectId
            // 
            this.colRSObjectId.HeaderText = "Object Id";
            this.colRSObjectId.Name = "colRSObjectId";
            this.colRSObjectId.ReadOnly = true;
            this.colRSObjectId.Width = 75;
            // 
            // tabPageRelatedTarget
            // 
            this.tabPageRelatedTarget.Controls.Add(this.dataGridViewRelatedTarget);
            this.tabPageRelatedTarget.Location = new System.Drawing.Point(4, 22);
            this.tabPageRelatedTarget.Name = "tabPageRelatedTarget";
            this.tabPageRelatedTarget.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRelatedTarget.Size = new System.Drawing.Size(676, 735);
            this.tabPageRelatedTarget.TabIndex = 2;
            this.tabPageRelatedTarget.Text = "Related Objects by Target";
            this.tabPageRelatedTarget.UseVisualStyleBackColor = true;
            // 
            // dataGridViewRelatedTarget
            // 
            this.dataGridViewRelatedTarget.AllowUserToAddRows = false;
            this.dataGridViewRelatedTarget.AllowUserToDeleteRows = false;
            this.dataGridViewRelatedTarget.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridViewRelatedTarget.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRelatedTarget.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRTRelationship,
            this.colRTObject,
            this.colRTRelationshipId,
            this.colRTObjectId});
            this.dataGridViewRelatedTarget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewRelatedTarget.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewRelatedTarget.Name = "dataGridViewRelatedTarget";
            this.dataGridViewRelatedTarget.ReadOnly = true;
            this.dataGridViewRelatedTarget.Size = new System.Drawing.Size(670, 729);
            this.dataGridViewRelatedTarget.TabIndex = 1;
            this.dataGridViewRelatedTarget.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewRelatedTarget_CellContentClick);
            // 
            // colRTRelationship
            // 
            this.colRTRelationship.HeaderText = "Relationship";
            this.colRTRelationship.Name = "colRTRelationship";
            this.colRTRelationship.ReadOnly = true;
            this.colRTRelationship.Width = 90;
            // 
            // colRTObject
            // 
            this.colRTObject.HeaderText = "Object";
            this.colRTObject.Name = "colRTObject";
            this.colRTObject.ReadOnly = true;
            this.colRTObject.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colRTObject.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colRTObject.Width = 63;
            // 
            // colRTRelationshipId
            // 
            this.colRTRelationshipId.HeaderText = "Relationship Id";
            this.colRTRelationshipId.Name = "colRTRelationshipId";
            this.colRTRelationshipId.ReadOnly = true;
            this.colRTRelationshipId.Width = 102;
            // 
            // colRTObjectId
            // 
            this.colRTObjectId.HeaderText = "Object Id";
            this.colRTObjectId.Name = "colRTObjectId";
            this.colRTObjectId.ReadOnly = true;
            this.colRTObjectId.Width = 75;
            // 
            // frmObjectDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 761);
            this.Controls.Add(this.tabControlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmObjectDetails";
            this.Text = "Object Details";
            this.Load += new System.EventHandler(this.frmObjectDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewObjectDetails)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.tabPageObject.ResumeLayout(false);
            this.tabPageRelatedSource.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRelatedSource)).EndInit();
            this.tabPageRelatedTarget.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRelatedTarget)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewObjectDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn colODProperty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colODValue;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageObject;
        private System.Windows.Forms.TabPage tabPageRelatedSource;
        private System.Windows.Forms.DataGridView dataGridViewRelatedSource;
        private System.Windows.Forms.TabPage tabPageRelatedTarget;
        private System.Windows.Forms.DataGridView dataGridViewRelatedTarget;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRSRelationship;
        private System.Windows.Forms.DataGridViewLinkColumn colRSObject;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRSRelationshipId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRSObjectId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRTRelationship;
        private System.Windows.Forms.DataGridViewLinkColumn colRTObject;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRTRelationshipId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRTObjectId;

    }
}
