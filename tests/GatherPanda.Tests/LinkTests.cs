/*
 * Tests link collection and the link list on Form1. A single page's matches are joined to the task
 * domain and deduplicated. A batch run walks numbered pages served by PageServer, retrying pages
 * that fail. List editing, export to a file and reloading from savedata are also covered. Every
 * body runs on the Harness UI thread; the batch run and the reload also need WaitFor to pump
 * messages until background work finishes.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GatherPanda.comm;
using Xunit;

namespace GatherPanda.Tests
{
    public class LinkTests
    {
        /// <summary>
        /// The third column of lvw holds the link text.
        /// </summary>
        private static string[] Links(Form1 f)
        {
            return f.Get<ListView>("lvw").Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).ToArray();
        }

        /// <summary>
        /// Saves task t1 and selects it. ddtask keeps one entry ahead of the tasks: TaskTests sees
        /// two items for one task, so index 1 is the first task.
        /// </summary>
        private static void AddTask(Form1 f, string domain)
        {
            f.SetText("taskname", "t1");
            f.SetText("website", domain);
            f.Call("button16_Click");
            f.Get<ComboBox>("ddtask").SelectedIndex = 1;
        }

        [Fact]
        public void SinglePageCollectionJoinsRelativeLinksToTheTaskDomain()
        {
            using (PageServer server = new PageServer())
            {
                // The page is served as gb2312. It repeats /Article/1.htm and has one absolute
                // link on another host.
                string url = server.Add("/list.htm", "<a href=\"/Article/1.htm\">一</a><a href=\"Article/2.htm\">二</a><a href=\"/Article/1.htm\">一</a><a href=\"http://b.com/Article/3.htm\">三</a>", "gb2312");
                Harness.Ui(() =>
                {
                    Form1 f = Harness.NewForm();
                    AddTask(f, "a.com");
                    f.SetText("htp", url);
                    f.SetText("lgz", "[^\"]*Article/\\d+\\.htm");
                    f.Call("button1_Click");
                    Assert.Equal(new[] { "http://b.com/Article/3.htm", "http://a.com/Article/2.htm", "http://a.com/Article/1.htm" }, Links(f));
                    Assert.Equal("总共抓取了：3条链接!", Harness.Messages.Last());

                    // button18 shows the raw matches in rtb, in page order, deduplicated but not
                    // joined to the domain.
                    f.Call("button18_Click");
                    Assert.Equal(new[] { "/Article/1.htm", "Article/2.htm", "http://b.com/Article/3.htm" }, f.Get<Control>("rtb").Text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
                    f.Hide();
                });
            }
        }

        [Fact]
        public void BatchCollectionFetchesEveryNumberedPageRetryingFailuresAndEndsPastAPageThatNeverAnswers()
        {
            using (PageServer server = new PageServer())
            {
                // Each page answers 500 to its first two requests. /list_4.htm is never added, so
                // it always answers 500.
                server.Add("/list_1.htm", "<a href=\"/a/1.htm\"></a><a href=\"/a/2.htm\"></a>", failFirst: 2);
                server.Add("/list_2.htm", "<a href=\"/a/2.htm\"></a><a href=\"/a/3.htm\"></a>", failFirst: 2);
                server.Add("/list_3.htm", "<a href=\"/a/4.htm\"></a>", failFirst: 2);
                Harness.Ui(() =>
                {
                    Form1 f = Harness.NewForm();
                    f.Get<TabControl>("tabControl1").SelectedIndex = 1;
                    f.SetText("lgz", "/a/\\d\\.htm");
                    // (*) marks where the page number goes; the hit counts below show pages 1 to 4
                    // are requested.
                    f.SetText("cjgz0", server.Root + "/list_(*).htm");
                    f.SetText("cjgz1", "4");
                    f.SetText("cjgz2", "1");
                    f.SetText("dmlist", server.Root);
                    f.Call("button19_Click");
                    // button19 is disabled while the batch runs; the test pumps messages until it
                    // is enabled again.
                    Harness.WaitFor(() => f.Get<Button>("button19").Enabled);
                    // Sorted because the order of the list is not asserted; /a/2.htm appears on
                    // two pages but is listed once, joined to dmlist.
                    Assert.Equal(new[] { "/a/1.htm", "/a/2.htm", "/a/3.htm", "/a/4.htm" }.Select(l => server.Root + l), Links(f).OrderBy(l => l));
                    // Three hits: two failures, then the page answers.
                    Assert.Equal(3, server.Hits["/list_2.htm"]);
                    // The page that never answers is expected to be tried 7 times before the run
                    // ends.
                    Assert.Equal(7, server.Hits["/list_4.htm"]);
                    Assert.False(f.Get<bool>("Acting"));
                    f.Hide();
                });
            }
        }

        [Fact]
        public void ListEditsReplacePrependDedupeAddDeleteAndClear()
        {
            Harness.Ui(() =>
            {
                Form1 f = Harness.NewForm();
                // Each added link goes to the top of the list, so the second one ends up first.
                foreach (string l in new[] { "a.com/1.htm", "a.com/2.htm" })
                {
                    f.SetText("murl", l);
                    f.Call("button13_Click");
                }
                f.SetText("murl", "a.com/1.htm");
                f.Call("button13_Click");
                Assert.Equal("已经有了!", Harness.Messages.Last());
                Assert.Equal(new[] { "a.com/2.htm", "a.com/1.htm" }, Links(f));

                // button34 prepends the tb1 text to every link.
                f.SetText("tb1", "http://");
                f.Call("button34_Click");
                Assert.Equal(new[] { "http://a.com/2.htm", "http://a.com/1.htm" }, Links(f));

                // actbtn treats tb1 as a pattern; A\.COM matching a.com shows the match is
                // expected to ignore case.
                f.SetText("tb1", "A\\.COM");
                f.SetText("tb2", "b.com");
                f.Call("actbtn_Click");
                Assert.Equal(new[] { "http://b.com/2.htm", "http://b.com/1.htm" }, Links(f));

                // The list becomes [1.htm, 2.htm, 1.htm] once item 0 is rewritten. After button32
                // it is [2.htm, 1.htm], so the later copy of a duplicate is the one kept.
                f.SetText("murl", "http://b.com/2.htm x");
                f.Call("button13_Click");
                f.Get<ListView>("lvw").Items[0].SubItems[2].Text = "http://b.com/1.htm";
                f.Call("button32_Click");
                Assert.Equal(new[] { "http://b.com/2.htm", "http://b.com/1.htm" }, Links(f));

                ListView lvw = f.Get<ListView>("lvw");
                // Deletes only the selected item; daToolStripMenuItem then clears the rest.
                lvw.Items[0].Selected = true;
                f.Call("dcToolStripMenuItem_Click");
                Assert.Equal(new[] { "http://b.com/1.htm" }, Links(f));
                f.Call("daToolStripMenuItem_Click");
                Assert.Empty(Links(f));
                f.Hide();
            });
        }

        [Fact]
        public void ListExportedOverALongerFileAndSavedToSavedataLoadsBack()
        {
            Harness.Ui(() =>
            {
                Form1 f = Harness.NewForm();
                f.Get<TabControl>("tabControl1").SelectedIndex = 1;
                string folder = Path.Combine(Application.StartupPath, "savedata");
                // Files already in savedata are recorded so that the one the save creates can be
                // picked out by difference.
                string[] before = Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0];
                foreach (string l in new[] { "http://a.com/1.htm", "http://a.com/2.htm" })
                {
                    f.SetText("murl", l);
                    f.Call("button13_Click");
                }
                string export = Path.GetTempFileName();
                // The target starts longer than the export, so reading back only the two links
                // shows the old contents are fully replaced.
                File.WriteAllText(export, new string('x', 500));
                Harness.DialogPath = export;
                // Turns off the overwrite question so the dialog takes DialogPath directly.
                f.Get<SaveFileDialog>("sf1").OverwritePrompt = false;
                f.Call("button15_Click");
                Assert.Equal(new[] { "http://a.com/2.htm", "http://a.com/1.htm" }, File.ReadAllLines(export).Where(l => l.Length > 0));
                File.Delete(export);
                f.Call("saveStripMenuItem1_Click");
                Assert.Equal("数据保存完毕!", Harness.Messages.Last());
                string saved = Directory.GetFiles(folder).Except(before).Single();
                try
                {
                    // Appends a duplicate and a line that is not a link; the reload is expected to
                    // drop both.
                    File.AppendAllText(saved, "http://a.com/1.htm\r\nnot a link\r\n");
                    f.Call("daToolStripMenuItem_Click");
                    typeof(Form1).GetField("TmpPath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(f, saved);
                    // The loader runs off the UI thread while WaitFor pumps messages, so updates
                    // it sends to the form are processed.
                    new Thread(() => f.Call("LoadLinkList")).Start();
                    Harness.WaitFor(() => f.Get<Control>("rtb").Text.StartsWith("总共有"));
                    Assert.Equal(new[] { "http://a.com/1.htm", "http://a.com/2.htm" }, Links(f).OrderBy(l => l));
                }
                finally
                {
                    File.Delete(saved);
                }
                f.Hide();
            });
        }
    }
}
