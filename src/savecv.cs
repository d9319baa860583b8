/*
 * Copies a file the user picks into the attachments folder under the current directory and records
 * its name and extension in Allegati. Browse fills the path box from the file dialog. Save does
 * the copy and the insert on one opened connection and closes the form only when both succeed. Any
 * error goes to a message box and leaves the form open.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace cvSender
{
    /// <summary>
    /// Copies a file into the attachments folder and records it in Allegati.
    /// </summary>
    public partial class savecv : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbFile;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

        public savecv()
        {
            InitializeComponent();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Only an OK result replaces the path, so cancelling the dialog keeps whatever was
            // typed.
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                this.tbFile.Text = this.openFileDialog1.FileName;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            OleDbConnection myConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data\\data.mdb;Persist Security Info=False");
            try
            {
                myConnection.Open();

                // The file keeps its own name, which SendMail rebuilds from nome and estensione.
                Directory.CreateDirectory("attachments");
                // A file of the same name already in the folder is overwritten, and the INSERT
                // below runs either way.
                File.Copy(this.tbFile.Text, Path.Combine("attachments", Path.GetFileName(this.tbFile.Text)), true);

                OleDbCommand myCommand = new OleDbCommand("INSERT INTO Allegati (nome, estensione) VALUES (?, ?)", myConnection);
                myCommand.Parameters.AddWithValue("@nome", Path.GetFileNameWithoutExtension(this.tbFile.Text));
                // For C:\docs\cv.final.pdf, nome becomes "cv.final" and estensione "pdf":
                // GetExtension yields ".pdf" and TrimStart drops the leading dot.
                myCommand.Parameters.AddWithValue("@estensione", Path.GetExtension(this.tbFile.Text).TrimStart('.'));
                myCommand.ExecuteNonQuery();

                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error !", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                myConnection.Close();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
