namespace cvSender
{
    partial class cvsend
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cvsend));
            this.idTipoAzienda = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.filterCategory = new System.Windows.Forms.CheckBox();
            this.cbSkipSent = new System.Windows.Forms.CheckBox();
            this.cbSkipAlreadyContacted = new System.Windows.Forms.CheckBox();
            this.cbLastSubmissionBefore = new System.Windows.Forms.CheckBox();
            this.lastSubmissionDate = new System.Windows.Forms.DateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbUseCustom = new System.Windows.Forms.CheckBox();
            this.tbPersonalInfo = new System.Windows.Forms.TextBox();
            this.tbPresentation = new System.Windows.Forms.TextBox();
            this.tbSubject = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbSendPersonalInfo = new System.Windows.Forms.CheckBox();
            this.cbSendPresentation = new System.Windows.Forms.CheckBox();
            this.cboxAttachment = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbSMTP = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // idTipoAzienda
            // 
            this.idTipoAzienda.FormattingEnabled = true;
            this.idTipoAzienda.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.idTipoAzienda.Location = new System.Drawing.Point(124, 17);
            this.idTipoAzienda.Name = "idTipoAzienda";
            this.idTipoAzienda.Size = new System.Drawing.Size(418, 21);
            this.idTipoAzienda.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.filterCategory);
            this.groupBox2.Controls.Add(this.cbSkipSent);
            this.groupBox2.Controls.Add(this.cbSkipAlreadyContacted);
            this.groupBox2.Controls.Add(this.cbLastSubmissionBefore);
            this.groupBox2.Controls.Add(this.lastSubmissionDate);
            this.groupBox2.Controls.Add(this.idTipoAzienda);
            this.groupBox2.Location = new System.Drawing.Point(4, 68);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(549, 133);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Filters";
            // 
            // filterCategory
            // 
            this.filterCategory.AutoSize = true;
            this.filterCategory.Location = new System.Drawing.Point(6, 19);
            this.filterCategory.Name = "filterCategory";
            this.filterCategory.Size = new System.Drawing.Size(114, 17);
            this.filterCategory.TabIndex = 9;
            this.filterCategory.Text = "Company category";
            this.filterCategory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.filterCategory.UseVisualStyleBackColor = true;
            // 
            // cbSkipSent
            // 
            this.cbSkipSent.AutoSize = true;
            this.cbSkipSent.Location = new System.Drawing.Point(6, 39);
            this.cbSkipSent.Name = "cbSkipSent";
            this.cbSkipSent.Size = new System.Drawing.Size(107, 17);
            this.cbSkipSent.TabIndex = 8;
            this.cbSkipSent.Text = "Skip already sent";
            this.cbSkipSent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbSkipSent.UseVisualStyleBackColor = true;
            this.cbSkipSent.CheckStateChanged += new System.EventHandler(this.cbSkipSent_CheckStateChanged);
            // 
            // cbSkipAlreadyContacted
            // 
            this.cbSkipAlreadyContacted.AutoSize = true;
            this.cbSkipAlreadyContacted.Location = new System.Drawing.Point(6, 111);
            this.cbSkipAlreadyContacted.Name = "cbSkipAlreadyContacted";
            this.cbSkipAlreadyContacted.Size = new System.Drawing.Size(135, 17);
            this.cbSkipAlreadyContacted.TabIndex = 4;
            this.cbSkipAlreadyContacted.Text = "Skip already contacted";
            this.cbSkipAlreadyContacted.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbSkipAlreadyContacted.UseVisualStyleBackColor = true;
            // 
            // cbLastSubmissionBefore
            // 
            this.cbLastSubmissionBefore.AutoSize = true;
            this.cbLastSubmissionBefore.Location = new System.Drawing.Point(6, 62);
            this.cbLastSubmissionBefore.Name = "cbLastSubmissionBefore";
            this.cbLastSubmissionBefore.Size = new System.Drawing.Size(133, 17);
            this.cbLastSubmissionBefore.TabIndex = 7;
            this.cbLastSubmissionBefore.Text = "Last submission before";
            this.cbLastSubmissionBefore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbLastSubmissionBefore.UseVisualStyleBackColor = true;
            // 
            // lastSubmissionDate
            // 
            this.lastSubmissionDate.Location = new System.Drawing.Point(6, 85);
            this.lastSubmissionDate.Name = "lastSubmissionDate";
            this.lastSubmissionDate.Size = new System.Drawing.Size(200, 20);
            this.lastSubmissionDate.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cbUseCustom);
            this.groupBox1.Controls.Add(this.tbPersonalInfo);
            this.groupBox1.Controls.Add(this.tbPresentation);
            this.groupBox1.Controls.Add(this.tbSubject);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cbSendPersonalInfo);
            this.groupBox1.Controls.Add(this.cbSendPresentation);
            this.groupBox1.Controls.Add(this.cboxAttachment);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(4, 202);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(549, 250);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Curriculum";
            // 
            // cbUseCustom
            // 
            this.cbUseCustom.AutoSize = true;
            this.cbUseCustom.Enabled = false;
            this.cbUseCustom.Location = new System.Drawing.Point(124, 101);
            this.cbUseCustom.Name = "cbUseCustom";
            this.cbUseCustom.Size = new System.Drawing.Size(129, 17);
            this.cbUseCustom.TabIndex = 11;
            this.cbUseCustom.Text = "Use category custom ";
            this.cbUseCustom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbUseCustom.UseVisualStyleBackColor = true;
            this.cbUseCustom.CheckedChanged += new System.EventHandler(this.cbUseCustom_CheckedChanged);
            // 
            // tbPersonalInfo
            // 
            this.tbPersonalInfo.Enabled = false;
            this.tbPersonalInfo.Location = new System.Drawing.Point(272, 124);
            this.tbPersonalInfo.Multiline = true;
            this.tbPersonalInfo.Name = "tbPersonalInfo";
            this.tbPersonalInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbPersonalInfo.Size = new System.Drawing.Size(271, 119);
            this.tbPersonalInfo.TabIndex = 10;
            // 
            // tbPresentation
            // 
            this.tbPresentation.Enabled = false;
            this.tbPresentation.Location = new System.Drawing.Point(6, 124);
            this.tbPresentation.Multiline = true;
            this.tbPresentation.Name = "tbPresentation";
            this.tbPresentation.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbPresentation.Size = new System.Drawing.Size(260, 119);
            this.tbPresentation.TabIndex = 8;
            // 
            // tbSubject
            // 
            this.tbSubject.Location = new System.Drawing.Point(6, 33);
            this.tbSubject.Name = "tbSubject";
            this.tbSubject.Size = new System.Drawing.Size(537, 20);
            this.tbSubject.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Mail Subject";
            // 
            // cbSendPersonalInfo
            // 
            this.cbSendPersonalInfo.AutoSize = true;
            this.cbSendPersonalInfo.Location = new System.Drawing.Point(272, 101);
            this.cbSendPersonalInfo.Name = "cbSendPersonalInfo";
            this.cbSendPersonalInfo.Size = new System.Drawing.Size(114, 17);
            this.cbSendPersonalInfo.TabIndex = 7;
            this.cbSendPersonalInfo.Text = "Send personal info";
            this.cbSendPersonalInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbSendPersonalInfo.UseVisualStyleBackColor = true;
            this.cbSendPersonalInfo.CheckedChanged += new System.EventHandler(this.cbSendPersonalInfo_CheckedChanged);
            // 
            // cbSendPresentation
            // 
            this.cbSendPresentation.AutoSize = true;
            this.cbSendPresentation.Location = new System.Drawing.Point(6, 101);
            this.cbSendPresentation.Name = "cbSendPresentation";
            this.cbSendPresentation.Size = new System.Drawing.Size(112, 17);
            this.cbSendPresentation.TabIndex = 9;
            this.cbSendPresentation.Text = "Send presentation";
            this.cbSendPresentation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbSendPresentation.UseVisualStyleBackColor = true;
            this.cbSendPresentation.CheckStateChanged += new System.EventHandler(this.cbSendPresentation_CheckStateChanged);
            // 
            // cboxAttachment
            // 
            this.cboxAttachment.FormattingEnabled = true;
            this.cboxAttachment.ItemHeight = 13;
            this.cboxAttachment.Location = new System.Drawing.Point(6, 74);
            this.cboxAttachment.Name = "cboxAttachment";
            this.cboxAttachment.Size = new System.Drawing.Size(260, 21);
            this.cboxAttachment.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Attachment";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(472, 456);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "Cancel";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(390, 456);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 11;
            this.button2.Text = "Send";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 482);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(558, 26);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.Stretch = false;
            this.statusStrip1.TabIndex = 13;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(38, 21);
            this.toolStripStatusLabel1.Text = "Status";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(506, 20);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbEmail);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.tbSMTP);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Location = new System.Drawing.Point(4, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(549, 58);
            this.groupBox3.TabIndex = 14;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Client Setup";
            // 
            // tbEmail
            // 
            this.tbEmail.Location = new System.Drawing.Point(272, 32);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(270, 20);
            this.tbEmail.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(269, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Your Email";
            // 
            // tbSMTP
            // 
            this.tbSMTP.Location = new System.Drawing.Point(6, 32);
            this.tbSMTP.Name = "tbSMTP";
            this.tbSMTP.Size = new System.Drawing.Size(260, 20);
            this.tbSMTP.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "SMPT Server";
            // 
            // cvsend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 508);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cvsend";
            this.Text = "Send Curriculum";
            this.Load += new System.EventHandler(this.cvsend_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
