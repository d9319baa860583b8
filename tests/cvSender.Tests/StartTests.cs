/*
 * Checks what the cvsend form shows once opened inside a TestFolder. With the folder's data
 * untouched, its fields and lists are filled, button2 is enabled and no message is recorded. When
 * SQL first empties the settings or the attachments table, exactly one warning is recorded,
 * button2 is disabled and the setup window named by the warning opens next to cvsend.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static cvSender.Tests.TestFolder;

namespace cvSender.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoadFillsSendCurriculumFromTheDatabase()
        {
            using (TestFolder t = new TestFolder())
            {
                cvsend f = t.Open();

                Assert.Equal("localhost", Get<TextBox>(f, "tbSMTP").Text);
                Assert.Equal("me@example.org", Get<TextBox>(f, "tbEmail").Text);
                Assert.Equal(new object[] { "Banks", "Software" }, Get<ComboBox>(f, "idTipoAzienda").Items.Cast<DataRowView>().Select(r => r["TipoAzienda"]));
                Assert.Equal("Generic letter", Get<TextBox>(f, "tbPresentation").Text);
                // Four lines joined with \r\n; the expected text must match these labels, spaces
                // and separators exactly.
                Assert.Equal("Mario Rossi\r\nVia Roma 1, 00100 Roma (RM)\r\nTel.:555\r\nEmail: mario@example.org", Get<TextBox>(f, "tbPersonalInfo").Text);
                Assert.Equal("cv.pdf", Get<ComboBox>(f, "cboxAttachment").Text);
                // With settings and an attachment both present, no warning is expected and the
                // send button stays usable.
                Assert.True(Get<Button>(f, "button2").Enabled);
                Assert.Empty(t.Messages);
            }
        }

        /// <summary>
        /// The third case empties both tables but expects only the client setup warning and window,
        /// so missing settings take priority over a missing attachment.
        /// </summary>
        [Theory]
        [InlineData("DELETE FROM Configurazione", "You must insert settings in \"Email Client Setup\" !", typeof(clientsetup))]
        [InlineData("DELETE FROM Allegati", "You must add at least one attachment before you can send !", typeof(savecv))]
        [InlineData("DELETE FROM Configurazione; DELETE FROM Allegati", "You must insert settings in \"Email Client Setup\" !", typeof(clientsetup))]
        public void MissingSetupWarnsDisablesSendAndOpensItsWindow(string sql, string warning, Type window)
        {
            using (TestFolder t = new TestFolder())
            {
                t.Sql(sql);
                cvsend f = t.Open();

                Assert.Equal(new[] { warning }, t.Messages);
                Assert.False(Get<Button>(f, "button2").Enabled);
                // The comparison is order-sensitive: cvsend is expected first, then only the
                // window the warning points to, with no further forms.
                Assert.Equal(new[] { typeof(cvsend), window }, Application.OpenForms.Cast<Form>().Select(o => o.GetType()));
            }
        }
    }
}
