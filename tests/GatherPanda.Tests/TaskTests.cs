/*
 * Checks the task tab against a database that Harness makes for each test. Seed rows must appear
 * in the task list, the task and category drop-downs, the category grid and the results count. A
 * task with an empty or repeated name must be refused, and deleting the selected task must remove
 * it from both the list and TaskTb.
 */
using System.Data;
using System.Windows.Forms;
using GatherPanda.comm;
using Xunit;

namespace GatherPanda.Tests
{
    public class TaskTests
    {
        [Fact]
        public void StartBindsTasksCategoriesAndResults()
        {
            Harness.Ui(() =>
            {
                Form1 f = Harness.NewForm(
                    "insert into TaskTb(title,website) values('t1','a.com')",
                    "insert into ClassTb(cname,cinfo) values('news','n')",
                    "insert into NewsData(scid,title,content,url) values(1,'x','y','z')");
                Assert.Equal("a.com", f.Get<ListView>("tasklvw").Items[0].SubItems[2].Text);
                Assert.Equal(2, f.Get<ComboBox>("ddtask").Items.Count);
                // One category row is expected; the grid's blank new row is not counted when
                // AllowUserToAddRows is set.
                Assert.Equal(1, f.Get<DataGridView>("cgv").RowCount - (f.Get<DataGridView>("cgv").AllowUserToAddRows ? 1 : 0));
                Assert.Equal(2, f.Get<ComboBox>("cbx4").Items.Count);
                f.Get<TabControl>("tabControl1").SelectedIndex = 4;
                // Index 1 is the seeded category, whose one NewsData row gives the count of 1.
                f.Get<ComboBox>("cbx4").SelectedIndex = 1;
                Assert.Equal("1", f.Get<Label>("kgvcount").Text);
                f.Hide();
            });
        }

        [Fact]
        public void AddTaskRefusesEmptyAndDuplicateAndDeleteRemovesSelected()
        {
            Harness.Ui(() =>
            {
                Form1 f = Harness.NewForm();
                // Messages[0] works because NewForm clears Messages; both fields are still empty
                // here.
                f.Call("button16_Click");
                Assert.Equal("请输入任务名称和网站域名!", Harness.Messages[0]);
                f.SetText("taskname", "t1");
                f.SetText("website", "a.com");
                f.Call("button16_Click");
                ListView tasks = f.Get<ListView>("tasklvw");
                Assert.Equal("t1", tasks.Items[0].SubItems[1].Text);
                Assert.Equal("t1", ((DataRowView)f.Get<ComboBox>("ddtask").Items[1])["title"]);
                f.SetText("taskname", "t1");
                f.SetText("website", "b.com");
                // The name t1 is already used, so the task is refused even though the website
                // differs.
                f.Call("button16_Click");
                Assert.Equal("请输入其他任务名称!", Harness.Messages[Harness.Messages.Count - 1]);
                Assert.Single(tasks.Items);
                tasks.Items[0].Selected = true;
                f.Call("deltask_Click");
                Assert.Empty(tasks.Items);
                Assert.Equal("删除了1个任务!", Harness.Messages[Harness.Messages.Count - 1]);
                Assert.Equal("0", new DAC().getOne("select count(*) from TaskTb"));
                f.Hide();
            });
        }
    }
}
