namespace cvSender
{
    partial class sendreport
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbSent = new System.Windows.Forms.ListBox();
            this.lbNotSent = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Sent to";
            // 
            // lbSent
            // 
            this.lbSent.FormattingEnabled = true;
            this.lbSent.Location = new System.Drawing.Point(6, 27);
            this.lbSent.Name = "lbSent";
            this.lbSent.Size = new System.Drawing.Size(260, 277);
            this.lbSent.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(272, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Not sent to";
            // 
            // lbNotSent
            // 
            this.lbNotSent.FormattingEnabled = true;
            this.lbNotSent.Location = new System.Drawing.Point(272, 27);
            this.lbNotSent.Name = "lbNotSent";
            this.lbNotSent.Size = new System.Drawing.Size(260, 277);
            this.lbNotSent.TabIndex = 3;
            // 
            // sendreport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 312);
            this.Controls.Add(this.lbNotSent);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbSent);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "sendreport";
            this.Text = "Send Report";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
