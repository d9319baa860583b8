using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

// The tests change the working directory, which the program's paths are relative to.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace cvSender.Tests
{
    /// <summary>
    /// A working folder laid out as the program expects, with a copy of the shipped data\data.mdb
    /// (filled with one set of rows unless asked not to), made the current directory. Message boxes
    /// shown meanwhile are answered with Answer and their texts kept in Messages.
    /// </summary>
    public sealed class TestFolder : IDisposable
    {
        private readonly string m_old = Environment.CurrentDirectory;
        private readonly System.Windows.Forms.Timer m_timer = new System.Windows.Forms.Timer { Interval = 50 };
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "cvsender-" + Guid.NewGuid().ToString("N"));
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.OK;

        public TestFolder()
        {
            Directory.CreateDirectory(Path.Combine(Dir, "data"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "data.mdb"), Path.Combine(Dir, "data", "data.mdb"));
            Environment.CurrentDirectory = Dir;
            Directory.CreateDirectory("attachments");
            File.WriteAllText(Path.Combine("attachments", "cv.pdf"), "my cv");
            Sql(@"INSERT INTO Configurazione (email, smtp) VALUES ('me@example.org', 'localhost');
                  INSERT INTO TipiAzienda VALUES (1, 'Software', 'Dear software house'), (2, 'Banks', 'Dear bank');
                  INSERT INTO Aziende (idAzienda, Nome, IndirizzoPostaElettronica, idTipoAzienda)
                      VALUES (1, 'Beta', 'beta@example.org', 1), (2, 'Alpha', 'alpha@example.org', 2);
                  INSERT INTO Allegati VALUES (1, 'cv', 'pdf');
                  INSERT INTO Informazioni VALUES ('Mario', 'Rossi', 'Via Roma 1', '00100', 'Roma', 'RM', '555', 'mario@example.org');
                  INSERT INTO presentazione VALUES ('Generic letter');");

            m_timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.DialogResult == DialogResult.None).ToList())
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Messages.Add(text == null ? f.Text : (string)text.GetValue(f));
                    f.DialogResult = Answer;
                }
            };
            m_timer.Start();
        }

        public void Sql(string sql)
        {
            using (SqliteConnection c = new SqliteConnection("Data Source=" + Path.Combine(Dir, "data", "data.mdb")))
            {
                c.Open();
                using (SqliteCommand cmd = new SqliteCommand(sql, c))
                    cmd.ExecuteNonQuery();
            }
        }

        public string Value(string sql)
        {
            using (SqliteConnection c = new SqliteConnection("Data Source=" + Path.Combine(Dir, "data", "data.mdb")))
            {
                c.Open();
                using (SqliteCommand cmd = new SqliteCommand(sql, c))
                    return Convert.ToString(cmd.ExecuteScalar());
            }
        }

        /// <summary>Shows "Send Curriculum" as the program does, which runs its Load.</summary>
        public cvsend Open()
        {
            cvsend f = new cvsend();
            f.Show();
            return f;
        }

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static void Click(object o, string button)
        {
            Get<Button>(o, button).PerformClick();
        }

        public void Dispose()
        {
            m_timer.Dispose();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            // Mono's libgdiplus can crash when the finalizer frees fonts while a window is at work:
            // the windows' garbage is finalized here, while none is.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Environment.CurrentDirectory = m_old;
            Directory.Delete(Dir, true);
        }
    }

    /// <summary>
    /// A small SMTP server on 127.0.0.1:25 that accepts every message and keeps what DATA carried,
    /// its lines joined by "\n".
    /// </summary>
    public sealed class SmtpServer : IDisposable
    {
        private readonly TcpListener m_listener = new TcpListener(IPAddress.Loopback, 25);
        private readonly Thread m_thread;
        private volatile bool m_stop;
        public readonly List<string> Messages = new List<string>();

        public SmtpServer()
        {
            m_listener.Start();
            m_thread = new Thread(Serve) { IsBackground = true };
            m_thread.Start();
        }

        private void Serve()
        {
            // Polled, so that the listener is never closed under a blocked Accept.
            while (!m_stop)
            {
                if (!m_listener.Pending())
                {
                    Thread.Sleep(10);
                    continue;
                }
                using (TcpClient client = m_listener.AcceptTcpClient())
                {
                    StreamReader r = new StreamReader(client.GetStream());
                    StreamWriter w = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
                    w.WriteLine("220 localhost");
                    string line;
                    while ((line = r.ReadLine()) != null && !line.StartsWith("QUIT"))
                    {
                        if (line.StartsWith("DATA"))
                        {
                            w.WriteLine("354 go on");
                            StringBuilder data = new StringBuilder();
                            while ((line = r.ReadLine()) != ".")
                                data.Append(line).Append('\n');
                            lock (Messages)
                                Messages.Add(data.ToString());
                        }
                        w.WriteLine("250 ok");
                    }
                    w.WriteLine("221 bye");
                }
            }
        }

        public void Dispose()
        {
            m_stop = true;
            m_thread.Join();
            m_listener.Stop();
        }
    }
}
