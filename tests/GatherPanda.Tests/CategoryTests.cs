using System.Linq;
using System.Windows.Forms;
using GatherPanda.comm;
using Xunit;

namespace GatherPanda.Tests
{
    public class CategoryTests
    {
        [Fact]
        public void CategoriesAreAddedEditedAndDeletedWithTheirArticles()
        {
            Harness.Ui(() =>
            {
                Form1 f = Harness.NewForm();
                DAC dac = new DAC();
                f.SetText("ncla", "news");
                f.SetText("nclaf", "it's");
                f.Call("button5_Click");
                f.SetText("ncla", "news");
                f.Call("button5_Click");
                Assert.Equal("该类存在了！", Harness.Messages.Last());
                f.SetText("ncla", "sport");
                f.Call("button5_Click");
                DataGridView cgv = f.Get<DataGridView>("cgv");
                Assert.Equal("sport", cgv.Rows[0].Cells[1].Value);
                Assert.Equal("its", dac.getOne("select cinfo from ClassTb where cname='news'"));

                cgv.Rows[0].Cells[1].Value = "news";
                f.Call("cgv_CellEndEdit", null, new DataGridViewCellEventArgs(1, 0));
                cgv.Rows[0].Cells[2].Value = "ball";
                f.Call("cgv_CellEndEdit", null, new DataGridViewCellEventArgs(2, 0));
                Assert.Equal("sport|ball", dac.getOne("select cname || '|' || cinfo from ClassTb where scid=2"));

                dac.runSql("insert into NewsData(scid,title) values(2,'a')");
                dac.runSql("insert into NewsData(scid,title) values(1,'b')");
                cgv.CurrentCell = cgv.Rows[0].Cells[1];
                Harness.Answer = DialogResult.Cancel;
                f.Call("button6_Click");
                Assert.Equal("2", dac.getOne("select count(*) from ClassTb"));
                Harness.Answer = DialogResult.OK;
                f.Call("button6_Click");
                Assert.Equal("news", dac.getOne("select group_concat(cname) from ClassTb"));
                Assert.Equal("b", dac.getOne("select group_concat(title) from NewsData"));
                f.Hide();
            });
        }

        [Fact]
        public void ResultsShowByCategoryAndTakeTheCustomId()
        {
            Harness.Ui(() =>
            {
                Form1 f = Harness.NewForm(
                    "insert into ClassTb(cname) values('news')",
                    "insert into ClassTb(cname) values('sport')",
                    "insert into NewsData(scid,title) values(1,'a')",
                    "insert into NewsData(scid,title) values(2,'b')",
                    "insert into NewsData(scid,title) values(2,'c')");
                DAC dac = new DAC();
                f.Get<TabControl>("tabControl1").SelectedIndex = 4;
                ComboBox cbx4 = f.Get<ComboBox>("cbx4");
                DataGridView kgv = f.Get<DataGridView>("kgv");
                cbx4.SelectedIndex = 2;
                Assert.Equal(new[] { "a" }, kgv.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[2].Value));
                cbx4.SelectedIndex = 0;
                Assert.Equal("3", f.Get<Label>("kgvcount").Text);
                cbx4.SelectedIndex = 1;
                Assert.Equal("sport", kgv.Rows[0].Cells[1].Value);
                f.SetText("mycid", "7a");
                f.Call("button11_Click");
                Assert.Equal("请输入无符号数字", Harness.Messages.Last());
                f.SetText("mycid", "7");
                f.Call("button11_Click");
                Assert.Equal("7,7,0", dac.getOne("select group_concat(mycid) from (select mycid from NewsData order by scid desc, id)"));
                f.Hide();
            });
        }
    }
}
