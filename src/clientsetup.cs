/*
 * Shows the SMTP server and sender email from the first row of the Configurazione table in
 * data\data.mdb. On Save it writes the edited values back, updating every row or inserting one
 * when the table has none. Each handler opens its own connection and closes it in a finally block,
 * so the connection is released whether the handler succeeds or fails. Errors from either handler
 * are shown in a message box. A failed save leaves the form open with the typed values, and Cancel
 * closes the form without writing.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace cvSender
{
    /// <summary>
    /// Edits the SMTP server and the sender's email kept in Configurazione.
    /// </summary>
    public partial class clientsetup : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbSMTP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbEmail;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;

        public clientsetup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The Data Source path is relative, so it resolves against the current directory, not the
        /// program's folder.
        /// </summary>
        private OleDbConnection NewConnection()
        {
            return new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data\\data.mdb;Persist Security Info=False");
        }

        private void clientsetup_Load(object sender, EventArgs e)
        {
            OleDbConnection myConnection = NewConnection();
            try
            {
                myConnection.Open();
                OleDbDataReader myReader = new OleDbCommand("SELECT email,smtp from Configurazione", myConnection).ExecuteReader();
                try
                {
                    // As in cvsend, only the first configuration row is used.
                    if (myReader.Read())
                    {
                        this.tbSMTP.Text = myReader["smtp"].ToString();
                        this.tbEmail.Text = myReader["email"].ToString();
                    }
                }
                finally
                {
                    myReader.Close();
                }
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

        private void button2_Click(object sender, EventArgs e)
        {
            OleDbConnection myConnection = NewConnection();
            try
            {
                myConnection.Open();
                // With no WHERE clause, every row of Configurazione receives the values. OleDb
                // binds the "?" markers by position, in the order the parameters are added, not by
                // their names, so the smtp parameter must be added before the email one.
                OleDbCommand saveCommand = new OleDbCommand("UPDATE Configurazione SET smtp = ?, email = ?", myConnection);
                saveCommand.Parameters.AddWithValue("@smtp", this.tbSMTP.Text);
                saveCommand.Parameters.AddWithValue("@email", this.tbEmail.Text);
                // With no row to update, the settings are inserted as the first row.
                if (saveCommand.ExecuteNonQuery() == 0)
                {
                    // The INSERT reuses the same two parameters, so its column list must keep the
                    // order smtp, email.
                    saveCommand.CommandText = "INSERT INTO Configurazione (smtp, email) VALUES (?, ?)";
                    saveCommand.ExecuteNonQuery();
                }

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
