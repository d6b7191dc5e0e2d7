using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GatherPanda.comm;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GatherPanda.Tests
{
    /// <summary>
    /// Runs test bodies on one long-lived UI thread, makes databases from the shipped schema, makes
    /// Form1 on them, answers message boxes and file dialogs, and serves pages on 127.0.0.1.
    /// </summary>
    public static class Harness
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        private static readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();

        /// <summary>Texts of the message boxes closed since the last form was made.</summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>The answer given to message boxes.</summary>
        public static DialogResult Answer = DialogResult.OK;
        /// <summary>The path typed into the next file dialog.</summary>
        public static string DialogPath;

        static Harness()
        {
            Thread ui = new Thread(() =>
            {
                closer.Interval = 50;
                closer.Tick += (s, e) => CloseDialogs();
                closer.Start();
                // Messages are pumped between tests too, so calls that pool threads left behind end.
                while (true)
                {
                    Action a;
                    if (work.TryTake(out a, 20)) a();
                    Application.DoEvents();
                }
            });
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        /// <summary>Runs body on the UI thread and waits for it.</summary>
        public static void Ui(Action body)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { body(); } catch (Exception e) { error = e; }
                    done.Set();
                });
                done.Wait();
            }
            if (error != null) throw new Exception(error.Message, error);
        }

        private static void CloseDialogs()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f is Form1 || !f.Visible) continue;
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(f));
                    f.DialogResult = Answer;
                    continue;
                }
                // A file dialog: type the path into its file name box and press its open or save button.
                List<Control> all = Controls(f).ToList();
                ComboBox name = all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                name.Text = DialogPath;
                all.OfType<Button>().First(b => b.Text.Contains("Open") || b.Text.Contains("Save")).PerformClick();
            }
        }

        private static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Controls(c)) yield return d;
            }
        }

        /// <summary>Pumps messages until done gives true; fails after the timeout.</summary>
        public static void WaitFor(Func<bool> done, int seconds = 30)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(sw.Elapsed.TotalSeconds < seconds, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>A fresh database built from the shipped schema.</summary>
        public static string NewDb()
        {
            string file = Path.Combine(Path.GetTempPath(), "gp" + Guid.NewGuid().ToString("N") + ".mdb");
            ProcessStartInfo psi = new ProcessStartInfo("sqlite3", "\"" + file + "\"");
            psi.UseShellExecute = false;
            psi.RedirectStandardInput = true;
            using (Process p = Process.Start(psi))
            {
                p.StandardInput.Write(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")));
                p.StandardInput.Close();
                p.WaitForExit();
            }
            return file;
        }

        /// <summary>Points the program at a fresh database, the way AccHelper.usemydb and cnstr do.</summary>
        public static string UseNewDb()
        {
            AccHelper.closeConnection();
            AccHelper.usemydb = true;
            AccHelper.cnstr = NewDb();
            return AccHelper.cnstr;
        }

        /// <summary>Form1 shown on a fresh database that the seed statements fill first; call on the UI thread.</summary>
        public static Form1 NewForm(params string[] seed)
        {
            UseNewDb();
            foreach (string sql in seed) new DAC().runSql(sql);
            Messages.Clear();
            Answer = DialogResult.OK;
            Form1 f = new Form1();
            f.Show();
            Application.DoEvents();
            return f;
        }

        public static T Get<T>(this Form1 f, string field)
        {
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(f);
        }

        public static void SetText(this Form1 f, string field, string text)
        {
            f.Get<Control>(field).Text = text;
        }

        /// <summary>Runs a handler or method of Form1 by name.</summary>
        public static object Call(this Form1 f, string method, params object[] args)
        {
            MethodInfo m = typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance);
            if (m.GetParameters().Length == 2 && args.Length == 0) args = new object[] { null, EventArgs.Empty };
            try { return m.Invoke(f, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }
    }

    /// <summary>Serves pages on 127.0.0.1; a page may fail a given number of times first.</summary>
    public sealed class PageServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, byte[]> pages = new Dictionary<string, byte[]>();
        private readonly Dictionary<string, int> failures = new Dictionary<string, int>();
        public readonly string Root;
        /// <summary>Requests per path.</summary>
        public readonly ConcurrentDictionary<string, int> Hits = new ConcurrentDictionary<string, int>();

        public PageServer()
        {
            for (int port = 18000 + new Random().Next(2000); ; port++)
            {
                try
                {
                    listener.Prefixes.Clear();
                    listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                    listener.Start();
                    Root = "http://127.0.0.1:" + port;
                    break;
                }
                catch (HttpListenerException) { }
            }
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Add(string path, string html, string encoding = "utf-8", int failFirst = 0)
        {
            pages[path] = Encoding.GetEncoding(encoding).GetBytes(html);
            failures[path] = failFirst;
            return Root + path;
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext c;
                try { c = listener.GetContext(); } catch { return; }
                string path = c.Request.Url.AbsolutePath;
                int n = Hits.AddOrUpdate(path, 1, (k, v) => v + 1);
                byte[] body;
                if (!pages.TryGetValue(path, out body) || n <= failures[path])
                {
                    c.Response.StatusCode = 500;
                    body = new byte[0];
                }
                c.Response.ContentLength64 = body.Length;
                c.Response.OutputStream.Write(body, 0, body.Length);
                c.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
