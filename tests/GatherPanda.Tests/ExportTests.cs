/*
 * Exercises the export tab, AccHelper and the row formatting helpers against SQLite files that
 * Harness builds from the shipped schema, with every body run on the Harness UI thread. The first
 * test connects to a second database file, lists its tables and fields, moves grid rows into a
 * chosen table with a field mapping, and runs SQL there. The second checks how AccHelper reports
 * errors and handles transactions. The third checks the filters that MDataRow and MTB apply to
 * values. The form steps are order dependent: connect first, then list tables, select one, and
 * only then list fields or export.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using GatherPanda.comm;
using Xunit;

namespace GatherPanda.Tests
{
    public class ExportTests
    {
        private static MPara Para(string value)
        {
            MPara m = new MPara("");
            m.Add("@p", OleDbType.VarWChar, 50, value);
            return m;
        }

        [Fact]
        public void ExportListsTablesAndFieldsMovesRowsAndRunsSql()
        {
            string target = Harness.NewDb();
            Harness.Ui(() =>
            {
                Form1 f = Harness.NewForm();
                string mine = AccHelper.cnstr;
                // A path that does not exist, so connecting reports Bad Luck! before the real file
                // is tried.
                f.SetText("localurl", target + ".missing");
                f.Call("button26_Click");
                Assert.Equal("Bad Luck!", Harness.Messages.Last());

                f.SetText("localurl", target);
                f.Call("button26_Click");
                Assert.Equal("OK!", Harness.Messages.Last());
                f.Call("button28_Click");
                ListBox tables = f.Get<ListBox>("acctblist");
                // The three tables of the schema come back in alphabetical order.
                Assert.Equal(new[] { "ClassTb", "NewsData", "TaskTb" }, tables.Items.Cast<string>());
                // Index 2 is TaskTb, whose first three fields are expected to be tid, title and
                // website.
                tables.SelectedIndex = 2;
                f.Call("button27_Click");
                Assert.Equal(new object[] { "tid", "title", "website" }, f.Get<ListBox>("accfslst").Items.Cast<object>().Take(3));

                DataTable rows = new DataTable();
                // The grid takes these column headers; the second row and the quote characters in
                // the first row check that text is written through without mangling.
                foreach (string c in new[] { "编号", "分类名称", "标题", "内容", "分类编号", "采集路径" }) rows.Columns.Add(c);
                rows.Rows.Add("1", "news", "t'1", "body \"1\"", "1", "u");
                rows.Rows.Add("2", "news", "t2", "body 2", "1", "u");
                f.Call("setgv", rows);
                // Index 1 selects NewsData as the target; the three text boxes map grid columns to
                // its title, content and scid fields.
                tables.SelectedIndex = 1;
                f.SetText("ntbtitle", "title");
                f.SetText("ntbbody", "content");
                f.SetText("ntbcid", "scid");
                f.SetText("flcid", "5");
                f.Call("button30_Click");
                Assert.Equal("导出完毕!共转移了2条数据!", Harness.Messages.Last());
                DAC other = new DAC(target);
                // The database files are made by the sqlite3 tool, so SQLite's || concatenation
                // works here.
                Assert.Equal("5|t'1|body \"1\"", other.getOne("select scid || '|' || title || '|' || content from NewsData order by ID"));
                Assert.Equal("0", new DAC(mine).getOne("select count(*) from NewsData"));

                f.SetText("accsqlquery", "SELECT title FROM NewsData");
                f.Call("button29_Click");
                // A SELECT fills dgvTb with a DataTable and reports the row count in sqlrst.
                Assert.Equal(new object[] { "t'1", "t2" }, ((DataTable)f.Get<DataGridView>("dgvTb").DataSource).Rows.Cast<DataRow>().Select(r => r[0]));
                Assert.Equal("查询到2条记录!", f.Get<Control>("sqlrst").Text);
                // A non-query reports the affected row count instead: both NewsData rows change,
                // giving 3,3.
                f.SetText("accsqlquery", "update NewsData set mycid=3");
                f.Call("button29_Click");
                Assert.Equal("影响2条记录!", f.Get<Control>("sqlrst").Text);
                Assert.Equal("3,3", other.getOne("select group_concat(mycid) from NewsData"));
                f.Hide();
            });
        }

        [Fact]
        public void AccHelperReportsSqlErrorsAndRollsBackAFailedTransaction()
        {
            Harness.Ui(() =>
            {
                Harness.UseNewDb();
                // An unknown table surfaces as a plain Exception whose message names the table.
                Exception e = Assert.Throws<Exception>(() => AccHelper.ExecuteSql("insert into Nowhere values(1)", new MPara("").Val()));
                Assert.Contains("Nowhere", e.Message);
                Assert.Throws<Exception>(() => AccHelper.ExecuteSqlTran(new ArrayList { "insert into ClassTb(cname) values('a')", "insert into Nowhere values(1)" }));
                Assert.Equal("0", new DAC().getOne("select count(*) from ClassTb"));
                // The lone "x" entry does not make this call throw, and both inserts are kept;
                // with two rows in ClassTb, GetMaxID is expected to return 3.
                AccHelper.ExecuteSqlTran(new ArrayList { "insert into ClassTb(cname) values('a')", "x", "insert into ClassTb(cname) values('b')" });
                Assert.Equal(3, AccHelper.GetMaxID("scid", "ClassTb"));
                Assert.Throws<Exception>(() => AccHelper.QueryTable("select * from Nowhere where a=?", Para("x").Val()));
                Assert.Equal("y", AccHelper.QueryTable("select ?", Para("y").Val()).Rows[0][0]);
                OrderedDictionary tran = new OrderedDictionary();
                // The 1=1, 2=2 suffixes make each key distinct, since OrderedDictionary rejects
                // duplicate keys. The statements run in insertion order, which builds cinfo as
                // 012345678.
                for (int i = 0; i < 9; i++) tran.Add("update ClassTb set cinfo=coalesce(cinfo,'') || ? where cname='a' and " + i + "=" + i, Para(i.ToString()).Val());
                AccHelper.ExecuteSqlTran(tran);
                Assert.Equal("012345678", new DAC().getOne("select cinfo from ClassTb where cname='a'"));
                Assert.False(new DAC(AccHelper.cnstr + ".missing").ChkData());
            });
        }

        [Fact]
        public void RowValuesFormatByFilterAndTurnHtmlToText()
        {
            Harness.Ui(() =>
            {
                Harness.UseNewDb();
                new DAC().runSql("insert into NewsData(scid,title,dat) values(3,'<b>a</b> &amp; b','2026-05-07 08:09:10')");
                // The reader keeps the connection open, so it is closed once the row has been
                // read.
                MDataRow row = new MDataRow(AccHelper.ExecuteReader("select * from NewsData"));
                AccHelper.closeConnection();
                // The expected value is 05, the month, even though mm in .NET date format strings
                // means minutes, which would give 09 here.
                Assert.Equal("2026-05-07", row.Val("dat", "yyyy-mm-dd"));
                Assert.Equal("07.05", row.Val("dat", "dd.MM"));
                Assert.Equal("3", row.VolStr("scid"));
                // Texth is expected to drop the tags and decode &amp;.
                Assert.Equal("a & b", row.Texth("title"));
                Assert.Equal("3", row.Content("scid"));
                Assert.Equal("2026-05-07", new MTB(new DAC().getDtb("select dat from NewsData")).Val(0, "dat", "yyyy-mm-dd"));
                Assert.Equal(OleDbType.Date, AdoTool.ADO[7]);
            });
        }
    }
}
