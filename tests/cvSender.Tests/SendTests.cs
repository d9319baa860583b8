/*
 * Drives the cvsend form through reflection, against a TestFolder database and the local
 * SmtpServer. The tests check what SendCV mails, which companies its filters pick, what the body
 * holds, and how failures are logged and reported. Each test builds its own folder and server and
 * opens the form, which runs its Load. It then sets private controls by field name and either
 * calls the private SendCV or clicks the send button. Afterwards it inspects the captured SMTP
 * data, the database, the error log and the message-box texts.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static cvSender.Tests.TestFolder;

namespace cvSender.Tests
{
    public class SendTests
    {
        /// <summary>Runs the private SendCV and returns its counts: errors, then sends.</summary>
        private static int[] SendCV(cvsend f)
        {
            // SendCV takes its two counters by reference, and Invoke writes their final values
            // back into this array, so they are read from args after the call.
            object[] args = { 0, 0 };
            typeof(cvsend).GetMethod("SendCV", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, args);
            return new[] { (int)args[0], (int)args[1] };
        }

        private static string[] Sent(cvsend f)
        {
            return Get<ArrayList>(f, "alSent").Cast<string>().ToArray();
        }

        [Fact]
        public void SendMailsTheCvAndRecordsTheSend()
        {
            using (TestFolder t = new TestFolder())
            using (SmtpServer smtp = new SmtpServer())
            {
                // Starting Alpha's count at 2 lets the test below see it grow to 3 after one send.
                t.Sql("UPDATE Aziende SET numeroinvii = 2 WHERE idAzienda = 2");
                cvsend f = t.Open();
                Get<TextBox>(f, "tbSubject").Text = "My CV";

                Assert.Equal(new[] { 0, 2 }, SendCV(f));

                Assert.Equal(2, smtp.Messages.Count);
                // The first message is Alpha's even though Beta has the lower id, so the test
                // expects companies in name order.
                string alpha = smtp.Messages[0];
                Assert.Contains("From: me@example.org\n", alpha);
                Assert.Contains("To: alpha@example.org\n", alpha);
                Assert.Contains("Subject: My CV\n", alpha);
                // The attachment header carries the file name rebuilt from the Allegati row, and
                // the encoded content of the seeded cv.pdf follows it.
                Assert.Contains("filename=cv.pdf\n\nbXkgY3Y=\n", alpha);
                // After the send, cvInviato is 1, dataInvioCV is today at midnight and numeroinvii
                // has gone from 2 to 3.
                Assert.Equal("1|" + DateTime.Today.ToString("yyyy-MM-dd") + " 00:00:00|3",
                    t.Value("SELECT cvInviato || '|' || dataInvioCV || '|' || numeroinvii FROM Aziende WHERE idAzienda = 2"));
            }
        }

        [Theory]
        [InlineData("", "alpha beta delta gamma")]
        [InlineData("filterCategory", "beta delta gamma")]
        [InlineData("cbSkipSent", "alpha delta")]
        [InlineData("cbLastSubmissionBefore", "alpha beta delta")]
        [InlineData("cbSkipAlreadyContacted", "alpha beta gamma")]
        public void FiltersSelectTheCompanies(string filter, string expected)
        {
            using (TestFolder t = new TestFolder())
            using (new SmtpServer())
            {
                // All companies except Alpha are type 1, and Epsilon is never sent because sending
                // is disabled for it. With the type filter set to 1, Alpha drops out. Skip-sent
                // drops Beta and Gamma. The date filter drops only Gamma, whose send date falls
                // after the cutoff; Beta's earlier send date and the empty dates of Alpha and
                // Delta pass. Skip-contacted drops Delta.
                t.Sql(@"UPDATE Aziende SET cvInviato = 1, dataInvioCV = '2020-01-01 00:00:00' WHERE idAzienda = 1;
                        INSERT INTO Aziende (idAzienda, Nome, IndirizzoPostaElettronica, idTipoAzienda, cvInviato, dataInvioCV, contattato, invioDisabilitato)
                            VALUES (3, 'Gamma', 'gamma@example.org', 1, 1, '2021-06-01 00:00:00', 0, 0),
                                   (4, 'Delta', 'delta@example.org', 1, 0, NULL, 1, 0),
                                   (5, 'Epsilon', 'epsilon@example.org', 1, 0, NULL, 0, 1);");
                cvsend f = t.Open();
                Get<ComboBox>(f, "idTipoAzienda").SelectedValue = "1";
                Get<DateTimePicker>(f, "lastSubmissionDate").Value = new DateTime(2021, 1, 1, 12, 0, 0);
                if (filter != "")
                    Get<CheckBox>(f, filter).CheckState = CheckState.Checked;

                SendCV(f);

                Assert.Equal(expected.Split(' ').Select(n => n + "@example.org"), Sent(f));
            }
        }

        [Theory]
        [InlineData("cbSendPersonalInfo", "Mario Rossi\nVia Roma 1, 00100 Roma (RM)\nTel.:555\nEmail: mario@example.org")]
        [InlineData("cbSendPresentation", "Generic letter")]
        [InlineData("cbSendPresentation cbUseCustom cbSendPersonalInfo", "Dear bank\n\nMario Rossi\nVia Roma 1, 00100 Roma (RM)\nTel.:555\nEmail: mario@example.org")]
        public void BodyHoldsTheChosenPresentationAndPersonalInfo(string options, string body)
        {
            using (TestFolder t = new TestFolder())
            using (SmtpServer smtp = new SmtpServer())
            {
                // With Beta gone, Alpha, of type 2, gets the single message, so the custom
                // presentation text is that type's "Dear bank".
                t.Sql("DELETE FROM Aziende WHERE idAzienda = 1");
                cvsend f = t.Open();
                foreach (string box in options.Split(' '))
                    Get<CheckBox>(f, box).CheckState = CheckState.Checked;

                SendCV(f);
                // The text part lies between its headers and the next boundary; trailing line ends aside.
                string mail = smtp.Messages.Single();
                // The six characters "7bit\n\n" end the text part's headers, so the body starts
                // just after them.
                int start = mail.IndexOf("7bit\n\n") + 6;
                Assert.Equal(body, mail.Substring(start, mail.IndexOf("\n----boundary", start) - start).TrimEnd('\n'));
            }
        }

        [Fact]
        public void FailedSendIsLoggedAndListedAsNotSent()
        {
            using (TestFolder t = new TestFolder())
            using (SmtpServer smtp = new SmtpServer())
            {
                // Without cv.pdf every send fails before reaching SMTP, and each address gets one
                // "Email: …\t\t Errore: …" line appended to errorlog\err.txt.
                File.Delete(Path.Combine("attachments", "cv.pdf"));
                cvsend f = t.Open();

                Assert.Equal(new[] { 2, 0 }, SendCV(f));

                Assert.Empty(smtp.Messages);
                Assert.Empty(Sent(f));
                Assert.Equal(new[] { "alpha@example.org", "beta@example.org" }, Get<ArrayList>(f, "alNotSent").Cast<string>());
                Assert.Equal(new[] { "Email: alpha@example.org\t\t Errore: Attachment cv.pdf not found", "Email: beta@example.org\t\t Errore: Attachment cv.pdf not found" },
                    File.ReadAllLines(Path.Combine("errorlog", "err.txt")));
                Assert.Equal("0", t.Value("SELECT SUM(cvInviato) FROM Aziende"));
            }
        }

        [Fact]
        public void FailedSendIsCountedWhenTheLogCannotBeWritten()
        {
            using (TestFolder t = new TestFolder())
            using (new SmtpServer())
            {
                File.Delete(Path.Combine("attachments", "cv.pdf"));
                // A file named errorlog keeps the log folder from being created, yet both failures
                // must still be counted and listed.
                File.WriteAllText("errorlog", "a file where the log folder goes");
                cvsend f = t.Open();

                Assert.Equal(new[] { 2, 0 }, SendCV(f));
                Assert.Equal(2, Get<ArrayList>(f, "alNotSent").Count);
            }
        }

        [Fact]
        public void SendReportShowsTheLastSendsAddresses()
        {
            using (TestFolder t = new TestFolder())
            using (new SmtpServer())
            {
                // The first click, with an empty subject, asks whether to send anyway, and the
                // TestFolder timer answers OK. The second click asks for confirmation. Each send
                // reaches Alpha and fails on Beta's invalid address.
                t.Sql("UPDATE Aziende SET IndirizzoPostaElettronica = 'no address' WHERE idAzienda = 1");
                cvsend f = t.Open();

                TestFolder.Click(f, "button2");
                Get<TextBox>(f, "tbSubject").Text = "My CV";
                TestFolder.Click(f, "button2");

                Assert.Equal(new[] { "You have not compile Subject field,\nsend anyway ?", "Sent with 1 errors. See ErrorLog", "Confirm Send ?", "Sent with 1 errors. See ErrorLog" }, t.Messages);
                // Each click opens its own report, so the last one belongs to the second send.
                sendreport r = Application.OpenForms.OfType<sendreport>().Last();
                Assert.Equal(new object[] { "alpha@example.org" }, Get<ListBox>(r, "lbSent").Items.Cast<object>());
                Assert.Equal(new object[] { "no address" }, Get<ListBox>(r, "lbNotSent").Items.Cast<object>());
                Assert.Equal("Not sent to (1)", Get<Label>(r, "label2").Text);
            }
        }
    }
}
