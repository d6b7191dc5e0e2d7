using System.Data;
using System.Linq;
using System.Windows.Forms;
using GatherPanda.comm;
using Xunit;

namespace GatherPanda.Tests
{
    public class ContentTests
    {
        private const string Article = "<html><title>标题 一</title><div id=\"c\">\r\n  \r\n正文 \"1\" &amp; 2\r\n</div></html>";

        private static void SetRules(Form1 f)
        {
            f.SetText("tit1", "<title>");
            f.SetText("tit2", "</title>");
            f.SetText("cnt1", "<div id=\"c\">");
            f.SetText("cnt2", "</div>");
            f.Get<CheckBox>("nnb").Checked = false;
        }

        [Fact]
        public void TestExtractionShowsTitleAndBodyOfAUtf8PageWithNoCategoryThenReadsGb2312Again()
        {
            using (PageServer server = new PageServer())
            {
                string url = server.Add("/a.htm", Article);
                string gb = server.Add("/b.htm", Article.Replace("一", "熊猫"), "gb2312");
                Harness.Ui(() =>
                {
                    Form1 f = Harness.NewForm();
                    SetRules(f);
                    f.Get<RadioButton>("bm2").Checked = true;
                    f.SetText("ux", url);
                    f.Call("testbtn1_Click");
                    Assert.Equal("标题 一", f.Get<Control>("rest").Text);
                    f.Call("testbtn2_Click");
                    Assert.Equal("测试结果：\r\n正文 \"1\" &amp; 2", f.Get<Control>("rest").Text.Replace("\r\n", "\n").Replace("\n", "\r\n"));

                    f.Get<RadioButton>("bm1").Checked = true;
                    f.SetText("ux", gb);
                    f.Call("testbtn1_Click");
                    Assert.Equal("标题 熊猫", f.Get<Control>("rest").Text);
                    f.Hide();
                });
            }
        }

        [Fact]
        public void BatchRunCollectsGb2312PagesGivesUpAfterRetriesAndSavesRowsUnderTheCategory()
        {
            using (PageServer server = new PageServer())
            {
                string good = server.Add("/a.htm", Article, "gb2312");
                string bad = server.Add("/b.htm", Article, "gb2312", failFirst: 100);
                string late = server.Add("/c.htm", Article.Replace("一", "二"), "gb2312", failFirst: 2);
                Harness.Ui(() =>
                {
                    Form1 f = Harness.NewForm("insert into ClassTb(cname,cinfo) values('news','')");
                    f.Get<TabControl>("tabControl1").SelectedIndex = 2;
                    SetRules(f);
                    foreach (string l in new[] { good, bad, late })
                    {
                        f.SetText("murl", l);
                        f.Call("button13_Click");
                    }
                    f.Call("button2_Click");
                    Harness.WaitFor(() => f.Get<Button>("button2").Enabled);
                    Assert.Equal("数据提取完成!2", Harness.Messages.Last());
                    Assert.Equal(5, server.Hits["/b.htm"]);
                    DataGridView gv = f.Get<DataGridView>("dgvDather");
                    Assert.Equal(new[] { "标题一 " + good, "标题二 " + late }, gv.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[2].Value + " " + r.Cells[5].Value).OrderBy(t => t));

                    f.SetText("mrp1", "\\d");
                    f.SetText("mrp2", "#");
                    f.Call("button4_Click");
                    Assert.Contains("正文 \"#\" &amp; #", gv.Rows[0].Cells[3].Value.ToString());

                    f.Call("button3_Click");
                    Harness.WaitFor(() => Harness.Messages.Last() == "写入数据库操作完成!");
                    DataTable rows = new DAC().getDtb("select scid,title,content,url from NewsData order by title");
                    Assert.Equal(2, rows.Rows.Count);
                    Assert.Equal("1", rows.Rows[0]["scid"].ToString());
                    Assert.Equal("标题一", rows.Rows[0]["title"]);
                    Assert.Equal("正文 \"#\" &amp; #", rows.Rows[0]["content"]);
                    Assert.Equal(new object[] { good, late }, rows.Rows.Cast<DataRow>().Select(r => r["url"]));
                    f.Hide();
                });
            }
        }
    }
}
