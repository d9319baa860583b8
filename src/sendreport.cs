/*
 * Shows two address lists from the caller, the addresses a send reached and those it did not, each
 * under a heading that carries its count, such as "Not sent to (1)".
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace cvSender
{
    /// <summary>
    /// Lists the addresses a send reached and those it did not.
    /// </summary>
    public partial class sendreport : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox lbSent;
        private System.Windows.Forms.ListBox lbNotSent;

        public sendreport(ArrayList alSent, ArrayList alNotSent)
        {
            InitializeComponent();

            // ToArray copies the lists, so later changes to them do not show here.
            this.lbSent.Items.AddRange(alSent.ToArray());
            this.lbNotSent.Items.AddRange(alNotSent.ToArray());
            this.label1.Text = "Sent to (" + alSent.Count + ")";
            this.label2.Text = "Not sent to (" + alNotSent.Count + ")";
        }
    }
}
