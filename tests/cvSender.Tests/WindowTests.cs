/*
 * Drives clientsetup, savecv and cvsend by setting control text, toggling check boxes and clicking
 * buttons, then checks the database, the attachments folder and what cvsend shows. Each test works
 * inside its own TestFolder, whose Sql and Value calls reach the same data cvsend reads when
 * opened afterwards. The folder's Messages collect the dialog texts shown, and Answer supplies the
 * reply a confirmation dialog receives.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static cvSender.Tests.TestFolder;

namespace cvSender.Tests
{
    public class WindowTests
    {
        [Fact]
        public void ClientSetupSavesWhatSendCurriculumLoads()
        {
            using (TestFolder t = new TestFolder())
            {
                // Starting with no settings row means the first save must create one.
                t.Sql("DELETE FROM Configurazione");
                clientsetup c = new clientsetup();
                c.Show();
                Get<TextBox>(c, "tbSMTP").Text = "smtp.example.org";
                Get<TextBox>(c, "tbEmail").Text = "new@example.org";
                Click(c, "button2");

                // A fresh clientsetup must show the stored SMTP host, and saving again must update
                // that row rather than add another, as the count check below expects exactly one.
                c = new clientsetup();
                c.Show();
                Assert.Equal("smtp.example.org", Get<TextBox>(c, "tbSMTP").Text);
                Get<TextBox>(c, "tbSMTP").Text = "mail.example.org";
                Click(c, "button2");

                Assert.Equal("1", t.Value("SELECT COUNT(*) FROM Configurazione"));
                cvsend f = t.Open();
                Assert.Equal("mail.example.org", Get<TextBox>(f, "tbSMTP").Text);
                // The email from the first save survives the second, which changed only the SMTP
                // field.
                Assert.Equal("new@example.org", Get<TextBox>(f, "tbEmail").Text);
                Assert.Empty(t.Messages);
            }
        }

        [Fact]
        public void SaveCvAddsTheFileAsAnAttachment()
        {
            using (TestFolder t = new TestFolder())
            {
                // The folder is removed with its contents, so the file read below exists only if
                // savecv writes it; Directory.Delete throws if the folder is absent, so it is
                // expected to exist here.
                Directory.Delete("attachments", true);
                t.Sql("DELETE FROM Allegati");
                // A folder named abc gives cv-abc.v2.doc in the temp directory, a name with two
                // dots.
                string file = Path.Combine(Path.GetTempPath(), "cv-" + Path.GetFileName(t.Dir) + ".v2.doc");
                File.WriteAllText(file, "cv");
                savecv s = new savecv();
                s.Show();
                Get<TextBox>(s, "tbFile").Text = file;
                Click(s, "button2");
                // The source is deleted before the checks, so the read below must find a copy
                // inside attachments.
                File.Delete(file);

                Assert.Equal("cv", File.ReadAllText(Path.Combine("attachments", Path.GetFileName(file))));
                cvsend f = t.Open();
                // The combo lists only the file name, not the temp path it was picked from.
                Assert.Equal(new object[] { Path.GetFileName(file) }, Get<ComboBox>(f, "cboxAttachment").Items.Cast<DataRowView>().Select(r => r["Attachment"]));
                Assert.Empty(t.Messages);
            }
        }

        [Fact]
        public void OptionCheckBoxesEnableTheirFields()
        {
            using (TestFolder t = new TestFolder())
            {
                cvsend f = t.Open();
                CheckBox skipSent = Get<CheckBox>(f, "cbSkipSent");
                CheckBox presentation = Get<CheckBox>(f, "cbSendPresentation");
                CheckBox custom = Get<CheckBox>(f, "cbUseCustom");
                CheckBox info = Get<CheckBox>(f, "cbSendPersonalInfo");
                TextBox tbPresentation = Get<TextBox>(f, "tbPresentation");

                // Skipping already-sent recipients disables both last-submission controls;
                // unchecking enables them again.
                skipSent.CheckState = CheckState.Checked;
                Assert.False(Get<CheckBox>(f, "cbLastSubmissionBefore").Enabled || Get<DateTimePicker>(f, "lastSubmissionDate").Enabled);
                skipSent.CheckState = CheckState.Unchecked;
                Assert.True(Get<CheckBox>(f, "cbLastSubmissionBefore").Enabled && Get<DateTimePicker>(f, "lastSubmissionDate").Enabled);

                presentation.CheckState = CheckState.Checked;
                Assert.True(custom.Enabled && tbPresentation.Enabled);
                // Choosing the custom letter locks the presentation text box.
                custom.CheckState = CheckState.Checked;
                Assert.False(tbPresentation.Enabled);
                // Turning presentation off must also clear and disable the custom option, not just
                // disable it.
                presentation.CheckState = CheckState.Unchecked;
                Assert.False(custom.Enabled || custom.Checked || tbPresentation.Enabled);

                info.CheckState = CheckState.Checked;
                Assert.True(Get<TextBox>(f, "tbPersonalInfo").Enabled);
                info.CheckState = CheckState.Unchecked;
                Assert.False(Get<TextBox>(f, "tbPersonalInfo").Enabled);
            }
        }

        [Fact]
        public void CancelAsksThenCloses()
        {
            using (TestFolder t = new TestFolder())
            {
                cvsend f = t.Open();
                // Cancel is the reply to the exit question, so the form must stay open.
                t.Answer = DialogResult.Cancel;
                Click(f, "button1");
                Assert.False(f.IsDisposed);

                t.Answer = DialogResult.OK;
                Click(f, "button1");
                Assert.True(f.IsDisposed);
                // Both clicks ask the same question, once for each reply.
                Assert.Equal(new[] { "Exit without sending cv ?", "Exit without sending cv ?" }, t.Messages);
            }
        }
    }
}
