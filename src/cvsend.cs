/*
 * Lets the user mail a CV attachment to companies stored in a local Access database, with filters
 * that pick which companies receive it. On load, the form opens the shared connection, fills the
 * SMTP and sender fields, the category and attachment combos and the presentation and personal
 * info boxes, then closes that connection. On Send, SendCV opens its own connection, reads the
 * matching companies into a list, and for each one calls SendMail and then UpdateSend. Each
 * company's email lands in the sent or not-sent list, which the report form receives. The checkbox
 * handlers only toggle which inputs are enabled; SendMail reads the checkboxes and text boxes
 * directly when it builds each message.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
using System.Net.Mail;

namespace cvSender
{
	/// <summary>
	/// Summary description for cvsend.
	/// </summary>
    public partial class cvsend : System.Windows.Forms.Form
    {
        /// <summary>
        /// Snapshot of the companies selected by the last SendCV query, as aCompany objects; it is
        /// cleared and refilled on every send.
        /// </summary>
        ArrayList alCompanies = new ArrayList();
        /// <summary>
        /// Email addresses that were mailed and marked as sent in the last run; it is handed to the
        /// report form after doSend.
        /// </summary>
        ArrayList alSent = new ArrayList();
        /// <summary>
        /// Email addresses that failed in the last run, whether in SendMail or in UpdateSend.
        /// </summary>
        ArrayList alNotSent = new ArrayList();
        /// <summary>
        /// View over the category table built by LoadCategories; it is the data source of the
        /// category combo.
        /// </summary>
        System.Data.DataView dv;
        /// <summary>
        /// View over the attachment table built by LoadAttachments; its id column is the value
        /// SendMail looks up.
        /// </summary>
        System.Data.DataView dv2;
        private System.Windows.Forms.ComboBox idTipoAzienda;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cbLastSubmissionBefore;
        private System.Windows.Forms.DateTimePicker lastSubmissionDate;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cboxAttachment;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cbSendPersonalInfo;
        private System.Windows.Forms.CheckBox cbSendPresentation;
        /// <summary>
        /// Connection used only while the form loads: LoadParams opens it, the other loaders reuse
        /// it, and cvsend_Load closes it in its finally block.
        /// </summary>
        private System.Data.OleDb.OleDbConnection MyConn;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox tbSubject;
        private System.Windows.Forms.Label label4;
        private TextBox tbPersonalInfo;
        private TextBox tbPresentation;
        private CheckBox cbSkipAlreadyContacted;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripProgressBar toolStripProgressBar1;
        private GroupBox groupBox3;
        private TextBox tbSMTP;
        private Label label5;
        private TextBox tbEmail;
        private Label label6;
        private CheckBox cbSkipSent;
        private CheckBox cbUseCustom;
        private CheckBox filterCategory;

        public cvsend()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }


        /// <summary>
        /// Asks for confirmation before sending and shows the report afterwards; an empty subject
        /// only changes the prompt text, and both branches then do the same work. Any exception
        /// from doSend, such as a failed connection or a missing category selection, ends up in the
        /// error box here.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.tbSubject.Text == "")
                {
                    System.Windows.Forms.DialogResult res;
                    res = System.Windows.Forms.MessageBox.Show("You have not compile Subject field,\nsend anyway ?", "Confirm", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);
                    // The DialogResult enum value is compared by its name, so only the OK button
                    // goes on.
                    if (res.ToString() == "OK")
                    {
                        this.doSend();

                        // The report gets the same list objects that SendCV filled during this
                        // run.
                        sendreport sr = new sendreport(alSent, alNotSent);
                        sr.MdiParent = this.MdiParent;
                        sr.Show();
                    }
                }
                else
                {
                    System.Windows.Forms.DialogResult res;
                    res = System.Windows.Forms.MessageBox.Show("Confirm Send ?", "Confirm", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);
                    if (res.ToString() == "OK")
                    {
                        this.doSend();

                        sendreport sr = new sendreport(alSent, alNotSent);
                        sr.MdiParent = this.MdiParent;
                        sr.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error !", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Runs the whole send and shows one summary. For example, if 5 companies match and 1
        /// fails, errors is 1 and good is 4, so the error message is shown; the success message
        /// appears only when no company failed.
        /// </summary>
        private void doSend()
        {
            Int32 errors = new Int32();
            Int32 good = new Int32();

            // If the connection or the company query fails, SendCV throws and neither summary is
            // shown.
            this.SendCV(out errors, out good);

            if (errors > 0)
                MessageBox.Show("Sent with " + errors + " errors. See ErrorLog", "Error !", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                MessageBox.Show("Curriculum Sent Successfully to " + good + " companies !", "Done !", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Closes the form only after the user confirms; nothing is sent or saved here.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.DialogResult res;
            res = System.Windows.Forms.MessageBox.Show("Exit without sending cv ?", "Confirm", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);
            if (res.ToString() == "OK")
            {
                this.Close();
            }

        }



        /// <summary>
        /// The connection string uses a relative path, so data\data.mdb is resolved against the
        /// process working directory.
        /// </summary>
        private void cvsend_Load(object sender, System.EventArgs e)
        {
            MyConn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data\\data.mdb;Persist Security Info=False");

            try
            {                

                // LoadParams must run first because it is the call that opens MyConn; the later
                // loaders run their readers on that open connection.
                this.LoadParams();

                this.LoadCategories();

                this.LoadPresentation();

                this.LoadPersonalInfo();

                this.LoadAttachments();

                // Only one of the two setup checks runs: missing SMTP or sender settings take
                // priority, and the attachment check runs only when both are filled in. In either
                // case the Send button stays disabled for this form instance, and the matching
                // setup form is opened.
                if (this.tbSMTP.Text == "" || this.tbEmail.Text == "")
                {
                    MessageBox.Show("You must insert settings in \"Email Client Setup\" !", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.button2.Enabled = false;

                    clientsetup ces = new clientsetup();
                    ces.MdiParent = this.MdiParent;
                    ces.Show();
                }
                else
                {
                    if (this.cboxAttachment.Items.Count == 0)
                    {
                        MessageBox.Show("You must add at least one attachment before you can send !", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.button2.Enabled = false;

                        savecv cv = new savecv();
                        cv.MdiParent = this.MdiParent;
                        cv.Show();
                    }
                }

                


            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error !", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            }
            finally
            {
                // Closes the load connection even if a loader threw, so later sends depend only on
                // the separate connection that SendCV opens.
                MyConn.Close();
            }
        }

        /// <summary>
        /// Builds an in-memory table of attachments with an id and a display name, then binds it to
        /// the attachment combo. For example, a row with nome "cv" and estensione "pdf" shows as
        /// "cv.pdf". Both columns are stored as strings, so the combo's SelectedValue is the id as
        /// text.
        /// </summary>
        private void LoadAttachments()
        {
            System.Data.DataTable ntable = new System.Data.DataTable();
            ntable.Clear();

            ntable.Columns.Add(new System.Data.DataColumn("id"));
            ntable.Columns["id"].DataType = System.Type.GetType("System.String");

            ntable.Columns.Add(new System.Data.DataColumn("Attachment"));
            ntable.Columns["Attachment"].DataType = System.Type.GetType("System.String");

            System.Text.StringBuilder sCommand = new System.Text.StringBuilder();            
            sCommand.Append(" SELECT id, nome, estensione FROM Allegati");

            OleDbCommand myCommand = new OleDbCommand(sCommand.ToString(), MyConn);

            OleDbDataReader myReader = myCommand.ExecuteReader();
            try
            {
                while (myReader.Read())
                {
                    System.Data.DataRow nrow = ntable.NewRow();
                    nrow["id"] = myReader["id"].ToString();
                    nrow["Attachment"] = myReader["nome"].ToString() + "." + myReader["estensione"].ToString();

                    ntable.Rows.Add(nrow);
                }
            }
            finally
            {
                myReader.Close();
            }

            // crea la vista per la combo
            dv2 = new System.Data.DataView(ntable);
            // DataSource is set before DisplayMember and ValueMember; the member names come from
            // the table's own column names.
            cboxAttachment.DataSource = dv2;
            cboxAttachment.DisplayMember = dv2.Table.Columns["Attachment"].ToString();
            cboxAttachment.ValueMember = dv2.Table.Columns["id"].ToString();

        }

        /// <summary>
        /// Fills the personal info box from the first row of Informazioni only; if the table is
        /// empty the box keeps its current text. For example, a row with city "Rome" and province
        /// "RM" gives a second line ending in "Rome (RM)", followed by lines for the phone and
        /// email.
        /// </summary>
        private void LoadPersonalInfo()
        {
            //carica info personali
            System.Text.StringBuilder infosb = new System.Text.StringBuilder();
            infosb.Append("SELECT nome,cognome,indirizzo,cap,citta,provincia,telefono,email from Informazioni");

            OleDbCommand infop = new OleDbCommand(infosb.ToString(), MyConn);

            OleDbDataReader infor = infop.ExecuteReader();
            try
            {
                if (infor.Read())
                    tbPersonalInfo.Text = "" +
                        infor["nome"].ToString() + " " + infor["cognome"].ToString() + "\r\n" +
                        infor["indirizzo"].ToString() + ", " + infor["cap"].ToString() + " " + infor["citta"].ToString() + " (" + infor["provincia"].ToString() + ")" +
                        "\r\nTel.:" + infor["telefono"].ToString() + "\r\nEmail: " + infor["email"].ToString();

            }
            finally
            {
                infor.Close();
            }
        }

        /// <summary>
        /// Loads the generic presentation text from the first row only; SendMail uses this box when
        /// the per-category text is not selected.
        /// </summary>
        private void LoadPresentation()
        {
            //carica la presentazione
            System.Text.StringBuilder persosb = new System.Text.StringBuilder();
            persosb.Append("SELECT presentazione from presentazione");

            OleDbCommand persop = new OleDbCommand(persosb.ToString(), MyConn);

            OleDbDataReader perso = persop.ExecuteReader();
            try
            {
                if (perso.Read())
                    tbPresentation.Text = perso["presentazione"].ToString();

            }
            finally
            {
                perso.Close();
            }
        }

        /// <summary>
        /// Fills the category combo with every company type, ordered by name. Its value member is
        /// the category id, which SendCV uses as the category filter.
        /// </summary>
        private void LoadCategories()
        {
            System.Data.OleDb.OleDbCommand cmdCompanyType;
            string strsqlCompanyType;

            
            System.Data.DataTable ntable = new System.Data.DataTable();
            ntable.Clear();

            ntable.Columns.Add(new System.Data.DataColumn("idTipoAzienda"));
            ntable.Columns["idTipoAzienda"].DataType = System.Type.GetType("System.String");

            ntable.Columns.Add(new System.Data.DataColumn("TipoAzienda"));
            ntable.Columns["TipoAzienda"].DataType = System.Type.GetType("System.String");

            strsqlCompanyType = "SELECT * FROM TipiAzienda order by TipoAzienda";
            cmdCompanyType = new OleDbCommand(strsqlCompanyType, MyConn);

            OleDbDataReader CompanyTypeReader = cmdCompanyType.ExecuteReader();
            try
            {
                while (CompanyTypeReader.Read())
                {
                    System.Data.DataRow nrow = ntable.NewRow();
                    nrow["idTipoAzienda"] = CompanyTypeReader["idTipoAzienda"].ToString();
                    nrow["TipoAzienda"] = CompanyTypeReader["TipoAzienda"].ToString();
                    ntable.Rows.Add(nrow);

                }
            }
            finally
            {
                CompanyTypeReader.Close();
            }

            dv = new System.Data.DataView(ntable);
            idTipoAzienda.DataSource = dv;
            idTipoAzienda.DisplayMember = dv.Table.Columns["TipoAzienda"].ToString();
            idTipoAzienda.ValueMember = dv.Table.Columns["idTipoAzienda"].ToString();
        }

        /// <summary>
        /// Opens the shared connection and copies the SMTP server and sender address from the first
        /// configuration row. With no row, both boxes stay empty and cvsend_Load then disables
        /// sending.
        /// </summary>
        private void LoadParams()
        {
            this.MyConn.Open();

            System.Text.StringBuilder paramsb = new System.Text.StringBuilder();
            paramsb.Append("SELECT email,smtp from Configurazione");

            OleDbCommand paramp = new OleDbCommand(paramsb.ToString(), MyConn);

            OleDbDataReader paramr = paramp.ExecuteReader();
            try
            {
                if (paramr.Read())
                {

                    this.tbSMTP.Text = paramr["smtp"].ToString();
                    this.tbEmail.Text = paramr["email"].ToString();

                }

            }
            finally
            {
                paramr.Close();
            }
        }

        /// <summary>
        /// When already-sent companies are skipped, the date controls are disabled. This changes
        /// only Enabled, not the checkbox's Checked state.
        /// </summary>
        private void cbSkipSent_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.cbSkipSent.Checked)
            {
                this.cbLastSubmissionBefore.Enabled = false;
                this.lastSubmissionDate.Enabled = false;
            }

            if (!this.cbSkipSent.Checked)
            {
                this.cbLastSubmissionBefore.Enabled = true;
                this.lastSubmissionDate.Enabled = true;
            }

        }

        /// <summary>
        /// Unchecking also clears cbUseCustom. That raises cbUseCustom_CheckedChanged, which
        /// enables tbPresentation, so the disable on the next line must come after it to leave the
        /// box disabled.
        /// </summary>
        private void cbSendPresentation_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.cbSendPresentation.Checked)
            {
                this.cbUseCustom.Enabled = true;
                this.tbPresentation.Enabled = true;
            }

            if (!this.cbSendPresentation.Checked)
            {
                this.cbUseCustom.Enabled = false;
                this.cbUseCustom.Checked = false;
                this.tbPresentation.Enabled = false;
            }
        }

        /// <summary>
        /// With the per-category letter chosen, the generic presentation box is disabled because
        /// SendMail then ignores its text.
        /// </summary>
        private void cbUseCustom_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbUseCustom.Checked)
            {
                this.tbPresentation.Enabled = false;
            }

            if (!this.cbUseCustom.Checked)
            {
                this.tbPresentation.Enabled = true;
            }

        }

        /// <summary>
        /// Enables the personal info box only while that info is going to be appended to the
        /// message.
        /// </summary>
        private void cbSendPersonalInfo_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbSendPersonalInfo.Checked)
            {
                this.tbPersonalInfo.Enabled = true;
            }

            if (!this.cbSendPersonalInfo.Checked)
            {
                this.tbPersonalInfo.Enabled = false;
            }
        }


        /// <summary>
        /// Selects the target companies, sends to each one and returns the counts through the out
        /// parameters. Both counts start at zero, so the caller sees valid values even if the query
        /// throws. The method uses its own connection, independent of MyConn, and closes it in the
        /// finally block.
        /// </summary>
        private void SendCV(out Int32 SendErrors, out Int32 NumeroInvii)
        {
            SendErrors = 0;
            NumeroInvii = 0;

            OleDbConnection myConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data\\data.mdb;Persist Security Info=False");
            try
            {
                myConnection.Open();

                OleDbCommand aziendeCommand = new OleDbCommand("", myConnection);

                // costruisce la query per ricavare l'elenco delle aziende a cui viene inviato il CV
                System.Text.StringBuilder aziendeSB = new System.Text.StringBuilder("");
                // The join with TipiAzienda brings in each company's category letter, which
                // SendMail uses when the custom presentation is chosen.
                aziendeSB.Append("SELECT [Aziende].[idAzienda], [Aziende].[IndirizzoPostaElettronica], ");
                aziendeSB.Append(" [TipiAzienda].[LetteraPresentazione]");
                aziendeSB.Append(" FROM Aziende INNER JOIN TipiAzienda ON [Aziende].[idTipoAzienda]=[TipiAzienda].[idTipoAzienda]");
                // The always-true clause lets every optional filter below start with AND,
                // whichever of them are enabled.
                aziendeSB.Append(" WHERE 'a'='a'");
                // Companies with sending disabled are excluded whatever the checkbox state.
                aziendeSB.Append(" AND invioDisabilitato = 0");

                if (this.filterCategory.Checked == true)
                {
                    // OleDb binds ? placeholders by position, so parameters must be added in the
                    // same order their clauses are appended: category first, then date.
                    aziendeSB.Append(" AND [Aziende].[idTipoAzienda] = ?");
                    // Throws if no category is selected; that happens outside the per-company
                    // loop, so the whole send stops.
                    aziendeCommand.Parameters.AddWithValue("@idTipoAzienda", this.idTipoAzienda.SelectedValue.ToString());
                }

                if (this.cbSkipSent.Checked == true)
                {
                    aziendeSB.Append(" AND [Aziende].[cvInviato] = 0"); // non inserire questa linea invia i cv a tutti anche a chi è marcato come inviato...
                }
                if (this.cbLastSubmissionBefore.Checked == true)
                {
                    // Keeps companies last sent before the chosen day, or never sent at all. Only
                    // the date part of the picker is passed, so a company sent earlier on that
                    // same day is not matched.
                    aziendeSB.Append(" AND ( [Aziende].[dataInvioCV] < ? OR [Aziende].[cvInviato] = 0 )");
                    aziendeCommand.Parameters.Add("@dataInvioCV", OleDbType.Date).Value = this.lastSubmissionDate.Value.Date;
                }

                if (this.cbSkipAlreadyContacted.Checked == true)
                {
                    aziendeSB.Append(" AND [Aziende].[contattato] = 0");
                }

                aziendeSB.Append(" ORDER BY [Aziende].[Nome]");

                aziendeCommand.CommandText = aziendeSB.ToString();

                OleDbDataReader aziendeReader = aziendeCommand.ExecuteReader();
                try
                {
                    // The company list and the sent and not-sent lists are rebuilt on each run;
                    // the company list is a snapshot, so the reader can be closed before any mail
                    // is sent.
                    alCompanies.Clear();
                    alSent.Clear();
                    alNotSent.Clear();
                    while (aziendeReader.Read())
                    {
                        alCompanies.Add(new aCompany(aziendeReader["idAzienda"].ToString(), aziendeReader["IndirizzoPostaElettronica"].ToString(), aziendeReader["LetteraPresentazione"].ToString()));
                    }
                }
                finally
                {
                    aziendeReader.Close();
                }

                // The bar runs from 1 to the number of companies and advances once per company, so
                // with 10 companies it reaches its maximum on the tenth.
                toolStripProgressBar1.Maximum = alCompanies.Count;
                toolStripProgressBar1.Minimum = 1;
                toolStripProgressBar1.Step = 1;

                // per ogni azienda manda il cv e aggiorna le liste degli inviati e dei non inviati
                foreach (aCompany o in alCompanies)
                {
                    try
                    {
                        // The step happens before sending, so the bar also advances for companies
                        // that fail.
                        toolStripProgressBar1.PerformStep();

                        // UpdateSend runs only after SendMail returns. A failed mail therefore
                        // leaves the record unmarked, while a failure in UpdateSend after a
                        // successful mail still counts the company as not sent.
                        SendMail(myConnection, o.id, o.email, o.presentation);
                        UpdateSend(myConnection, o.id);
                        NumeroInvii += 1;                        
                        alSent.Add(o.email);
                    }
                    catch (Exception ex)
                    {
                        // The company is listed and counted as not sent even if logging itself
                        // fails.
                        alNotSent.Add(o.email);
                        SendErrors += 1;
                        try
                        {
                            LogSendErrors(o.id, o.email, ex.Message);  // scrive l'errore nel file di log
                        }
                        catch
                        {

                        }
                    }
                }

            }
            finally
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Appends one line per failure to errorlog\err.txt, relative to the working directory, in
        /// the form "Email: address", two tabs, then "Errore: message".
        /// </summary>
        private void LogSendErrors(string id, string email, string errore)
        {
            clLog Log = new clLog();

            Log.writeLog(Path.Combine("errorlog", "err.txt"), "Email: " + email + "\t\t Errore: " + errore, true);
        }

        /// <summary>
        /// Marks a company as sent, records today's date with the time part removed, and increments
        /// its send counter. The date parameter is added before the id parameter to match the order
        /// of the ? placeholders.
        /// </summary>
        private void UpdateSend(OleDbConnection MyConn, String id)
        {
            // aggiorna i dati di invio del CV
            System.Text.StringBuilder lSB = new System.Text.StringBuilder();
            lSB.Append(" UPDATE Aziende SET");
            lSB.Append(" cvInviato = '1',");
            lSB.Append(" dataInvioCV = ?,");
            lSB.Append(" numeroinvii = numeroinvii + 1");
            lSB.Append(" WHERE idAzienda = ?");
            OleDbCommand lCommand = new OleDbCommand(lSB.ToString(), MyConn);
            lCommand.Parameters.Add("@dataInvioCV", OleDbType.Date).Value = DateTime.Now.Date;
            lCommand.Parameters.AddWithValue("@idAzienda", id);
            lCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Looks up the attachment selected in the combo, checks that the file exists under the
        /// attachments folder, builds the body and sends it. Any failure is thrown to SendCV, which
        /// records that company as not sent.
        /// </summary>
        private void SendMail(OleDbConnection MyConn, String id, String email, String letteraPresentazione)
        {

            String filename = "";

            String attachmentquery = "SELECT nome, estensione " +
                                " FROM Allegati " +
                                " WHERE [id] = ?";

            OleDbCommand myCommand = new OleDbCommand(attachmentquery, MyConn);
            // The combo selection is read again for every company, so it throws for each one if
            // nothing is selected.
            myCommand.Parameters.AddWithValue("@id", this.cboxAttachment.SelectedValue.ToString());

            // Retrieve the data into a DataReader object.
            OleDbDataReader myReader = myCommand.ExecuteReader();

            try
            {
                // If no attachment row matches, filename stays empty. The path then names the
                // attachments folder itself, which File.Exists reports as false, so the not-found
                // exception is thrown.
                if (myReader.Read())
                    filename = myReader["nome"].ToString() + "." + myReader["estensione"].ToString();
            }
            finally
            {
                myReader.Close();
            }

            // controlla che esistano gli allegati
            if (System.IO.File.Exists(Path.Combine("attachments", filename)) == true)
            {
                // The body is the chosen presentation followed by a blank line, then the personal
                // info. For example, presentation "Hello" with personal info gives "Hello",
                // "\n\n", then the info text; if neither box is checked the body is empty.
                String oggetto = tbSubject.Text;
                String messaggio = "";

                // se si e' scelto di inviare anche la presentazione
                if (this.cbSendPresentation.Checked == true)
                {
                    if (this.cbUseCustom.Checked == true)
                    {
                        // se si e' scelto di utilizzare la presentazione customizzata per categoria
                        messaggio += letteraPresentazione;
                    }
                    else
                    {
                        // se si e' scelto di utilizzare la presentazione generica
                        messaggio += this.tbPresentation.Text;
                    }

                    messaggio += "\n\n";
                }

                // se si e' scelto di inviare anche le informazioni personali
                if (this.cbSendPersonalInfo.Checked == true)
                    messaggio += this.tbPersonalInfo.Text;

                // invia il messaggio                
                clMail Mail = new clMail(this.tbEmail.Text, email, this.tbSMTP.Text);
                // Only the bare file name is passed here, without the attachments folder used in
                // the existence check above.
                Mail.InviaMessaggio(oggetto, messaggio, filename);

            }
            else
            {
                throw new Exception("Attachment " + filename + " not found");
            }
        }

        /// <summary>
        /// Read-only holder for one selected company: its id for UpdateSend, its address for the
        /// mail and the lists, and its category letter for the custom presentation.
        /// </summary>
        private class aCompany
        {
            private String m_id;
            private String m_email;
            private String m_presentation;

            public aCompany(String id, String email, String presentation)
            {
                this.m_id = id;
                this.m_email = email;
                this.m_presentation = presentation;
            }

            public String id
            {
                get
                {
                    return m_id;
                }
            }
            public String email
            {
                get
                {
                    return m_email;
                }
            }

            public String presentation
            {
                get
                {
                    return m_presentation;
                }
            }

        }

    }
}
