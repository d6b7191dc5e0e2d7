/*
 * Checks that rule text in the link and content boxes survives two round trips: saving to a task
 * and choosing the task again, and exporting to XML and importing back. Both use one string full
 * of quotes, entities, percent codes and control characters.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace GatherPanda.Tests
{
    public class RuleTests
    {
        private static readonly string[] LinkBoxes = { "lgz", "cjgz0", "cjgz1", "cjgz2" };
        private static readonly string[] ContentBoxes = { "tit1", "tit2", "cnt1", "cnt2" };
        /// <summary>
        /// Holds an apostrophe, double quotes, a bare &amp;, %26, HTML entities, a CRLF and a tab,
        /// so any escaping or decoding along the way changes the text.
        /// </summary>
        private const string Tricky = "<a href=\"x\">it's & 50%26 &amp; &lt;\r\n\tnext</a>";

        private static void Fill(Form1 f, string[] boxes)
        {
            // Prefixing the box name makes every box's value distinct, so values swapped between
            // boxes would fail the check.
            foreach (string b in boxes) f.SetText(b, b + Tricky);
        }

        private static void AssertFilled(Form1 f, string[] boxes)
        {
            foreach (string b in boxes) Assert.Equal(b + Tricky, f.Get<Control>(b).Text);
        }

        [Fact]
        public void RulesSavedToATaskComeBackWhenTheTaskIsChosen()
        {
            Harness.Ui(() =>
            {
                Form1 f = Harness.NewForm();
                f.SetText("taskname", "t1");
                f.SetText("website", "a.com");
                f.Call("button16_Click");
                // Saving before a task is chosen is refused with a message.
                f.Call("button17_Click");
                Assert.Equal("请选择任务!", Harness.Messages[Harness.Messages.Count - 1]);
                ComboBox ddtask = f.Get<ComboBox>("ddtask");
                ddtask.SelectedIndex = 1;
                Fill(f, LinkBoxes);
                Fill(f, ContentBoxes);
                f.Get<RadioButton>("bm2").Checked = true;
                f.Get<CheckBox>("nnb").Checked = false;
                f.Call("button17_Click");
                f.Call("button21_Click");
                Assert.Equal("已保存!", Harness.Messages[Harness.Messages.Count - 1]);
                foreach (string b in LinkBoxes) f.SetText(b, "");
                foreach (string b in ContentBoxes) f.SetText(b, "");
                f.Get<RadioButton>("bm1").Checked = true;
                f.Get<CheckBox>("nnb").Checked = true;
                // Choosing another entry and then the task again reloads its saved rules into the
                // boxes.
                ddtask.SelectedIndex = 0;
                ddtask.SelectedIndex = 1;
                AssertFilled(f, LinkBoxes);
                AssertFilled(f, ContentBoxes);
                Assert.True(f.Get<RadioButton>("bm2").Checked);
                Assert.False(f.Get<CheckBox>("nnb").Checked);
                Assert.Equal("a.com", f.Get<ComboBox>("dmlist").Text);
                f.Hide();
            });
        }

        [Fact]
        public void RulesExportedToXmlImportBackExactly()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            try
            {
                Harness.Ui(() =>
                {
                    Form1 f = Harness.NewForm();
                    Harness.DialogPath = file;
                    // Each pair is an export handler and its import handler: link rules first,
                    // then content rules.
                    foreach (string[] job in new[] { new[] { "button23_Click", "button24_Click" }, new[] { "button22_Click", "button25_Click" } })
                    {
                        string[] boxes = job[0] == "button23_Click" ? LinkBoxes : ContentBoxes;
                        Fill(f, boxes);
                        // Deleted so the export creates the file afresh; loading it as XML then
                        // fails if the output is not well formed.
                        File.Delete(file);
                        f.Call(job[0]);
                        Assert.Equal("保存完毕!", Harness.Messages[Harness.Messages.Count - 1]);
                        new System.Xml.XmlDocument().Load(file);
                        foreach (string b in boxes) f.SetText(b, "");
                        f.Call(job[1]);
                        Assert.Equal("导入成功!", Harness.Messages[Harness.Messages.Count - 1]);
                        AssertFilled(f, boxes);
                    }
                    f.Hide();
                });
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
