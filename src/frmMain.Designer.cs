namespace MapShotPackMaker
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
            this.lblId = new System.Windows.Forms.Label();
            this.txtId = new System.Windows.Forms.TextBox();
            this.lblFirst = new System.Windows.Forms.Label();
            this.txtFirst = new System.Windows.Forms.TextBox();
            this.lblLast = new System.Windows.Forms.Label();
            this.txtLast = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblIcq = new System.Windows.Forms.Label();
            this.txtIcq = new System.Windows.Forms.TextBox();
            this.lblUrl = new System.Windows.Forms.Label();
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.lblFilename = new System.Windows.Forms.Label();
            this.txtFilename = new System.Windows.Forms.TextBox();
            this.lblGame = new System.Windows.Forms.Label();
            this.txtGame = new System.Windows.Forms.TextBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.lblMods = new System.Windows.Forms.Label();
            this.txtMods = new System.Windows.Forms.TextBox();
            this.lblDefaultPics = new System.Windows.Forms.Label();
            this.ucDefaultPics = new MapShotPackMaker.ucDragDropDataGrid();
            this.lblMaps = new System.Windows.Forms.Label();
            this.ucMaps = new MapShotPackMaker.ucDragDropDataGrid();
            this.btnSave = new System.Windows.Forms.Button();
            this.sfdPack = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // lblId
            // 
            this.lblId.AutoSize = true;
            this.lblId.Location = new System.Drawing.Point(12, 15);
            this.lblId.Name = "lblId";
            this.lblId.Size = new System.Drawing.Size(48, 13);
            this.lblId.TabIndex = 0;
            this.lblId.Text = "Pack ID:";
            // 
            // txtId
            // 
            this.txtId.Location = new System.Drawing.Point(100, 12);
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(260, 20);
            this.txtId.TabIndex = 1;
            // 
            // lblFirst
            // 
            this.lblFirst.AutoSize = true;
            this.lblFirst.Location = new System.Drawing.Point(12, 41);
            this.lblFirst.Name = "lblFirst";
            this.lblFirst.Size = new System.Drawing.Size(66, 13);
            this.lblFirst.TabIndex = 2;
            this.lblFirst.Text = "First Name:";
            // 
            // txtFirst
            // 
            this.txtFirst.Location = new System.Drawing.Point(100, 38);
            this.txtFirst.Name = "txtFirst";
            this.txtFirst.Size = new System.Drawing.Size(260, 20);
            this.txtFirst.TabIndex = 3;
            // 
            // lblLast
            // 
            this.lblLast.AutoSize = true;
            this.lblLast.Location = new System.Drawing.Point(12, 67);
            this.lblLast.Name = "lblLast";
            this.lblLast.Size = new System.Drawing.Size(60, 13);
            this.lblLast.TabIndex = 4;
            this.lblLast.Text = "Last Name:";
            // 
            // txtLast
            // 
            this.txtLast.Location = new System.Drawing.Point(100, 64);
            this.txtLast.Name = "txtLast";
            this.txtLast.Size = new System.Drawing.Size(260, 20);
            this.txtLast.TabIndex = 5;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(12, 93);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(42, 13);
            this.lblEmail.TabIndex = 6;
            this.lblEmail.Text = "E-mail:";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(100, 90);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(260, 20);
            this.txtEmail.TabIndex = 7;
            // 
            // lblIcq
            // 
            this.lblIcq.AutoSize = true;
            this.lblIcq.Location = new System.Drawing.Point(12, 119);
            this.lblIcq.Name = "lblIcq";
            this.lblIcq.Size = new System.Drawing.Size(66, 13);
            this.lblIcq.TabIndex = 8;
            this.lblIcq.Text = "ICQ Number:";
            // 
            // txtIcq
            // 
            this.txtIcq.Location = new System.Drawing.Point(100, 116);
            this.txtIcq.Name = "txtIcq";
            this.txtIcq.Size = new System.Drawing.Size(260, 20);
            this.txtIcq.TabIndex = 9;
            // 
            // lblUrl
            // 
            this.lblUrl.AutoSize = true;
            this.lblUrl.Location = new System.Drawing.Point(12, 145);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Size = new System.Drawing.Size(60, 13);
            this.lblUrl.TabIndex = 10;
            this.lblUrl.Text = "Home Page:";
            // 
            // txtUrl
            // 
            this.txtUrl.Location = new System.Drawing.Point(100, 142);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(260, 20);
            this.txtUrl.TabIndex = 11;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(380, 15);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(36, 13);
            this.lblTitle.TabIndex = 12;
            this.lblTitle.Text = "Title:";
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(460, 12);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(260, 20);
            this.txtTitle.TabIndex = 13;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(380, 41);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(48, 13);
            this.lblVersion.TabIndex = 14;
            this.lblVersion.Text = "Version:";
            // 
            // txtVersion
            // 
            this.txtVersion.Location = new System.Drawing.Point(460, 38);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Size = new System.Drawing.Size(260, 20);
            this.txtVersion.TabIndex = 15;
            // 
            // lblFilename
            // 
            this.lblFilename.AutoSize = true;
            this.lblFilename.Location = new System.Drawing.Point(380, 67);
            this.lblFilename.Name = "lblFilename";
            this.lblFilename.Size = new System.Drawing.Size(60, 13);
            this.lblFilename.TabIndex = 16;
            this.lblFilename.Text = "File Name:";
            // 
            // txtFilename
            // 
            this.txtFilename.Location = new System.Drawing.Point(460, 64);
            this.txtFilename.Name = "txtFilename";
            this.txtFilename.Size = new System.Drawing.Size(260, 20);
            this.txtFilename.TabIndex = 17;
            // 
            // lblGame
            // 
            this.lblGame.AutoSize = true;
            this.lblGame.Location = new System.Drawing.Point(380, 93);
            this.lblGame.Name = "lblGame";
            this.lblGame.Size = new System.Drawing.Size(30, 13);
            this.lblGame.TabIndex = 18;
            this.lblGame.Text = "Game:";
            // 
            // txtGame
            // 
            this.txtGame.Location = new System.Drawing.Point(460, 90);
            this.txtGame.Name = "txtGame";
            this.txtGame.Size = new System.Drawing.Size(260, 20);
            this.txtGame.TabIndex = 19;
            // 
            // lblComments
            // 
            this.lblComments.AutoSize = true;
            this.lblComments.Location = new System.Drawing.Point(380, 119);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(54, 13);
            this.lblComments.TabIndex = 20;
            this.lblComments.Text = "Comments:";
            // 
            // txtComments
            // 
            this.txtComments.Location = new System.Drawing.Point(460, 116);
            this.txtComments.Name = "txtComments";
            this.txtComments.Size = new System.Drawing.Size(260, 20);
            this.txtComments.TabIndex = 21;
            // 
            // lblMods
            // 
            this.lblMods.AutoSize = true;
            this.lblMods.Location = new System.Drawing.Point(740, 12);
            this.lblMods.Name = "lblMods";
            this.lblMods.Size = new System.Drawing.Size(162, 13);
            this.lblMods.TabIndex = 22;
            this.lblMods.Text = "Modifications (one a line):";
            // 
            // txtMods
            // 
            this.txtMods.Location = new System.Drawing.Point(740, 32);
            this.txtMods.Multiline = true;
            this.txtMods.Name = "txtMods";
            this.txtMods.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMods.Size = new System.Drawing.Size(230, 112);
            this.txtMods.TabIndex = 23;
            // 
            // lblDefaultPics
            // 
            this.lblDefaultPics.AutoSize = true;
            this.lblDefaultPics.Location = new System.Drawing.Point(12, 170);
            this.lblDefaultPics.Name = "lblDefaultPics";
            this.lblDefaultPics.Size = new System.Drawing.Size(90, 13);
            this.lblDefaultPics.TabIndex = 24;
            this.lblDefaultPics.Text = "Default Images:";
            // 
            // ucDefaultPics
            // 
            this.ucDefaultPics.AllowDrop = true;
            this.ucDefaultPics.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDefaultPics.Location = new System.Drawing.Point(12, 190);
            this.ucDefaultPics.Name = "ucDefaultPics";
            this.ucDefaultPics.Size = new System.Drawing.Size(958, 110);
            this.ucDefaultPics.TabIndex = 25;
            // 
            // lblMaps
            // 
            this.lblMaps.AutoSize = true;
            this.lblMaps.Location = new System.Drawing.Point(12, 310);
            this.lblMaps.Name = "lblMaps";
            this.lblMaps.Size = new System.Drawing.Size(30, 13);
            this.lblMaps.TabIndex = 26;
            this.lblMaps.Text = "Maps:";
            // 
            // ucMaps
            // 
            this.ucMaps.AllowDrop = true;
            this.ucMaps.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucMaps.Location = new System.Drawing.Point(12, 330);
            this.ucMaps.Name = "ucMaps";
            this.ucMaps.Size = new System.Drawing.Size(958, 330);
            this.ucMaps.TabIndex = 27;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(850, 668);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 23);
            this.btnSave.TabIndex = 28;
            this.btnSave.Text = "Save Pack...";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // sfdPack
            // 
            this.sfdPack.DefaultExt = "xml";
            this.sfdPack.Filter = "XML files (*.xml)|*.xml";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 703);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.ucMaps);
            this.Controls.Add(this.lblMaps);
            this.Controls.Add(this.ucDefaultPics);
            this.Controls.Add(this.lblDefaultPics);
            this.Controls.Add(this.txtMods);
            this.Controls.Add(this.lblMods);
            this.Controls.Add(this.txtComments);
            this.Controls.Add(this.lblComments);
            this.Controls.Add(this.txtGame);
            this.Controls.Add(this.lblGame);
            this.Controls.Add(this.txtFilename);
            this.Controls.Add(this.lblFilename);
            this.Controls.Add(this.txtVersion);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtUrl);
            this.Controls.Add(this.lblUrl);
            this.Controls.Add(this.txtIcq);
            this.Controls.Add(this.lblIcq);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtLast);
            this.Controls.Add(this.lblLast);
            this.Controls.Add(this.txtFirst);
            this.Controls.Add(this.lblFirst);
            this.Controls.Add(this.txtId);
            this.Controls.Add(this.lblId);
            this.Name = "frmMain";
            this.Text = "MapShot Pack Maker";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblId;
        internal System.Windows.Forms.TextBox txtId;
        private System.Windows.Forms.Label lblFirst;
        internal System.Windows.Forms.TextBox txtFirst;
        private System.Windows.Forms.Label lblLast;
        internal System.Windows.Forms.TextBox txtLast;
        private System.Windows.Forms.Label lblEmail;
        internal System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblIcq;
        internal System.Windows.Forms.TextBox txtIcq;
        private System.Windows.Forms.Label lblUrl;
        internal System.Windows.Forms.TextBox txtUrl;
        private System.Windows.Forms.Label lblTitle;
        internal System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label lblVersion;
        internal System.Windows.Forms.TextBox txtVersion;
        private System.Windows.Forms.Label lblFilename;
        internal System.Windows.Forms.TextBox txtFilename;
        private System.Windows.Forms.Label lblGame;
        internal System.Windows.Forms.TextBox txtGame;
        private System.Windows.Forms.Label lblComments;
        internal System.Windows.Forms.TextBox txtComments;
        private System.Windows.Forms.Label lblMods;
        internal System.Windows.Forms.TextBox txtMods;
        private System.Windows.Forms.Label lblDefaultPics;
        internal MapShotPackMaker.ucDragDropDataGrid ucDefaultPics;
        private System.Windows.Forms.Label lblMaps;
        internal MapShotPackMaker.ucDragDropDataGrid ucMaps;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.SaveFileDialog sfdPack;
    }
}
