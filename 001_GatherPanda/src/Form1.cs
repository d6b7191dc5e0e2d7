/*
 * Collects links from list pages with a user regex into the link list view, fetches each linked
 * page on pool threads, and cuts a title and body out of it between start and end markers into
 * CommTable, which is shown in the content grid. From there rows can be written to the newsdata
 * table or copied into another Access database. The Acting flag marks a running job, and most
 * handlers return early while it is set. The content batch keeps its state in CommLink, OverLink
 * and RetryDc, and the batch link run keeps its state in urlist, overurlist, Allurlist and
 * RetryUrl. Worker threads reach controls only through the InvokeRequired helpers in the thread
 * region. Tasks (a name plus a domain), their saved rules and the category list come from
 * ArticleAct and DAC.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GatherPanda.comm;
using System.Text.RegularExpressions;
using System.Net;
using System.IO;
using System.Threading;
using System.Data;
using System.Resources;
using System.Reflection;
using System.Data.OleDb;
using System.Timers;
using AclouWinLib;

namespace GatherPanda
{
    public partial class Form1 : Form
    {
        #region 属性
        /// <summary>
        /// Holds whichever background job was started last: the content batch dispatcher (RunFill),
        /// the database save (RunToAcc) or the imported-list dispatcher (LvwAddLink). Starting a
        /// new one replaces the reference.
        /// </summary>
        private Thread MainThread;
        /// <summary>
        /// Thread started by the pause button that runs PauseGather or PlayGather a second time
        /// after the direct call.
        /// </summary>
        private Thread thp;
        /// <summary>
        /// AddHtml fills it, under a lock, from pool threads and from the test button. Its six
        /// columns are written by index, so their order must match the grid's initial table. setgv
        /// binds it to dgvDather when a batch ends.
        /// </summary>
        DataTable CommTable = new DataTable();  //采集库
        /// <summary>
        /// Set true at the start of a job and cleared by whichever worker call finishes it.
        /// ShowTimer also reads it to show the finished message.
        /// </summary>
        internal bool Acting = false;   //表示系统正在执行任务
        /// <summary>
        /// Reassigned from the bm2 radio button on every download, so this initial value only lasts
        /// until the first fetch.
        /// </summary>
        private Encoding encode = Encoding.GetEncoding("gb2312");
        public string WebUrl = string.Empty;    //记录当前采集网址
        private AdLink adk = new AdLink();      //广告连接
        /// <summary>
        /// Denominator of the progress percentage in ThreadProcOne and RemoveLink. ChkResult puts
        /// it back to 1 rather than 0 so a later percentage never divides by zero.
        /// </summary>
        public int total = 0;                   //全部的采集对象数量
        /// <summary>
        /// Milliseconds, assigned to HttpWebRequest.Timeout in GetPageHtml, so each page gets 15
        /// seconds.
        /// </summary>
        private int WebTimeOut = 15000;
        /// <summary>
        /// A manual-reset handle that SaveDAta resets before each insert and sets again in its
        /// finally block.
        /// </summary>
        private EventWaitHandle ev = new EventWaitHandle(false, EventResetMode.ManualReset);
        /// <summary>
        /// System.Timers timer, so ShowTimer runs on a pool thread once a second. HidpShow enables
        /// and disables it together with the overlay panel.
        /// </summary>
        private System.Timers.Timer Ctimer1 = new System.Timers.Timer(1000); //计时器
        /// <summary>
        /// Domain used to turn matched relative links into full ones during the batch link run.
        /// button19 sets it from GetTaskDomain at start, and button33 can set it by hand.
        /// </summary>
        private string NowDomain = string.Empty; //当前遍历域名
        /// <summary>
        /// Distinct lines read from an imported file. Each pool item removes its own line, and the
        /// removal that empties the list ends the import.
        /// </summary>
        private List<string> TmpAry = new List<string>(); //临时列表
        /// <summary>
        /// Most fetches allowed per URL in the content batch; button2 reads it from cbtrynum,
        /// falling back to 5.
        /// </summary>
        private int TryNum = 5; //采集重试
        /// <summary>
        /// Hands the chosen file path from button14 to the LoadLinkList thread, which takes no
        /// argument. It is cleared when the import finishes.
        /// </summary>
        private string TmpPath = string.Empty; //临时数据  
        //临时变量
        //采集内容列表
        private List<string> CommLink = new List<string>();
        /// <summary>
        /// URLs the content batch has finished, whether saved or given up. Its count is copied into
        /// pct as the progress numerator.
        /// </summary>
        private List<string> OverLink = new List<string>();
        /// <summary>
        /// Failure count per lower-cased URL for the content batch, kept by TryAgain under a lock.
        /// </summary>
        private Dictionary<string, int> RetryDc = new Dictionary<string, int>();
        /// <summary>
        /// List-page URLs generated from the batch rule. The batch link run ends when overurlist
        /// holds as many entries as this list.
        /// </summary>
        private List<string> urlist = new List<string>(); //源列表
        /// <summary>
        /// Distinct raw link text seen in the batch link run, capped at 50000 entries. button32
        /// also rebuilds it to remove repeated rows from the list view.
        /// </summary>
        private List<string> Allurlist = new List<string>(); //全部列表
        /// <summary>
        /// List pages finished in the batch link run, stored lower-cased.
        /// </summary>
        private List<string> overurlist = new List<string>(); //完成列表
        /// <summary>
        /// Failure count per lower-cased list-page URL, kept by GetLinkProc.
        /// </summary>
        private Dictionary<string, int> RetryUrl = new Dictionary<string, int>();
        /// <summary>
        /// Rows or URLs done so far. The content batch and the database save both use it as their
        /// progress numerator.
        /// </summary>
        private int pct = 0;
        /// <summary>
        /// Denominator for the database-save progress; RunToAcc puts it back to 1 when done.
        /// </summary>
        private int tot = 1;
        /// <summary>
        /// Copy of the nnb check box taken when a content batch starts. When true, AddHtml wraps
        /// title and body in the marker text from Hdc.
        /// </summary>
        private bool han = false;
        /// <summary>
        /// Marker text copied from the four rule boxes on the UI thread, with the keys title1,
        /// title2, body1 and body2, so pool threads can read it without touching controls.
        /// </summary>
        private Dictionary<string, string> Hdc = new Dictionary<string, string>();
        /// <summary>
        /// Gate for paused pool threads: ThreadProcOne waits on it while GPasue is true, and
        /// PlayGather opens it.
        /// </summary>
        private EventWaitHandle eva = new EventWaitHandle(false, EventResetMode.ManualReset);
        /// <summary>
        /// Pause flag checked once at the start of each content fetch. A fetch already past that
        /// check runs to the end.
        /// </summary>
        private bool GPasue = false;
        /// <summary>
        /// InitializeComponent must run first so that dgvDather exists before InitDgvGather binds a
        /// table to it.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            InitDgvGather();
        }
        #endregion
        
        #region 初始化设置
        /// <summary>
        /// 初始化内容采集器
        /// </summary>
        private void InitDgvGather()
        {
            // The grid starts with an empty table that has the same columns as CommTable. Later
            // code reads grid cells by index: 2 is the title, 3 the body, 4 the category id and 5
            // the source URL.
            DataTable tb = new DataTable();
            DataColumnCollection col = tb.Columns;
            col.Add("编号", typeof(string));
            col.Add("分类名称", typeof(string));
            col.Add("标题", typeof(string));
            col.Add("内容", typeof(string));
            col.Add("分类编号", typeof(string));
            col.Add("采集路径", typeof(string));
            // Same names and order as the grid table, because AddHtml writes CommTable by position
            // 0 to 5 and the grid is rebound to it after a batch.
            CommTable.Columns.Add("编号", typeof(string));
            CommTable.Columns.Add("分类名称", typeof(string));
            CommTable.Columns.Add("标题", typeof(string));
            CommTable.Columns.Add("内容", typeof(string));
            CommTable.Columns.Add("分类编号", typeof(string));
            CommTable.Columns.Add("采集路径", typeof(string));
            dgvDather.DataSource = tb;
        }
        /// <summary>
        /// 批量采集
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Ignored while another job runs.
            if (Acting) return;
            // Needs at least 10 characters beginning with "http:" in any case. An address
            // beginning "https:" fails this test, because its fifth character is 's', not ':'.
            if (htp.Text.Length < 10 || htp.Text.ToLower().IndexOf("http:") != 0)
            {
                MessageBox.Show("请输入http连接地址！");
            }
            else
                GetRun();

        }
        //批量搜集链接
        private void button19_Click(object sender, EventArgs e)
        {
            // The link regex, the URL pattern and both page numbers are all required.
            if (string.IsNullOrEmpty(lgz.Text) ||
                string.IsNullOrEmpty(cjgz0.Text)||
                string.IsNullOrEmpty(cjgz1.Text)||
                string.IsNullOrEmpty(cjgz2.Text))
            {
                MessageBox.Show("请完成采集规则再执行!");
                return;
            }
            // Resolved once on the UI thread, because the pool threads later read NowDomain
            // instead of the combo boxes.
            NowDomain = GetTaskDomain();            //任务采集域名


            long n1, n2, ni;
            // Page numbers go through WinUtil.ToLong with 1 as the fallback argument.
            n1 = comm.WinUtil.ToLong(cjgz1.Text, 1);
            n2 = comm.WinUtil.ToLong(cjgz2.Text, 1);
            // A reversed range is swapped, so "from 9 to 3" runs over pages 3 to 9.
            if (n1 > n2)
            {//如果反序则转换
                ni = n1;
                n1 = n2;
                n2 = ni;
            }
            // Makes the upper bound exclusive for the loop below: from 3 to 5 gives n2 = 6 and
            // pages 3, 4 and 5.
            n2 += 1;
            string regc = cjgz0.Text.Trim();
            // A new list object is created for each run, and it is the one the pool threads count
            // against.
            urlist = new List<string>();//临时存储连接数据
            // Matches the literal text "(*)". Each occurrence in the URL pattern is replaced by
            // the page number, so "list_(*).htm" with pages 1 to 3 gives list_1.htm, list_2.htm
            // and list_3.htm.
            Regex r = new Regex(@"\(\*\)", RegexOptions.Compiled| RegexOptions.IgnoreCase);
            string urlline;
            for (long i = n1; i < n2; i++)
            {
                urlline = r.Replace(regc, i.ToString());
                urlist.Add(urlline);
            }
            #region 开始分析链接
            // The link regex is read here on the UI thread and travels to each pool item inside
            // LinkData.
            string gz = lgz.Text.Trim();

            // The overlay goes up before queueing. The GetLinkProc call that finishes the run
            // takes it down and re-enables the button.
            HidpShow(true);
            try
            {
                SetBtnState(button19, false);
                Acting = true;
                // New list of finished pages; completion compares its count with urlist.Count.
                overurlist = new List<string>();
                LinkData linkdata;
                foreach (var url in urlist)
                {
                    linkdata = new LinkData(url, gz);
                    // Queues one pool item per list page and returns at once. The button stays
                    // disabled until GetLinkProc ends the run.
                    ThreadPool.QueueUserWorkItem(GetLinkProc, linkdata);
                    Thread.CurrentThread.IsBackground = true;
                }
                Thread.Sleep(50);
            }
            catch
            {
                // This catch only covers failures while queueing. Exceptions inside pool items are
                // not seen here.
                Acting = false;
                SetBtnState(button19, true);
                HidpShow(false);
                MessageBox.Show("发生错误!任务中断..");
            }
            #endregion
            
            
        }
        /// <summary>
        /// Runs on a pool thread for one list page, retrying on the same thread when the download
        /// fails.
        /// </summary>
        private void GetLinkProc(object b)
        {
            // Once a run has ended (all pages done or the cap reached), items still in the queue
            // return without fetching.
            if (!Acting) return;
            LinkData obj = (LinkData)b;
            // Result is the number of new links, -1 when the download gave an empty page, or -8
            // when the 50000-link cap was hit.
            int n = GetPageLinkLisk(obj.Url, obj.Gz);
            if (n == -1)
            {
                // Pool threads read and write the retry counts at once, so this is done under the lock.
                lock (RetryUrl)
                if (RetryUrl.ContainsKey(obj.Url.ToLower()))
                {
                    // Retry counts are keyed by the lower-cased URL. The first failure stores 1,
                    // and each later failure adds one before fetching again. A URL stops being
                    // fetched on its seventh failure, when the stored count is 6, which is more
                    // than 5. A URL given up this way counts as finished, with no links.
                    if (RetryUrl[obj.Url.ToLower()] > 5) n = 0;
                    else RetryUrl[obj.Url.ToLower()]=RetryUrl[obj.Url.ToLower()] + 1;
                }
                else
                {
                    RetryUrl.Add(obj.Url.ToLower(),1);
                }
                // Retries at once by calling itself on the same thread. When the call returns,
                // this frame still has n == -1, so only the innermost call records the page as
                // finished.
                if (n == -1) GetLinkProc(b);
            }
                // A page that gave 0 or more links, including one given up after its retries,
                // counts as finished.
                if (n >= 0)
                {
                    lock (overurlist) overurlist.Add(obj.Url.ToLower());
                }
                // The call that brings the finished count up to the number of pages ends the run,
                // for example the third of three pages. A call that hits the cap also ends it.
                // Either way all four lists are cleared and the controls restored through the
                // Invoke helpers.
                if (overurlist.Count >= urlist.Count || n == -8)
                {
                    Acting = false;
                    urlist.Clear();
                    overurlist.Clear();
                    RetryUrl.Clear();
                    Allurlist.Clear();
                    SetBtnState(button19, true);
                    HidpShow(false);
            }
        }
        /// <summary>
        /// 分析某一页链接
        /// </summary>
        /// <param name="url"></param>
        /// <param name="linkregular"></param>
        private int GetPageLinkLisk(string url, string linkregular)
        {
            // GetPageHtml returns an empty string on any failure, and that is reported as -1 so
            // the caller retries.
            string strHtml = GetPageHtml(url);
            if (string.IsNullOrEmpty(strHtml)) return -1;
            // The user's link regex, matched without regard to case. The default rule
            // "Article/(\d{1,20}).htm" picks out article page paths.
            Regex r = new Regex(linkregular,RegexOptions.IgnoreCase | RegexOptions.Compiled);

            MatchCollection matches = r.Matches(strHtml);
            int nn = 0,n;
            ListViewItem lvw =new ListViewItem();
            string strLink;
            foreach (Match m in matches)
            {
                // Only group 0, the whole match, is ever used because of the break. With the
                // default rule, "Article/123.htm" is stored whole rather than just "123", and the
                // CID column is always "0".
                for (int i = 0; i < m.Groups.Count; i++)
                {
                    if (i > 0) break;
                    lvw.SubItems.Clear();
                    // The list count is read through Invoke on the UI thread and used for the PSN
                    // column of the new row.
                    n = GetLvwCount();
                    // The cap is checked before each add. Returning -8 makes GetLinkProc end the
                    // whole run.
                    if (Allurlist.Count > 50000)
                    {
                        return -8;
                    }
                    strLink = m.Groups[i].Value;
                    // Duplicates are checked against the raw matched text, before the domain is
                    // added, so the same relative link found on two pages is kept once. Pool
                    // threads check and add at once, so this is done under the lock.
                    lock (Allurlist)
                    {
                        if (Allurlist.Contains(strLink)) continue;
                        nn++;
                        Allurlist.Add(strLink);
                    }
                    // Links become absolute through WinUtil.GetFullLink only when a domain is
                    // known. Otherwise the matched text is stored as it is.
                    if (!string.IsNullOrEmpty(NowDomain))
                    {
                        strLink = WinUtil.GetFullLink(NowDomain, strLink);
                    }
                    // Goes through LvwAddItem, which inserts at the top, so the newest links
                    // appear first.
                    LvwAddItem(new ListViewItem(new string[] { (n + 1).ToString(), i.ToString(), strLink }));
                 }
            }
            // Counts only links not seen before in this run, so a page repeating earlier links
            // returns 0 and still counts as finished.
            return nn;
        }
        /// <summary>
        /// 执行列表页批量采集链接
        /// </summary>
        private void GetRun()
        {
            try
            {
                button1.Enabled = false;
                Acting = true;
                string url = "http://xxxxx.com";
                if (!string.IsNullOrEmpty(htp.Text))
                {
                    url = htp.Text;
                }
                // A failed download returns an empty string, so no links match and the message
                // reports 0.
                string strHtml = GetPageHtml(url);
                string regx = lgz.Text;
                Regex r = new Regex(regx, RegexOptions.Compiled | RegexOptions.IgnoreCase);
                MatchCollection matches = r.Matches(strHtml);
                // rtb shows the raw match count, repeats included, while the final message counts
                // distinct links. For example, 12 matches with 3 repeats show 12 here and 9 at the
                // end.
                rtb.Text = "总共抓取了：" + matches.Count + "条链接!\r\n";
                int n;
                ListViewItem item = new ListViewItem();
                //保护已经有了的连接
                List<string> oldurl = new List<string>();
                string linkurl;
                string domain;
                foreach (Match m in matches)
                {
                    for (int i = 0; i < m.Groups.Count; i++)
                    {
                        // Only the whole match is used, as in GetPageLinkLisk.
                        if (i > 0) break;
                        item.SubItems.Clear();
                        n = lvw.Items.Count;
                        // break leaves only the group loop, so once the list holds more than 50000
                        // rows each remaining match is checked and skipped.
                        if (n > 50000)
                        {
                            Vcom.msg("数量很大了，为了系统稳定拒绝增加!");
                            break;
                        }
                        linkurl = m.Groups[i].Value;
                        //本次加入重复了
                        if (oldurl.Contains(linkurl)) continue;
                        oldurl.Add(linkurl);

                        // The domain is looked up again for every link, from the task list or the
                        // custom domain box.
                        domain = GetTaskDomain();
                        if (!string.IsNullOrEmpty(domain))
                        {
                            linkurl = WinUtil.GetFullLink(domain, linkurl);
                        }

                        // The new row goes at the top, numbered one past the current count.
                        lvw.Items.Insert(0, new ListViewItem(new string[] { (n + 1).ToString(), i.ToString(), linkurl }));
                    }
                }
                Acting = false;
                Vcom.MsgBox("总共抓取了：" + oldurl.Count + "条链接!");
                oldurl.Clear();
                button1.Enabled = true;
            }
            catch
            {
                // On any exception, such as an invalid regex, the flag and button are restored
                // without a message.
                Acting = false;
                button1.Enabled = true;
            }
        }
        /// <summary>
        /// 获取域名
        /// </summary>
        /// <returns></returns>
        private string GetTaskDomain()
        {
            // With a real task selected (index above 0), its id is used, and an id below 1 gives
            // an empty result. With the first entry selected, a non-empty custom domain in dmlist
            // is returned as typed. Otherwise tid stays 0 and the search below looks for a task
            // whose id column reads "0".
            int tid = 0;
            string s, d;
            if (ddtask.SelectedIndex > 0)
            {
                tid = WinUtil.ToInt(ddtask.SelectedValue, 0);
                if (tid < 1)
                {
                    return string.Empty;
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(dmlist.Text.Trim()))
                {//自定义
                    return dmlist.Text.Trim();
                }
            }
            d = string.Empty;
            // Column 0 of tasklvw holds the task id and column 2 its domain, as filled by
            // ShowTask, so this only finds tasks already loaded into that list.
            for (int i = 0; i < tasklvw.Items.Count; i++)
            {
                s = tasklvw.Items[i].SubItems[0].Text;
                if (s.Equals(tid.ToString()))
                {
                    d = tasklvw.Items[i].SubItems[2].Text;
                    return d;
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// 是否存才此链接
        /// </summary>
        /// <param name="ul"></param>
        /// <returns></returns>
        private bool ReUrl(string ul)
        {
            // Exact, case-sensitive comparison against the URL column, scanning every row.
            for (int i = 0; i < lvw.Items.Count; i++)
            {
                if (ul == lvw.Items[i].SubItems[2].Text)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 清除器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void actbtn_Click(object sender, EventArgs e)
        {
            // Ignored while a job runs. The button is disabled during the rewrite.
            if (Acting) return;
            actbtn.Enabled = false;
            if (lvw.Items.Count > 0)
            {
                // tb1 is used as a regex pattern and tb2 as the replacement text.
                atcRun(tb1.Text, tb2.Text);
            }
            actbtn.Enabled = true;
        }
        /// <summary>
        /// 连接规则过滤
        /// </summary>
        /// <param name="s1"></param>
        /// <param name="s2"></param>
        private void atcRun(string s1, string s2)
        {
            // An empty pattern is refused.
            if (string.IsNullOrEmpty(s1))
            {
                MessageBox.Show("请输入过滤内容!");
                return;
            }
            int i, n;
            n = lvw.Items.Count;
            for (i = 0; i < n; i++)
            {
                // Each link is rewritten in place with strReplace. An empty link comes back as an
                // empty string.
                lvw.Items[i].SubItems[2].Text = strReplace(lvw.Items[i].SubItems[2].Text, s1, s2);
            }
            lvw.Refresh();
        }
        /// <summary>
        /// 替换
        /// </summary>
        /// <param name="s"></param>
        /// <param name="s1"></param>
        /// <param name="s2"></param>
        /// <returns></returns>
        private string strReplace(string s, string s1, string s2)
        {
            // Empty input or an empty pattern gives an empty string, not the input.
            if (string.IsNullOrEmpty(s) || string.IsNullOrEmpty(s1)) return "";
            // The pattern is a regex, not plain text, and it ignores case. Replacing "article"
            // with "news" turns "/Article/5.htm" into "/news/5.htm", and "$1" in the replacement
            // refers to a capture group.
            Regex r = new Regex(s1, RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Multiline);
            string snew = string.Empty;
            snew = r.Replace(s, s2);
            return snew;
        }
        /// <summary>
        /// 删除选中行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Acting) return;
            // Only the lowest selected row is removed, because the loop runs from the bottom and
            // returns after the first hit.
            int n = lvw.Items.Count - 1;
            if (n < 0) return;
            int i;
            for (i = lvw.Items.Count - 1; i > -1; i--)
            {
                if (lvw.Items[i].Selected == true)
                {
                    lvw.Items.RemoveAt(i);
                    lvw.Refresh();
                    return;
                }
            }
        }
        /// <summary>
        /// 复制选中行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void copyStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Acting) return;
            int n = lvw.Items.Count - 1;
            if (n < 0) return;
            int i;
            string s;
            // Copies the URL of the lowest selected row. An empty URL leaves the clipboard
            // unchanged.
            for (i = lvw.Items.Count - 1; i > -1; i--)
            {
                if (lvw.Items[i].Selected == true)
                {
                    s = lvw.Items[i].SubItems[2].Text;
                    if (string.IsNullOrEmpty(s)) return;
                    Clipboard.SetText(s);
                    return;
                }
            }
        }
        /// <summary>
        /// 删除多选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Acting) return;
            int n = lvw.Items.Count - 1;
            if (n < 0) return;
            int i;
            // Runs from the last index down, so removing a row does not shift rows not yet
            // checked.
            for (i = n; i > -1; i--)
            {
                if (lvw.Items[i].Selected == true)
                {
                    lvw.Items.RemoveAt(i);
                }
            }
            lvw.Refresh();
        }
        /// <summary>
        /// 清楚全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void daToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Acting) return;
            // Ignored while a job runs, like the other list menu items.
            lvw.Items.Clear();
        }
        #region html替换标记
        /// <summary>
        /// 初始化替换标记
        /// </summary>
        private void InitHdc()
        {
            // A new dictionary for each batch, filled on the UI thread before any pool item
            // starts, so workers only read it.
            Hdc = new Dictionary<string, string>();
            Hdc.Add("title1", tit1.Text);
            Hdc.Add("title2", tit2.Text);
            Hdc.Add("body1", cnt1.Text);
            Hdc.Add("body2", cnt2.Text);
        }
        #endregion
        /// <summary>
        /// 执行内容采集批量采集
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            // The batch takes every URL in the link list view, whether collected, imported or
            // added by hand.
            int n = lvw.Items.Count;
            if (n < 1)
            {
                MessageBox.Show("链接数量太少！");
                return;
            }
            // The wrap option is copied here once, so changing the check box during a run has no
            // effect on it.
            han = nnb.Checked;
            InitHdc();
            gvcot.Text = "采集目标" + n + "个!";
            total = n;
            pct = 0;
            // Lays the overlay over the tab control at 280 pixels high before showing it.
            hidp1.Location = tabControl1.Location;
            hidp1.Width = tabControl1.Width;
            hidp1.Height = 280;
            
            HidpShow(true);
            // New collections for each run, so nothing is left over from an earlier batch.
            CommLink = new List<string>();
            OverLink = new List<string>();
            RetryDc = new Dictionary<string, int>();
            // URLs are copied out of the list view on the UI thread, so pool threads only handle
            // plain strings.
            for (int i = 0; i < lvw.Items.Count; i++)
            {
                CommLink.Add(lvw.Items[i].SubItems[2].Text);
            }
            total = CommLink.Count;
            // fbtn(0) disables the content buttons and enables the pause button.
            fbtn(0);
            Acting = true;
            // The combo holds boxed ints 3, 5, 8 and 10; 5 is used if nothing converts.
            TryNum = WinUtil.ToInt(cbtrynum.SelectedItem, 5);
            // A separate thread queues the work so the click handler returns at once.
            MainThread = new Thread(RunFill);
            MainThread.IsBackground = true;
            MainThread.Start();

        }
        /// <summary>
        /// 启动
        /// </summary>
        private void RunFill()
        {
            int i = 0;
            total = CommLink.Count;
            // One pool item per URL. Completion is noticed by RemoveLink and ChkResult, not here.
            foreach (string s in CommLink)
            {
                i++;
                //第一次将启动
                ThreadPool.QueueUserWorkItem(ThreadProcOne, s);
                Thread.CurrentThread.IsBackground = true;
            }
            
            Thread.Sleep(100);
        }
        /// <summary>
        /// 启动
        /// </summary>
        private void RunFill2()
        {
            // Re-queues every URL still waiting, under the list lock, and only while a batch is
            // running.
            if (!Acting) return;
            #region new lock
            lock (CommLink)
            {
                int n = CommLink.Count;
                if (n < 1) return;
                for (int i = 0; i < n; i++)
                {
                    ThreadPool.QueueUserWorkItem(ThreadProcOne, CommLink[i]);
                    Thread.CurrentThread.IsBackground = true;
                }
            }
            #endregion
        }


        private void ThreadProcOne(object b)
        {
            // Blocks while paused. PlayGather opens the gate, which releases every waiting thread
            // together.
            if (GPasue) eva.WaitOne();//线程暂定执行

            string tempU = (string)b;

            WebUrl = Vcom.Lstr(tempU, 255);
            // Progress before this URL counts. For example, pct 25 of total 200 shows "12% ",
            // because 2500 / 200 is truncated.
            string pstxt = (100 * pct / total) + "% ";
            slbst("进度:"+pstxt+"正在采集:" + tempU);
            string ht = GetPageHtml(tempU);

            if (!string.IsNullOrEmpty(ht))
            {//成功后才保存
                // test is false, so nothing goes to the test box. The URL is stored through
                // Vcom.Lstr with a limit of 255.
                AddHtml(ht, false, Vcom.Lstr(tempU, 255));
                // Only a page that downloaded is removed here. Removing it advances progress and
                // may end the batch.
                RemoveLink(tempU);
            }
            else
            {
                // TryAgain returns the failure count after adding one. With TryNum 5, failures 1
                // to 4 each lead to another fetch, and the fifth failure gives up, so a URL is
                // fetched at most 5 times.
                if (TryAgain(b)<TryNum) //重试次数
                {
                    // Retries on the same pool thread by recursion, so the pause check runs again
                    // before the next fetch.
                    ThreadProcOne(b); //再来过
                }
                else
                {
                    // A URL given up still counts as finished, so the batch can end. It adds no
                    // row.
                    RemoveLink(tempU);
                }
            }
        }
        /// <summary>
        /// 重试次数
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        private int TryAgain(object b)
        {
            // Counts are keyed by the lower-cased URL; the first failure stores and returns 1.
            string url = b.ToString().ToLower();
            int n = 0;
            lock(RetryDc)
            {
                if (RetryDc.ContainsKey(url))
                {
                    RetryDc[url] = RetryDc[url]+1;
                    n = RetryDc[url];
                }
                else
                {
                    RetryDc.Add(url, 1);
                    n = RetryDc[url];
                }
            }
            return n;
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="s"></param>
        private void RemoveLink(string s)
        {
            int pct2;
            lock (CommLink)
            {
                // List.Remove drops the first equal entry, so a URL listed twice leaves one copy
                // behind until its other pool item removes it.
                CommLink.Remove(s);
            }
            lock (OverLink)
            {
                OverLink.Add(s);
                // The finished count becomes the progress numerator while the lock is held.
                pct = OverLink.Count;
            }
            // For example, 37 finished of 150 gives 3700 / 150, truncated to 24.
            pct2 = 100 * pct / total;
            string pstxt = pct2.ToString() + "% ";
            slbst("进度:" + pstxt + "正在采集:" + s);
            prbv(pct2);
            // Every removal checks whether the batch is complete.
            ChkResult();
        }
        /// <summary>
        /// 查询结果
        /// </summary>
        private void ChkResult()
        {
            
            // Ends the batch once CommLink is empty. The Acting check keeps this from running
            // outside a batch.
            if (Acting && CommLink.Count <= 0)
            {
                Acting = false;
       
                CommLink.Clear();
                OverLink.Clear();
                // total goes back to 1 so later progress calculations never divide by zero.
                total = 1;
                pct = 0;
                slbst("over");
                // CommTable is bound to the grid only now, through Invoke. Rows added during the
                // run appear all at once at the end.
                setgv(CommTable);
                ShowReport("wait..");
                Vcom.MsgBox("数据提取完成!" + CommTable.Rows.Count);
                // Buttons come back and the pause button is disabled again.
                fbtn(1);
                HidpShow(false);
            }
        }
        #region 测试提取
        /// <summary>
        /// 测试提取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void testbtn1_Click(object sender, EventArgs e)
        {
            // Needs both title markers and a test URL of at least 10 characters; otherwise it
            // returns without a message.
            if (string.IsNullOrEmpty(tit1.Text) ||
                string.IsNullOrEmpty(tit2.Text) ||
                ux.Text.Length < 10) return;
            testbtn1.Enabled = false;
            WebUrl = ux.Text;
            // Downloads on the UI thread; the whole page source goes into otx.
            string h = GetPageHtml(ux.Text);
            otx.Text = "网页源码：\r\n" + h;
            string ctx = TelreDor.OG.GetHtml(tit1.Text, tit2.Text, h);
            // Puts the markers back around the result when the live check box is ticked, to match
            // what a batch stores with wrapping on.
            if(nnb.Checked)
            {
                ctx = tit1.Text + ctx + tit2.Text;
            }
            rest.Text = ctx;
            MessageBox.Show("测试完毕!");
            testbtn1.Enabled = true;
        }
        /// <summary>
        /// Only k == 1 enables the two test buttons; any other value disables them.
        /// </summary>
        private void Btnc(int k)
        {
            bool t = false;
            if (k == 1) t = true;
            testbtn1.Enabled = t;
            testbtn2.Enabled = t;
        }
        /// <summary>
        /// 执行内容采集批量采集
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void testbtn2_Click(object sender, EventArgs e)
        {
            // Both body markers and a URL of at least 10 characters are required.
            if (string.IsNullOrEmpty(cnt1.Text) ||
                string.IsNullOrEmpty(cnt2.Text) ||
                ux.Text.Length < 10)
            {
                MessageBox.Show("请输入规则以及URL地址!");
                return;
            }
            testbtn2.Enabled = false;
            WebUrl = ux.Text;
            string h = GetPageHtml(ux.Text);
            otx.Text = "网页源码：\r\n" + h;
            // AddHtml with test = true shows the body in the result box. If the page matches, it
            // also appends a row to CommTable, numbered after the rows already there. If either
            // title marker is empty, it returns before showing anything.
            AddHtml(h, true, ux.Text);
            testbtn2.Enabled = true;
        }
        #endregion
        /// <summary>
        /// 获取类别列表
        /// </summary>
        private void getClass()
        {
            // Categories come newest id first. ValueMember scid is what getClatx(1) returns as the
            // row's category id.
            DAC dac = new DAC();
            string sql = "select scid,cname from ClassTb order by scid desc";
            // Bound to the table itself: Mono's list controls do not resolve "Table.cname" on a DataSet.
            clalist.DataSource = dac.getDs(sql).Tables[0];
            clalist.DisplayMember = "cname";
            clalist.ValueMember = "scid";
        }
        /// <summary>
        /// One-time setup from Form1_Load. Running it again would attach a second Elapsed handler
        /// to the timer.
        /// </summary>
        private void RunOnce()
        {
            //计时器初始化
            Ctimer1.Elapsed += new ElapsedEventHandler(ShowTimer);
            // Repeats every second once enabled. It starts disabled until HidpShow(true) turns it
            // on.
            Ctimer1.AutoReset = true;
            Ctimer1.Enabled = false;
            #region load
            //加载类列表
            cgvBd();
            // Fills the task list view before the task combo, because GetDomainByTid reads that
            // list view when the combo's selection changes.
            ShowTask();
            BdTaskTb();
            cbx4Bd();
            // Retry choices. Index 1 selects 5, which matches the TryNum default.
            cbtrynum.Items.Add(3);
            cbtrynum.Items.Add(5);
            cbtrynum.Items.Add(8);
            cbtrynum.Items.Add(10);
            cbtrynum.SelectedIndex = 1;

            // The overlay is laid over the tab control at 320 pixels high here. button2 resizes it
            // to 280, and button14 moves it through MaskXy.
            hidp1.Location = tabControl1.Location;
            hidp1.Width = tabControl1.Width;
            hidp1.Height = 320;
            HidpShow(false);
            #endregion
            #region 广告条
            // Loads a fixed remote page into the browser strip on the task tab.
            webBrowser2.Navigate("http://www.ggx-studio.example/ggxstudio/ad_ggx.htm");
            #endregion
            // Loads the overlay picture from embedded resources.
            LoadRes();
        }

        private void ShowTimer(object sender, ElapsedEventArgs e)
        {
            // r.Next(1, 100) gives 1 to 99, and % 5 gives 0 to 4. For example, 37 gives 2 and the
            // four-dot text. A remainder of 4 keeps the one-dot default.
            Random r = new Random();
            string t = "任务正在执行中,请稍等.";
            switch (r.Next(1,100)%5)
            {
                case 0:
                    t = "任务正在执行中,请稍等..";
                    break;
                case 1:
                    t = "乖乖熊在采集中,请稍等...";
                    break;
                case 2:
                    t = "任务正在执行中,请稍等....";
                    break;
                case 3:
                    t = "任务正在执行中,请稍等.....";
                    break;
            }
            // Once no job is running, it shows the finished text and stops its own timer.
            if (!Acting)
            {
                t = "小李说:局长,任务完成啦!";
                Ctimer1.Enabled = false;
            }
            // Runs on a timer thread, so the label is updated through Invoke.
            ShowTime(t);
        }
        /// <summary>
        /// 启动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_Load(object sender, EventArgs e)
        {
            DAC dac = new DAC();
            // DAC.ChkData decides whether the local database is usable; when it is not, a message
            // is shown and the form is closed.
            if (!dac.ChkData())
            {
                MessageBox.Show("找不到数据库!系统退出..");
                this.Close();
            }
            // Fixes the window at 916 by 640 before anything else is laid out.
            SetFormSize();
            RunOnce();

            
        }

        private void LoadRes()
        {
            try
            {
                // Reads the image named "gdtit" from the assembly's resources. Any failure leaves
                // the picture box empty without a message.
                ResourceManager rfile = new ResourceManager("GatherPanda.Properties.Resources", Assembly.GetExecutingAssembly());
                pictureBox1.Image = (Image)rfile.GetObject("gdtit");
            }
            catch
            {
            }
        }
        #endregion
        #region 内容采集器

        /// <summary>
        /// 过滤
        /// </summary>
        /// <param name="s1"></param>
        /// <param name="s2"></param>
        private void gvactRun(string s1, string s2)
        {
            // An empty pattern is refused, as in atcRun.
            if (string.IsNullOrEmpty(s1))
            {
                MessageBox.Show("请输入过滤内容!");
                return;
            }
            int i, n, ccid;
            string s;
            n = dgvDather.RowCount;
            if (n < 1) return;
            // Rewrites the body column (3) by default, or the title column (2) when btck is
            // ticked.
            ccid = 3;
            if (btck.Checked) ccid = 2;
            for (i = 0; i < n; i++)
            {
                // Each cell goes through strReplace, so a pattern that matches nothing leaves the
                // text as it was.
                s = dgvDather.Rows[i].Cells[ccid].Value.ToString();
                dgvDather.Rows[i].Cells[ccid].Value = strReplace(s, s1, s2);
            }
            dgvDather.Refresh();
        }
        #region

        /// <summary>
        /// Applies the same pattern and replacement to the grid, the test result box and the page
        /// source box.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            button4.Enabled = false;
            gvactRun(mrp1.Text, mrp2.Text);
            rest.Text = strReplace(rest.Text, mrp1.Text, mrp2.Text);
            otx.Text = strReplace(otx.Text, mrp1.Text, mrp2.Text);
            button4.Enabled = true;
            dgvDather.Refresh();
        }
        private void gv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }
        #endregion
        #endregion
        #region 分类管理
        private void cgvBd()
        {
            // Clearing the source first makes the grid rebuild its columns from the new table.
            cgv.DataSource = null;
            DAC dac = new DAC();
            // The Chinese column aliases matter: cgv_CellEndEdit checks the header "分类名称" to
            // choose between the cname and cinfo columns.
            string sql = "select scid as 分类ID,cname as 分类名称,cinfo as 备注 from ClassTb  order by scid desc";
            cgv.DataSource = dac.getDtb(sql);
        }
        private void cgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Runs on every cell-format event. It keeps the id column read-only and the note
            // column 160 pixels wide.
            cgv.Columns[0].ReadOnly = true;
            cgv.Columns[2].Width = 160;
        }
        /// <summary>
        /// 编辑单元格提交才进入寻问
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string s = string.Format("Finished Editing Cell at ({0}, {1})",
        e.ColumnIndex, e.RowIndex);
            // The id column is never written back.
            if (e.ColumnIndex == 0) return;
            string sid = cgv.Rows[e.RowIndex].Cells[0].Value.ToString();
            string svl = cgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            string colname = cgv.Columns[e.ColumnIndex].Name;
            // The new value goes through Vcom.SafeStr. An empty result returns without writing to
            // the database.
            svl = Vcom.SafeStr(svl);//防止非法可能过滤
            if (string.IsNullOrEmpty(svl)) return;
            // Values longer than 30 characters are cut to 28; a 35-character name is stored as its
            // first 28.
            if (svl.Length > 30) svl= svl.Substring(0, 28);
            // Single quotes are doubled because the value is placed inside a quoted SQL literal,
            // so O'Neil becomes O''Neil.
            svl = svl.Replace("'", "''");
            DAC dac = new DAC();
            // The header decides the database column: "分类名称" writes cname, any other column writes
            // cinfo.
            string dbcol = "cname";
            if (colname != "分类名称")
            {
                dbcol = "cinfo";
            }
            
            string sql = "update classtb set " + dbcol + "='" + svl + "' where scid=" + sid;
            #region  标题重复查询
            // A name already used by any category cancels the edit and nothing is written. Keeping
            // a row's own current name also counts as a match.
            if (colname == "分类名称")
            {
                string sql2 = "select cname from classtb where cname='" + svl + "'";
                object o = dac.getOne(sql2);
                if (o != null)
                {
                    cgv.CancelEdit();
                    return;
                }
            }
            #endregion
            dac.runSql(sql);
            cgv.RefreshEdit();
        }
        /// <summary>
        /// 表格数据异常
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Shown for any grid data error; the pending edit is dropped.
            MessageBox.Show("数据格式不对!");
            cgv.CancelEdit();
        }
        /// <summary>
        /// 删除行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cgv_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {

        }
        /// <summary>
        /// 删除行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button6_Click(object sender, EventArgs e)
        {
            int i = cgv.CurrentRow.Index;
            // The check below relies on CurrentRow having a row behind it.
            if (i < 0)
            {
                MessageBox.Show("请选择行!");
                return;
            }
            // Asks for confirmation, since the category's collected articles are deleted with it.
            if (MessageBox.Show("删除此行?本类相关全部删除，不可恢复！！！", "删除确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            try
            {
                // Deletes the database rows first, then the grid row. Any exception is ignored.
                delClass(cgv.Rows[i].Cells[0].Value.ToString());
                cgv.Rows.RemoveAt(i);
                cgv.Refresh();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 删除类别相关
        /// </summary>
        /// <param name="cid"></param>
        private void delClass(string cid)
        {
            // Articles of the category are deleted before the category itself. The id is placed in
            // the SQL unquoted, as a number.
            DAC dac = new DAC();
            string sql = "delete from NewsData where scid=" + cid;
            dac.runSql(sql);
            sql = "delete from ClassTb where scid=" + cid;
            dac.runSql(sql);
        }
        #endregion
        #region 将连接保存到数据库
        private void button3_Click(object sender, EventArgs e)
        {
            // Runs RunToAcc on a background thread so the window keeps responding.
            MainThread = new Thread(RunToAcc);
            MainThread.IsBackground = true;
            MainThread.Start();
        }
        #endregion
        /// <summary>
        /// 统计计数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button7_Click(object sender, EventArgs e)
        {
            // Updates the label every time; the message box only appears when the count is not
            // zero.
            string count = lvw.Items.Count.ToString();
            lbmsg.Text = count;
            if (count == "0") return;
            MessageBox.Show("采集到链接数量" + count + "个!");
        }
        /// <summary>
        /// 统计（内容采集器）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button8_Click(object sender, EventArgs e)
        {
            // Shows the number of rows in the results grid.
            kgvcount.Text = kgv.RowCount.ToString();
        }
        /// <summary>
        /// 统计计算执行替换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button9_Click(object sender, EventArgs e)
        {
            // Shows the number of rows in the content grid.
            gvcot.Text = dgvDather.RowCount.ToString();
        }
        /// <summary>
        /// 增加分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button5_Click(object sender, EventArgs e)
        {
            DAC dac = new DAC();
            // Name and note go through Vcom.SafeStr; an empty name is refused.
            string ncla = Vcom.SafeStr(this.ncla.Text);
            string nclaf = Vcom.SafeStr(this.nclaf.Text);
            if (string.IsNullOrEmpty(ncla))
            {
                Vcom.msg("请输入合法分类名称!");
                return;
                
            }
            // Quotes are doubled for the SQL literal, as in cgv_CellEndEdit.
            ncla = ncla.Replace("'", "''");
            if (!string.IsNullOrEmpty(nclaf)) nclaf = nclaf.Replace("'", "''");
            string sql="select cname from classtb where cname='"+ncla+"'";
            // Any non-empty result means a category with that name exists.
            if (!string.IsNullOrEmpty(dac.getOne(sql)))
            {
                Vcom.msg("该类存在了！");
                return;
            }
            // Inserts the category and rebinds the category grid. Only the name box is cleared;
            // the note stays.
            sql = "insert into classtb(cname,cinfo) values('"+ncla+"','"+nclaf+"')";
            dac.runSql(sql);
            cgvBd();
            this.ncla.Text = "";
        }
        /// <summary>
        /// 替换
        /// </summary>
        /// <param name="HtmlTxt"></param>
        private void AddHtml(string HtmlTxt,bool test,string url)
        {
            // Shared by the batch run (pool threads) and testbtn2 (UI thread).
            if (string.IsNullOrEmpty(HtmlTxt)) return;
            // All four markers must be present, or the page adds nothing.
            if (string.IsNullOrEmpty(tit1.Text) ||
                string.IsNullOrEmpty(tit2.Text) ||
                string.IsNullOrEmpty(cnt1.Text) ||
                string.IsNullOrEmpty(cnt2.Text)) return;
            string title = null;
            string body = null;
            //分类
            string sclass = Vcom.SafeStr(getClatx(0));
            if (string.IsNullOrEmpty(sclass)) sclass = "无分类";
            string cid = Vcom.Chkidx(getClatx(1));

            // Both texts are the result of TelreDor.OG.GetHtml with their two markers and the
            // page. The title is trimmed, and both then go through WinUtil.ReplaceSpaceLine.
            title = TelreDor.OG.GetHtml(tit1.Text, tit2.Text, HtmlTxt).Trim();
            body = TelreDor.OG.GetHtml(cnt1.Text, cnt2.Text, HtmlTxt);
            title = WinUtil.ReplaceSpaceLine(title);
            body = WinUtil.ReplaceSpaceLine(body);
            string strtx = body;
            // The test display wraps according to han, which is the value copied at the last batch
            // start (false before the first batch), not the live check box.
            if (test) //测试时
            {
                if(!han)
                    stest("测试结果：\r\n" + body);
                else stest("测试结果：\r\n"+Hdc["body1"] + body + Hdc["body2"]);
            }
            if (han) //内容替换判断
            {
                title = Hdc["title1"] + title + Hdc["title2"];
                body = Hdc["body1"] + body + Hdc["body2"];
            }
            // "没匹配的内容" is compared with the body before the optional wrapping. A page whose body
            // rule found nothing therefore adds no row, even when wrapping is on.
            // Pool threads of the batch run add rows at once, and a DataTable is not thread-safe.
            lock (CommTable)
            if (title != null && body != null && strtx != "没匹配的内容")
            {
                try
                {
                    // Removes every ASCII space from the title, so "Hello World" is stored as
                    // "HelloWorld".
                    title = title.Replace(" ", "");

                    ShowReport("分析: " + title);
                    DataRow dr;
                    dr = CommTable.NewRow();
                    // Numbered from the current row count while the lock is held; with 7 rows
                    // already, the new row gets "8".
                    dr[0] = (CommTable.Rows.Count + 1).ToString();
                    dr[1] = sclass;
                    dr[2] = title;
                    dr[3] = body;
                    dr[4] = cid;
                    dr[5] = url;
                    CommTable.Rows.Add(dr);
                }
                catch
                {
                }
            }

        }
        /// <summary>
        /// 获取页面内容 utf-8 or gb2312
        /// </summary>
        /// <param name="ul"></param>
        /// <returns></returns>
        private string getReader2(string ul)
        {
            // Alternative download through WebClient. It returns null on failure, and the bytes
            // are decoded with the radio-button encoding.
            if (string.IsNullOrEmpty(ul)) return null;
            try
            {
                System.Net.WebClient MyWebClient = new System.Net.WebClient();
                byte[] pageData = MyWebClient.DownloadData(ul);
                // The encoding is read from the radio button at the time of each download.
                encode = Encoding.GetEncoding(bm2.Checked ? "utf-8" : "gb2312");
                string pageHtml = encode.GetString(pageData);
                return pageHtml;
            }
            catch
            {
                return null;
            }
            finally
            {
                // Forces a full garbage collection after each call, whether or not the download
                // worked.
                System.GC.Collect();
            }
        }
        /// <summary>
        /// Used by every fetch path. Any exception, such as a timeout, an error status from
        /// GetResponse or a bad address, gives an empty string, which callers treat as failure.
        /// </summary>
        private string GetPageHtml(string Url)
        {
            try
            {
                System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Url);
                req.Timeout = WebTimeOut;
                // Asks intermediate caches not to serve a stored copy.
                req.Headers.Set("Pragma", "no-cache");
                System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)req.GetResponse();
                System.IO.Stream stream = response.GetResponseStream();
                // The text is decoded with the encoding chosen by the radio buttons at this
                // moment; the response's own charset header is not used.
                encode = Encoding.GetEncoding(bm2.Checked ? "utf-8" : "gb2312");
                System.IO.StreamReader reader = new System.IO.StreamReader(stream, encode);
                string TmpHtml = reader.ReadToEnd();
                // Closing hands the connection back; two open responses would hold up every later request to the host.
                response.Close();
                return TmpHtml;
            }
            catch
            {
                return string.Empty;
            }
        }
        //保存到数据库
        private void RunToAcc()
        {
            
            #region

            // Reads the content grid from this background thread.
            int n = dgvDather.RowCount;
            if (n == 0)
            {
                // Returns before the buttons are disabled, so nothing needs restoring.
                Vcom.MsgBox("没有内容可采集呢!");
                return;
            }
            fbtn(0);
            // Progress for this loop is pct out of tot rows.
            tot = n;
            pct = 0;
            Acting = true;
            string cid="0", tit=string.Empty, cmt=string.Empty;
            // Collapses a line break, blank space and a second line break into one break, so
            // "a\r\n \r\nb" becomes "a\r\nb".
            Regex regr = new Regex("\r\n\\s*\r\n");
            int fail = 0;
            for (int i = 0; i < n; i++)
            {
                // The loop stops early if Acting is cleared.
                if (!Acting) break;
                // Grid cells by index: 4 is the category id, 2 the title, 3 the body, 5 the source
                // URL.
                cid = dgvDather.Rows[i].Cells[4].Value.ToString();
                tit = dgvDather.Rows[i].Cells[2].Value.ToString().Trim();
                // Line breaks are removed from titles entirely.
                tit = tit.Replace("\r\n", "");
                tit = regr.Replace(tit, "\r\n");
                
                cmt = dgvDather.Rows[i].Cells[3].Value.ToString();
                cmt = regr.Replace(cmt, "\r\n");
                // A failed row is counted and the loop carries on with the next one.
                if (!SaveDAta(cid, tit, cmt, dgvDather.Rows[i].Cells[5].Value.ToString())) fail++;
                pct++;
                // For example, 3 of 8 rows gives 37 percent.
                int pct2=100 * pct / tot;
                prbv(pct2);
            }
            System.Threading.Thread.Sleep(200);
            pct = 0;
            tot = 1;
            Acting = false;
            fbtn(1);
            // The message adds the failure count only when some rows failed.
            Vcom.MsgBox("写入数据库操作完成!" + (fail == 0 ? "" : fail + "条写入失败!"));
            #endregion

        }


        /// <summary>
        /// 保存到数据库的方法
        /// </summary>
        /// <param name="scid"></param>
        /// <param name="tit"></param>
        /// <param name="cmt"></param>
        /// <param name="ul"></param>
        private bool SaveDAta(string scid,string tit,string cmt,string ul)
        {
            // Quotes are stripped from the title, the body is cut by Vcom.CutStr to 50000, the
            // title by Vcom.Lstr to 60 and then passed through Vcom.TitStr, the URL cut to 255,
            // and the category id checked by Vcom.Chkidx.
            tit = tit.Replace("'", "");
            cmt = Vcom.CutStr(cmt, 50000);
            tit = Vcom.Lstr(tit, 60);
            tit=Vcom.TitStr(tit);
            ul = Vcom.Lstr(ul,255);
            scid = Vcom.Chkidx(scid);
            ev.Reset();
            // The category id goes into the text after Chkidx; title, content and URL are
            // positional "?" parameters. OleDb binds these by order, so the Add calls below must
            // stay in the order title, content, url.
            string sql = "insert into newsdata(scid,title,content,url) values(" + scid + ",?,?,?)";
            DAC dac = new DAC();
            try
            {
                OleDbConnection cn = dac.GetConn();
                // The connection comes from DAC.GetConn and is opened only if it is not already
                // open.
                if (cn.State != ConnectionState.Open) cn.Open();
                using (OleDbCommand cmd = new OleDbCommand(sql, cn))
                {
                    // A null string is stored as DBNull, so the column gets NULL rather than an
                    // empty string.
                    cmd.Parameters.Add("@title", OleDbType.VarWChar).Value = (object)tit ?? DBNull.Value;
                    cmd.Parameters.Add("@content", OleDbType.VarWChar).Value = (object)cmt ?? DBNull.Value;
                    cmd.Parameters.Add("@url", OleDbType.VarWChar).Value = (object)ul ?? DBNull.Value;
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch
            {
                // Any failure returns false, and RunToAcc counts it.
                return false;
            }
            finally
            {
                ev.Set();
            }
        }
        #region 线程安全
        /// <summary>
        /// Each helper in this region runs on the control's thread: called from another thread, it
        /// re-invokes itself through a matching delegate, otherwise it acts directly.
        /// </summary>
        private void HidpShow(bool t)
        {
            if (this.hidp1.InvokeRequired)
            {
                dHidpShow d = new dHidpShow(HidpShow);
                this.hidp1.Invoke(d, new object[] { t });
            }
            else
            {
                hidp1.Visible = t;
                // Overlay and message timer are switched together, so ShowTimer only ticks while
                // the overlay is visible.
                Ctimer1.Enabled = t;
            }
        }
        private void ShowImg()
        {
            if (this.pictureBox1.InvokeRequired)
            {
                dShowImg d = new dShowImg(ShowImg);
                d();
            }
            else
            {
                // On the UI thread this reloads the overlay picture.
                LoadRes();
            }
        }
        private void SetBtnState(Button btn, bool t)
        {
            // Lets pool threads re-enable a button after a run.
            if (btn.InvokeRequired)
            {
                dSetBtnState d = new dSetBtnState(SetBtnState);
                btn.Invoke(d, new object[] { btn, t });
            }
            else
                btn.Enabled = t;
        }
        /// <summary>
        /// ProgressBar accepts only values from its minimum to its maximum, 0 to 100 by default, so
        /// callers pass a percentage.
        /// </summary>
        private void prbv(int s)
        {
            if (prb1.InvokeRequired)
            {
                dprbv d = new dprbv(prbv);
                prb1.Invoke(d, new object[] { s });
            }
            else
                prb1.Value = s;
        }
        /// <summary>
        /// 链接列表计数
        /// </summary>
        private int GetLvwCount()
        {
            // Invoke returns the count boxed; it is turned back into an int through its text, and
            // 0 is returned if that fails.
            if (lvw.InvokeRequired)
            {
                dGetLvwCount d = new dGetLvwCount(GetLvwCount);
                int n;
                int.TryParse(this.Invoke(d).ToString(), out n); return n;
            }
            else
                return lvw.Items.Count;
        }
        private void LvwAddItem(ListViewItem lvi)
        {
            // Always inserts at index 0, so the list reads newest first.
            if (lvw.InvokeRequired)
            {
                dLvwAddItem d = new dLvwAddItem(LvwAddItem);
                lvw.Invoke(d, new object[] { lvi });
            }
            else
                lvw.Items.Insert(0, lvi);
        }
        private void SetRtbTxt(string s)
        {
            if (rtb.InvokeRequired)
            {
                dSetRtbTxt d = new dSetRtbTxt(SetRtbTxt);
                rtb.Invoke(d, new object[] { s });
            }
            else
                rtb.Text = s;
        }
        /// <summary>
        /// 取索引行列表方法
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        private string getlbw(int i)
        {
            // Returns the URL column of row i, reading it on the UI thread.
            if (lvw.InvokeRequired)
            {
                dgetlbw d = new dgetlbw(getlbw);
                return this.Invoke(d, new object[] { i }).ToString();
            }
            else
                return lvw.Items[i].SubItems[2].Text;
        }
        /// <summary>
        /// 遮罩层的从新定位
        /// </summary>
        /// <param name="xn"></param>
        /// <param name="yn"></param>
        /// <param name="w"></param>
        /// <param name="h"></param>
        private void MaskXy(int xn, int yn, int w, int h)
        {
            // Sets the overlay's position and size on the UI thread.
            if (hidp1.InvokeRequired)
            {
                dMaskXy d = new dMaskXy(MaskXy);
                hidp1.Invoke(d, new object[] { xn, yn, w, h });
            }
            else
            {
                this.hidp1.Left = xn;
                this.hidp1.Top = yn;
                this.hidp1.Width = w;
                this.hidp1.Height = h;
            }
        }
        private void ShowTime(string s)
        {
            // Called from the timer thread once a second.
            if (this.label27.InvokeRequired)
            {
                dShowTime d = new dShowTime(ShowTime);
                label27.Invoke(d, new object[] { s });
            }
            else
            {
                label27.Text = s;
            }
        }
        /// <summary>
        /// 测试window.invoke
        /// </summary>
        /// <param name="s"></param>
        private void stest(string s)
        {
            if (rest.InvokeRequired)
            {
                dstest d = new dstest(stest);
                this.Invoke(d, new object[] { s });
            }
            else
            {
                rest.Text = s;
            }
        }
        /// <summary>
        /// s状态
        /// </summary>
        /// <param name="s"></param>
        private void slbst(string s)
        {
            // Called from pool threads for each URL, so every update waits for the UI thread.
            if (lbst.InvokeRequired)
            {
                dslbst d = new dslbst(slbst);
                this.Invoke(d, new object[] { s });
            }
            else
            {
                lbst.Text = s;
            }
        }
        /// <summary>
        /// gv计数
        /// </summary>
        /// <returns></returns>
        private int gvcount()
        {
            if (dgvDather.InvokeRequired)
            {
                dgvcount d = new dgvcount(gvcount);
                return System.Convert.ToInt32(this.Invoke(d));
            }
            else
            {
                return dgvDather.RowCount;
            }
        }
        /// <summary>
        /// 报告变化
        /// </summary>
        /// 
        private void ShowReport(string s)
        {
            if (reportlab.InvokeRequired)
            {
                dShowReport d = new dShowReport(ShowReport);
                reportlab.Invoke(d, new object[] { s });
            }
            else
            {
                reportlab.Text = s;
            }
        }
        private void dgvAddRow(DataRow dr)
        {
            // Inserts at the top of the grid; gvAddRow below appends at the bottom instead.
            if (dgvDather.InvokeRequired)
            {
                DgvAddRow d = new DgvAddRow(dgvAddRow);

                dgvDather.Invoke(d, new object[] { dr });
            }
            else
            {
                
                dgvDather.Rows.Insert(0, dr);
            }
        }
        /// <summary>
        /// 线程安全取消
        /// </summary>
        /// <param name="dr"></param>
        private void gvAddRow(DataRow dr)
        {
            if (dgvDather.InvokeRequired)
            {
                dgvAdRow da = new dgvAdRow(gvAddRow);

                dgvDather.Invoke(da, new object[] { dr });
            }
            else
            {
                dgvDather.Rows.Add(dr);
            }
        }
        /// <summary>
        /// gv数据绑定
        /// </summary>
        /// <param name="tb"></param>
        private void setgv(DataTable tb)
        {
            if (dgvDather.InvokeRequired)
            {
                dsetgv d = new dsetgv(setgv);
                dgvDather.Invoke(d, new object[] { tb });
            }
            else
            {
                // Clearing first forces a rebind even when the same table is passed, so rows added
                // since the last bind appear.
                dgvDather.DataSource = null;
                dgvDather.DataSource = tb;
            }
        }
        /// <summary>
        /// 返回当前类别
        /// </summary>
        /// <param name="k"></param>
        /// <returns></returns>
        private string getClatx(int k)
        {
            // k == 1 returns the selected scid as text, with Convert.ToString giving "" when
            // nothing is selected. Any other k returns the displayed name.
            if (clalist.InvokeRequired)
            {
                dgetClatx d = new dgetClatx(getClatx);
                return this.Invoke(d, new object[] { k }).ToString();
            }
            else
            {
                string s = Convert.ToString(clalist.SelectedValue);
                if (k == 1) return s;
                return clalist.Text;
            }
        }
        /// <summary>
        /// k=1启用，否反之
        /// </summary>
        /// <param name="k"></param>
        private void fbtn(int k)
        {
            // k == 1 enables the content buttons, and any other value disables them. The pause
            // button always gets the opposite, so it is only usable while a job runs.
            if (this.InvokeRequired)
            {
                dfbtn d = new dfbtn(fbtn);
                this.Invoke(d, new object[] { k });
            }
            else
            {
                bool b = false;
                if (k == 1) b = true;
                button2.Enabled = b;
                button3.Enabled = b;
                button4.Enabled = b;
                testbtn1.Enabled = b;
                testbtn2.Enabled = b;
                button9.Enabled = b;
                button11.Enabled = b;
                button12.Enabled = b;
                button20.Enabled = b;
                button21.Enabled = b;
                button22.Enabled = b;
                button25.Enabled = b;
                
                button4.Enabled = b;
                button36.Enabled = !b;
            }
        }
        public delegate void AsyncEventHandler();
        /// <summary>
        /// Each delegate below matches the signature of the helper that re-invokes itself through
        /// it.
        /// </summary>
        private delegate void dstest(string s);
        private delegate void dslbst(string s);
        private delegate string dgetClatx(int k);
        private delegate void dfbtn(int k);
        private delegate int dGetLvwCount();
        private delegate string dgetlbw(int i);
        private delegate void dLvwAddItem(ListViewItem lvi);
        private delegate void dSetBtnState(Button btn, bool t);
        private delegate void dHidpShow(bool t);
        private delegate void dSetRtbTxt(string s);
        private delegate void dprbv(int s);
        private delegate void dShowImg();
        private delegate void dShowReport(string s);
        private delegate void DgvAddRow(DataRow dr);
        private delegate int dgvcount();
        private delegate void dgvAdRow(DataRow dr);
        private delegate void dsetgv(DataTable tb);
        private delegate void dMaskXy(int xn, int yn, int w, int h);
        private delegate void dShowTime(string s);
        #endregion
        #region 程序进程残留处理
        /// <summary>
        /// Ends the whole process on closing, so background and pool threads still downloading or
        /// writing stop with it. Errors are ignored.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.GetCurrentProcess().Kill();
                Application.Exit();
            }
            catch
            {
            }
        }
        #endregion

        private void kgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Runs on every cell-format event and keeps the id and title columns at fixed widths.
            kgv.Columns[0].Width = 70;
            kgv.Columns[2].Width = 290;
        }
        /// <summary>
        /// 绑定内容列表
        /// </summary>
        /// <param name="sid"></param>
        private void kgvBd(string sid)
        {
            DAC dac = new DAC();
            string sql = null;
            this.kgv.DataSource = null;
            // "0" means all categories. Any other id adds a filter by replacing the word "order"
            // in the query, so id 4 gives "... where newsdata.scid=4 order  by newsdata.id desc".
            sid = comm.Vcom.Chkidx(sid);
            sql = "select newsdata.ID,classtb.cname as 分类名称,newsdata.title as 标题,newsdata.scid as 分类ID,newsdata.dat as 采集日期,newsdata.mycid as 自定义ID from newsdata inner join ClassTb on newsdata.scid=classtb.scid order by newsdata.id desc";
            if (sid != "0") sql = sql.Replace("order", " where newsdata.scid=" + sid + " order ");
            kgv.DataSource = dac.getDtb(sql);
            // The count label is refreshed with each rebind.
            kgvcount.Text = kgv.RowCount.ToString();
        }
        #region
        private void cbx4Bd()
        {
            DAC dac = new DAC();
            string sql = "select scid,cname from ClassTb order by scid desc";
            cbx4.DataSource = null;
            DataSet cbx_ds = dac.getDs(sql);
            // A first row "全部分类" with scid "0" is added, which kgvBd treats as no filter.
            DataRow nRow = cbx_ds.Tables[0].NewRow();
            nRow["cname"] = "全部分类"; nRow["scid"] = "0";
            cbx_ds.Tables[0].Rows.InsertAt(nRow, 0);
            //绑定数据
            this.cbx4.DataSource = cbx_ds.Tables[0];
            this.cbx4.DisplayMember = "cname";
            this.cbx4.ValueMember = "scid";
        }
        #endregion


        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while a job runs. Tab indexes follow the order the pages are added in the
            // designer: 0 is the task page and 2 the content page, whose category combo getClass
            // refreshes.
            if (Acting) return;
            switch (tabControl1.SelectedIndex)
            {
                case 0: //
                    ShowTask();
                    break;
                case 2://分类板块
                    getClass();
                    break;
                case 3://采集成果

                    break;
            }
        }

        private void cbx4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The results grid is only rebound while tab index 4, the results page, is showing, so
            // binding the combo at startup runs no query.
            int a = tabControl1.SelectedIndex;
            if (a != 4) return;
            if (cbx4.SelectedIndex < 0) return;
            kgvBd(cbx4.SelectedValue.ToString());
        }

        private void button10_Click(object sender, EventArgs e)
        {
            // Stores the chosen file path, or an empty string on cancel.
            localurl.Text = ChooseNewAccDb();

        }
        #region 数据导出
        /// <summary>
        /// 选择新数据库文件
        /// </summary>
        /// <returns></returns>
        private string ChooseNewAccDb()
        {
            OpenFileDialog o = new OpenFileDialog();
            // Only the listed extensions are offered; cancelling returns an empty string, which
            // later length checks reject.
            o.Filter = "ACCESS文件(*.mdb,*.asp,*.db)|*.mdb;*.asp;*.db";
            if (o.ShowDialog() == DialogResult.OK)
            {
                return o.FileName;
            }
            return string.Empty;
        }
        /// <summary>
        /// 获取表字段方法1
        /// </summary>
        /// <param name="objDR"></param>
        /// <returns></returns>
        private void GetColumnInfo(DataRow objDR)
        {
            foreach (DataColumn item in objDR.Table.Columns)
            {
            }
        }
        private void button11_Click(object sender, EventArgs e)
        {
            // Needs rows in the results grid and a value that Vcom.IsChkid accepts.
            if (kgv.RowCount == 0) return;
            if (!comm.Vcom.IsChkid(mycid.Text))
            {
                comm.Vcom.MsgBox("请输入无符号数字");
                return;
            }
            #region
            try
            {
                // Updates every article of the category selected in cbx4, then sets grid column 5
                // to match without querying again.
                string scid = comm.Vcom.Chkidx(cbx4.SelectedValue.ToString());
                string smycid = comm.Vcom.Chkidx(mycid.Text);
                comm.DAC dac=new DAC();
                dac.runSql("update newsdata set mycid=" + smycid + " where scid=" + scid);
                for (int i = 0; i < kgv.RowCount; i++)
                {
                    kgv.Rows[i].Cells[5].Value = smycid;

                }
                kgv.Refresh();
            }
            catch
            {
                comm.Vcom.MsgBox("执行过程发生错误!");
            }
            #endregion
        }

        private void button12_Click(object sender, EventArgs e)
        {
            // Cancel is the default button. On OK, rows are removed from the last one up.
            if (MessageBox.Show("真的要清除数据列表吗？", "删除确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                int i = dgvDather.RowCount - 1;
                if (i < 0) return;
                for (int k = i; k > -1; k--)
                {
                    dgvDather.Rows.RemoveAt(k);
                }
                dgvDather.Refresh();
            }
        }
        private void button13_Click(object sender, EventArgs e)
        {
            // An empty address is refused.
            if (string.IsNullOrEmpty(murl.Text))
            {
                comm.Vcom.msg("请输入网址!");
                return;
            }
            try
            {
                #region 检测URL是否已经添加
                // The exact text already in the list is refused.
                if (ReUrl(murl.Text))
                {
                    comm.Vcom.MsgBox("已经有了!");
                    return;
                }
                #endregion
                // Added at the top with "1" in the CID column.
                string[] stmp = new string[] { (lvw.Items.Count + 1).ToString(), "1", murl.Text };
                lvw.Items.Insert(0, new ListViewItem(stmp));
                lvw.Refresh();
                murl.Text = "";
            }
            catch
            {
                murl.Text = "";
            }
        }

        private void button15_Click(object sender, EventArgs e)
        {
            // Writes the URL column one line per row, in display order (newest first), with the
            // system default encoding. FileInfo.Create replaces an existing file.
            if (lvw.Items.Count == 0) return;
            //保存文件对话框的初始化
            if (sf1.ShowDialog() == DialogResult.OK)//判断是否按下确定保存键
            {
                //sf1.FileName存储的是保存文件对话框中要保存的文件的文件名
                FileInfo FileName = new FileInfo(sf1.FileName);
                try
                {
                    StringBuilder sblink = new StringBuilder();
                    for (int i = 0; i < lvw.Items.Count; i++)
                    {
                        sblink.AppendLine(lvw.Items[i].SubItems[2].Text + "");
                    }
                    FileStream fs = FileName.Create();
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(fs, System.Text.Encoding.Default);
                    // The built text already ends with a line break, so WriteLine leaves one empty
                    // line at the end.
                    sw.WriteLine(sblink.ToString());
                    sw.Flush();
                    sw.Close();
                    fs.Dispose();
                    //文件已经成功保存

                }
                catch
                {
                    comm.Vcom.msg("文件操作失败!");
                }

            }
        }
        #region  异步读取文件
        /// <summary>
        /// 读取文件行的委托
        /// </summary>
        /// <param name="i"></param>
        private void ReadOver(IAsyncResult i)
        {
        }

        #endregion
        private void button14_Click(object sender, EventArgs e)
        {
            #region 
            // FilterIndex is 1-based, so the ".cmm" filter is selected first.
            dig1.Filter = "默认格式(*.cmm)|*.cmm|文本文件(*.txt)|*.txt|(*.xml)|*.xml|(*.html)|*.html";
            dig1.FilterIndex = 1;//活动文档过滤器索引 

            if (dig1.ShowDialog() != DialogResult.OK) return;

            string iptPath = dig1.FileName;//获取路径 
            FileInfo fg = new FileInfo(iptPath);
            // The overlay goes up and is moved to a fixed rectangle before the file check, and
            // comes down again if the file is missing.
            this.HidpShow(true);
            MaskXy(10, 30, 886, 286);
            if (!fg.Exists)
            {
                this.HidpShow(false);

                return;
            }
            #endregion
            // Passed through a field because the thread method takes no argument.
            TmpPath = iptPath;
            Thread th = new Thread(LoadLinkList);
            th.IsBackground = true;
            th.Start();
        }
        /// <summary>
        /// 加载文件
        /// </summary>
        private void LoadLinkList()
        {
            try
            {
                // Marks a job as running so other handlers wait until ChkReadState clears it.
                Acting = true;
                StreamReader sr = new StreamReader(new FileStream(TmpPath, FileMode.Open));
                // Peek returns -1 at end of file, which ends the loop. Batches of 10 do not change
                // the result: every line is read once, and exact repeats are kept once, so three
                // lines with two equal give two entries.
                while (sr.Peek() > 0)
                {
                    int i = 0;
                    while (sr.Peek() > 0 && i < 10)
                    {
                        string s = sr.ReadLine();
                        if (!TmpAry.Contains(s))
                            TmpAry.Add(s);
                        i++;
                    }
                }
                sr.Close();
                // Lines are handed to the pool from another thread so this one can finish.
                MainThread = new Thread(LvwAddLink);
                MainThread.IsBackground = true;
                MainThread.Start();


            }
            catch
            {
                Acting = false;
                comm.Vcom.MsgBox("发生错误了!");
            }
        }
        private void LvwAddLink()
        {
            // One pool item per distinct line.
            int n = TmpAry.Count - 1;
            for (int i = n; i > -1; i--)
            {
                ThreadPool.QueueUserWorkItem(ReadTxtLine, TmpAry[i]);
                Thread.CurrentThread.IsBackground = true;
            }
            Thread.Sleep(200);
        }
        private void ReadTxtLine(object b)
        {
            // Adds any links found in the line, then marks the line done.
            string s = b.ToString();
            getHttpAdd(s);
            ChkReadState(s);
        }
        private void ChkReadState(string s)
        {
            // The removal that empties TmpAry ends the import: it clears the flag and path, shows
            // the list count in rtb and hides the overlay. An empty file queues nothing, so this
            // step never runs for it.
            lock (TmpAry)
            {
                TmpAry.Remove(s);
                if (TmpAry.Count == 0)
                {
                    Acting = false;
                    TmpPath = string.Empty;
                    SetRtbTxt("总共有" + GetLvwCount() + "个链接");
                    HidpShow(false);
                    return;
                }
            }
        }
        /// <summary>
        /// 获取http连接
        /// </summary>
        /// <param name="strHtml"></param>
        private void getHttpAdd(string strHtml)
        {
            string regx = @"http://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?";
            Regex r = new Regex(regx, RegexOptions.IgnoreCase);
            //获取匹配的结果，类型matches类型也可以用Match来代替，结果是一样的；
            MatchCollection matches = r.Matches(strHtml);
            int n = 0;
            foreach (Match m in matches)
            {
                for (int i = 0; i < m.Groups.Count; i++)
                {
                    if (i > 0) break;
                    // The same 50000 cap as the link runs. Imported links are not checked against
                    // those already in the list.
                    n = GetLvwCount();
                    if (n > 50000)
                    {
                        break;
                    }
                    // Numbered one past the current count and inserted at the top.
                    string[] stmp = new string[] { (n + 1).ToString(), i.ToString(), m.Groups[i].Value };
                    LvwAddItem(new ListViewItem(stmp));
                }
            }
        }
        /// <summary>
        /// 保存列表到文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (lvw.Items.Count == 0) return;
            // Saves into a savedata folder under the program directory, creating it if needed.
            string sfile = Application.StartupPath + "\\savedata";
            string sfile2 = sfile + "\\evvedor.vellatec";
            try
            {
                if (!Directory.Exists(sfile))
                {
                    Directory.CreateDirectory(sfile);
                }
                // The file name comes from the current tick count with a ".cmm" extension. If that
                // file already exists, a second name pattern is used.
                sfile2 = sfile + "\\vellatec" + System.DateTime.Now.Ticks + ".cmm";
                System.IO.FileInfo fe = new FileInfo(sfile2);
                if (fe.Exists)
                {
                    sfile2 = sfile + "\\evvedor" + System.DateTime.Now.Ticks + "url.cmm";
                }

            }
            catch
            {
                return;
            }
            FileInfo FileName = new FileInfo(sfile2);
            try
            {
                StringBuilder sblink = new StringBuilder();
                for (int i = 0; i < lvw.Items.Count; i++)
                {
                    sblink.AppendLine(lvw.Items[i].SubItems[2].Text + "");
                }
                // OpenWrite opens the file for writing from the start; the name is new in the
                // normal case.
                FileStream fs = FileName.OpenWrite();
                StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Default);
                sw.WriteLine(sblink.ToString());
                sw.Flush();
                sw.Close();
                fs.Dispose();
                //文件已经成功保存

                comm.Vcom.MsgBox("数据保存完毕!");
            }
            catch
            {
                comm.Vcom.msg("文件操作失败!");
            }
        }
        /// <summary>
        /// 增加采集任务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button16_Click(object sender, EventArgs e)
        {
            AddTask();
        }
        /// <summary>
        /// 保存任务的
        /// </summary>
        private void AddTask()
        {
            // Both name and domain are required.
            if (string.IsNullOrEmpty(taskname.Text) || string.IsNullOrEmpty(website.Text))
            {
                MessageBox.Show("请输入任务名称和网站域名!");
                return;
            }
            GatherPanda.DAL.ArticleAct aa = new DAL.ArticleAct();
            // A result below 1 is taken as a name that could not be added.
            int n = aa.AddTask(taskname.Text, website.Text);
            if (n < 1)
            {
                MessageBox.Show("请输入其他任务名称!");
                return;
            }
            this.taskname.Text = "";
            this.website.Text = "";
            // Refreshes both the task list view and the task combo so the new task can be chosen
            // at once.
            ShowTask();
            BdTaskTb();
            MessageBox.Show("OK!");
        }
#region 绑定任务
        private void BdTaskTb()
        {

            // Clearing first lets the new table rebind cleanly.
            ddtask.DataSource = null;
            GatherPanda.DAL.ArticleAct aa = new DAL.ArticleAct();
            DataTable tb = aa.GetTaskTb();
            // A first row "请选择任务" with tid "0" is added. GetTaskDomain, LoadRegular and the save
            // methods treat index 0, or id 0, as no task.
            DataRow dr = tb.NewRow();
            dr["title"] = "请选择任务";
            dr["tid"] = "0";
            tb.Rows.InsertAt(dr, 0);
            // Setting the source raises SelectedIndexChanged, which runs LoadRegular.
            ddtask.DataSource = tb;
            ddtask.DisplayMember = "title";
            ddtask.ValueMember = "tid";
        }
        /// <summary>
        /// show tasks
        /// </summary>
        private void ShowTask()
        {
            // Column 0 gets the task id and column 2 its domain, which GetTaskDomain and
            // GetDomainByTid read. The last three columns get fixed text.
            try
            {
                tasklvw.Items.Clear();
                GatherPanda.DAL.ArticleAct aa = new DAL.ArticleAct();
                System.Data.Common.DbDataReader dr = aa.GetTaskList();
                while (dr.Read())
                {
                    string[] stmp = new string[] 
                    { 
                        dr["tid"].ToString(), 
                        dr["title"].ToString(),
                        dr["website"].ToString(),
                        "待开发",
                        "待开发",
                        "待开发"
                    };
                    tasklvw.Items.Add(new ListViewItem(stmp));
                    
                }
                dr.Close();
            }
            catch (Exception e)
            {
                // Any failure is shown with its message and leaves the list as far as it was
                // filled.
                MessageBox.Show(e.Message + "这个错误");
                
            }
        }
#endregion
        //Show task state
        private string ShowTaskState(string s)
        {
            // "1" and "2" map to their state text; any other value means not started.
            string str = "未开始";
            switch (s)
            {
                case "1":
                    str = "连接收集完毕";
                    break;
                case "2":
                    str = "完成";
                    break;
            }
            return str;
        }
        /// <summary>
        /// 保存采集任务
        /// </summary>
        private void SaveTaskGz()
        {
            // The first entry's id of 0 is refused.
            int tid = WinUtil.ToInt(ddtask.SelectedValue, 0);
            if (tid < 1)
            {
                MessageBox.Show("请选择任务!");
                return;
            }
            //保存任务的
            GatherPanda.DAL.ArticleAct aa = new DAL.ArticleAct();
            // Saves the link regex and the three batch fields under the task; a result above 0
            // means saved.
            int n= aa.SaveTaskGz(tid,lgz.Text,cjgz0.Text,cjgz1.Text,cjgz2.Text);
            if (n > 0)
            {
                MessageBox.Show("已保存!");
            }
            else
            {
                MessageBox.Show("保存失败!");
            }
        }
        /// <summary>
        /// 保存内容提取规则
        /// </summary>
        private void SaveTaskContentRegular()
        {
            int tid = WinUtil.ToInt(ddtask.SelectedValue, 0);
            if (tid < 1)
            {
                MessageBox.Show("请选择任务!");
                return;
            }
            //保存任务的
            GatherPanda.DAL.ArticleAct aa = new DAL.ArticleAct();
            //内容包含规则
            int cnd = 0;
            // cnd is 1 or 0, and the encoding name is "gb2312" or "utf-8". LoadRegular and
            // ImportContentRegular compare against exactly these values.
            if (nnb.Checked) cnd = 1;
            //字符标记
            string encoding = "gb2312";
            if (bm2.Checked) encoding = "utf-8";
            int n = aa.SaveTaskContentGz(tid,cnd,encoding,tit1.Text,tit2.Text,cnt1.Text,cnt2.Text);
            if (n > 0)
            {
                MessageBox.Show("已保存!");
            }
            else
            {
                MessageBox.Show("保存失败!");
            }
        }
        /// <summary>
        /// 执行一次采集
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private string TestGetHtml(string s)
        {
            // Empty input returns the text "无数据" instead of fetching, and GetPageLink then matches
            // against that text.
            if (string.IsNullOrEmpty(s)) return "无数据";
            try
            {
                return GetPageHtml(s);
            }
            catch
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// 从源码中提取出链接
        /// </summary>
        /// <param name="htm"></param>
        /// <returns></returns>
        private string GetPageLink(string htm)
        {
            // Returns distinct whole matches one per line, in page order. It only tests the rule
            // and leaves the list view unchanged.
            string regx = lgz.Text;
            #region  获取匹配的结果，类型matches类型也可以用Match来代替，结果是一样
            List<string> ls = new List<string>();
            Regex r = new Regex(regx, RegexOptions.IgnoreCase | RegexOptions.Compiled);
            MatchCollection matches = r.Matches(htm);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < matches.Count; i++)
            {
                string ss = matches[i].ToString();
                if (!ls.Contains(ss))
                {
                    ls.Add(ss);
                    sb.Append(ss + Environment.NewLine);
                }
            }

            return sb.ToString();
            #endregion
        }
        /// <summary>
        /// 通过TID获得网站域名
        /// </summary>
        /// <returns></returns>
        private string GetDomainByTid(string tid)
        {
            // Reads the task list view filled by ShowTask, where column 0 is the id and column 2
            // the domain.
            foreach (ListViewItem item in tasklvw.Items)
            {
                if (item.SubItems[0].Text.Equals(tid))
                {
                    return item.SubItems[2].Text;
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// 加载内容提取正则
        /// </summary>
        private void LoadRegular()
        {
            // Runs on every selection change, including when BdTaskTb sets the data source.
            if (ddtask.DataSource == null) return;
            if (ddtask.SelectedIndex > 0)
            {
                tasktitle.Text = ddtask.Text;
            }
            else
            {
                tasktitle.Text = "当前任务：无";
            }
            //载入域名
            string domain = GetDomainByTid(ddtask.SelectedValue.ToString());
            // A domain not yet in dmlist is added at the top and selected; one already there is
            // selected where it is.
            if(!dmlist.Items.Contains(domain))
            {
                dmlist.Items.Insert(0,domain);
                dmlist.SelectedIndex=0;
            }
            else
            {
                for (int i = 0; i < dmlist.Items.Count; i++)
                {
                    if (dmlist.Items[i].ToString().Equals(domain))
                    {
                        dmlist.SelectedIndex = i;
                        break;
                    }
                }
            }
            System.Diagnostics.Debug.WriteLine("玉米" + domain);
            // Stored rules replace the boxes only when cbxgz is ticked.
            if (cbxgz.Checked)
            {
                //载入规则
                GatherPanda.DAL.ArticleAct aa = new DAL.ArticleAct();
                int tid = WinUtil.ToInt(ddtask.SelectedValue, 0);
                MDataRow dtb = new MDataRow(aa.GetTaskRow(tid));
                // No stored row leaves every rule box unchanged.
                if (dtb.count == 0) return;
                lgz.Text = dtb.Text("urlgz");
                cjgz0.Text = dtb.Text("cjgz0");
                cjgz1.Text = dtb.Text("cjgz1");
                cjgz2.Text = dtb.Text("cjgz2");
                tit1.Text = dtb.Text("titlestart");
                tit2.Text = dtb.Text("titleend");
                cnt1.Text = dtb.Text("bodystart");
                cnt2.Text = dtb.Text("bodyend");
                int t=WinUtil.ToInt(dtb.Text("cnd"), 0);
                nnb.Checked = (t==1)?true:false;
                // Any stored encoding other than exactly "gb2312" selects UTF-8.
                if (dtb.Text("encoding").Equals("gb2312"))
                {
                    this.bm1.Checked = true;
                    this.bm2.Checked = false;
                }
                else
                {
                    this.bm2.Checked = true;
                    this.bm1.Checked = false;
                }
            }
        }
        /// <summary>
        /// 保存链接提取规则
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button17_Click(object sender, EventArgs e)
        {
            SaveTaskGz();
        }
        /// <summary>
        /// 测试连接提取论规则
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button18_Click(object sender, EventArgs e)
        {
            // Tests the link rule on the page in htp and shows the distinct matches in rtb.
            rtb.Text = GetPageLink(TestGetHtml(htp.Text));
            MessageBox.Show("ok!");
        }
        /// <summary>
        /// 清除测试数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button20_Click(object sender, EventArgs e)
        {
            otx.Text = "";
            rest.Text = "";
        }
        /// <summary>
        /// 选择列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddtask_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadRegular();
        }
        /// <summary>
        /// 导出内容提取规则
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button22_Click(object sender, EventArgs e)
        {
            ExprtContentRegularXml();
        }
        /// <summary>
        /// 导出链接提取规则
        /// </summary>
        private void ExprtLinkRegularXml()
        {
            // Writes the XML by hand, one add element per key, with each value escaped by
            // XmlHelper.ReplaceSpChar. ImportLinkRegular reads the file back without setting ndmc.
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "XML Files(*.xml)|*.xml";
            dialog.RestoreDirectory = true;
            dialog.OverwritePrompt = true;

            dialog.FileName = "linkgz";
            comm.XmlHelper xml = new comm.XmlHelper();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                FileInfo FileName = new FileInfo(dialog.FileName);
                try
                {
                    StringBuilder sblink=new StringBuilder();
                    sblink.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
                    sblink.AppendLine("<vr178>");
                    sblink.AppendLine("<add key=\"urlgz\" value=\"" + xml.ReplaceSpChar(lgz.Text) + "\" />");
                    sblink.AppendLine("<add key=\"cjgz0\" value=\"" + xml.ReplaceSpChar(cjgz0.Text) + "\" />");
                    sblink.AppendLine("<add key=\"cjgz1\" value=\"" + xml.ReplaceSpChar(cjgz1.Text) + "\" />");
                    sblink.AppendLine("<add key=\"cjgz2\" value=\"" + xml.ReplaceSpChar(cjgz2.Text) + "\" />");
                    sblink.AppendLine("</vr178>");
                    FileStream fs = FileName.Create();
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(fs, System.Text.Encoding.UTF8);
                    sw.WriteLine(sblink.ToString());
                    sw.Flush();
                    sw.Close();
                    fs.Dispose();
                    //文件已经成功保存
                    comm.Vcom.msg("保存完毕!");
                }
                catch
                {
                    comm.Vcom.msg("操作失败!");
                }

            }
        }
        /// <summary>
        /// 导出内容提取规则
        /// </summary>
        private void ExprtContentRegularXml()
        {
            // The root element is bodyregular, which ImportContentRegular sets as ndmc before
            // reading.
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "XML Files(*.xml)|*.xml";
            dialog.RestoreDirectory = true;
            dialog.OverwritePrompt = true;

            comm.XmlHelper xml = new comm.XmlHelper();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                FileInfo FileName = new FileInfo(dialog.FileName);
                try
                {
                    StringBuilder sblink = new StringBuilder();
                    //内容包含规则
                    int cnd = 0;
                    if (nnb.Checked) cnd = 1;
                    //字符标记
                    string encoding = "gb2312";
                    if (bm2.Checked) encoding = "utf-8";

                    sblink.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
                    sblink.AppendLine("<bodyregular>");
                    // The encoding name and cnd flag are written without escaping; both are fixed
                    // values.
                    sblink.AppendLine("<add key=\"encoding\" value=\"" + encoding + "\" />");
                    sblink.AppendLine("<add key=\"cnd\" value=\"" + cnd + "\" />");
                    sblink.AppendLine("<add key=\"titlestart\" value=\"" + xml.ReplaceSpChar(tit1.Text) + "\" />");
                    sblink.AppendLine("<add key=\"titleend\" value=\"" + xml.ReplaceSpChar(tit2.Text) + "\" />");
                    sblink.AppendLine("<add key=\"bodystart\" value=\"" + xml.ReplaceSpChar(cnt1.Text) + "\" />");
                    sblink.AppendLine("<add key=\"bodyend\" value=\"" + xml.ReplaceSpChar(cnt2.Text) + "\" />");
                    sblink.AppendLine("</bodyregular>");

                    FileStream fs = FileName.Create();
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(fs, System.Text.Encoding.UTF8);
                    sw.WriteLine(sblink.ToString());
                    sw.Flush();
                    sw.Close();
                    fs.Dispose();
                    //文件已经成功保存
                    comm.Vcom.msg("保存完毕!");
                }
                catch
                {
                    comm.Vcom.msg("操作失败!");
                }

            }
        }
        /// <summary>
        /// 导入链接提取p
        /// </summary>
        private void ImportLinkRegular()
        {
            // Values are unescaped with ReplaceSpCharBack. Any error shows a message and keeps the
            // boxes filled so far.
            OpenFileDialog t = new OpenFileDialog();
            t.Filter = "默认格式(*.xml)|*.xml|文本文件(*.txt)|*.txt";

            if (t.ShowDialog() != DialogResult.OK) return;

            string iptPath = t.FileName;//获取路径 
            FileInfo fg = new FileInfo(iptPath);
            if (!fg.Exists)
            {
                return;
            }
            try
            {
                comm.XmlHelper xml = new comm.XmlHelper(iptPath);
                lgz.Text = xml.ReplaceSpCharBack(xml.GetNodeValue("urlgz"));
                cjgz0.Text = xml.ReplaceSpCharBack(xml.GetNodeValue("cjgz0"));
                cjgz1.Text = xml.ReplaceSpCharBack(xml.GetNodeValue("cjgz1"));
                cjgz2.Text = xml.ReplaceSpCharBack(xml.GetNodeValue("cjgz2"));
                comm.Vcom.MsgBox("导入成功!");
            }
            catch
            {
                comm.Vcom.MsgBox("导入发生错误!");
            }
        }
        /// <summary>
        /// 导入内容提取规则
        /// </summary>
        private void ImportContentRegular()
        {
            OpenFileDialog t = new OpenFileDialog();
            t.Filter = "默认格式(*.xml)|*.xml|文本文件(*.txt)|*.txt";

            if (t.ShowDialog() != DialogResult.OK) return;

            string iptPath = t.FileName;//获取路径 
            FileInfo fg = new FileInfo(iptPath);
            if (!fg.Exists)
            {
                return;
            }
            try
            {
                comm.XmlHelper xml = new comm.XmlHelper(iptPath);
                // Must be set before reading, so the lookups look under the bodyregular root.
                xml.ndmc = "bodyregular";
                tit1.Text = xml.ReplaceSpCharBack(xml.GetNodeValue("titlestart"));
                tit2.Text = xml.ReplaceSpCharBack(xml.GetNodeValue("titleend"));
                cnt1.Text = xml.ReplaceSpCharBack(xml.GetNodeValue("bodystart"));
                cnt2.Text = xml.ReplaceSpCharBack(xml.GetNodeValue("bodyend"));
                int t2 = WinUtil.ToInt(xml.GetNodeValue("cnd"), 0);
                nnb.Checked = (t2 == 1) ? true : false;
                // The same rule as LoadRegular: anything other than "gb2312" selects UTF-8.
                if (xml.GetNodeValue("encoding").Equals("gb2312"))
                {
                    this.bm1.Checked = true;
                    this.bm2.Checked = false;
                }
                else
                {
                    this.bm2.Checked = true;
                    this.bm1.Checked = false;
                }
                comm.Vcom.MsgBox("导入成功!");
            }
            catch (Exception e)
            {
                comm.Vcom.MsgBox("导入发生错误!"+e.Message);
            }
        }

        private void SaveFileDialog()
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = " XML Files(*.xml)|*.xml|All Files(*.*)|*.*";
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.RestoreDirectory = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                System.IO.FileStream fs = (System.IO.FileStream)saveFileDialog1.OpenFile();
            }
        }

        private void button21_Click(object sender, EventArgs e)
        {
            SaveTaskContentRegular();
        }

        private void button23_Click(object sender, EventArgs e)
        {
            ExprtLinkRegularXml();
        }

        private void button24_Click(object sender, EventArgs e)
        {
            ImportLinkRegular();
        }

        private void button25_Click(object sender, EventArgs e)
        {
            ImportContentRegular();
        }
        /// <summary>
        /// 获取access 数据库字段
        /// </summary>
        private void AccGetFieldName()
        {
            // Needs a database path of at least 7 characters and a selected table.
            if (localurl.Text.Length < 7 || localurl.Text == "")
            {//选择路径
                MessageBox.Show("请选择数据库并输入表名!");
                return;
            }
            if (acctblist.Items.Count < 1 || acctblist.SelectedIndex < 0)
            {
                MessageBox.Show("请选择表!");
                return;
            }
            string s = acctblist.SelectedItem.ToString();
            try
            {
                DAC dac = new DAC(localurl.Text);
                System.Data.OleDb.OleDbConnection cx = dac.GetConn();
                //获得数据表架构 
                int i = 0;
                // The restriction array follows the OleDb column-schema order of catalog, schema,
                // table and column, so only the table is filtered. Field names are appended
                // without clearing the list first.
                DataTable dt = cx.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[]{  
                    null,   
                     null,   
                     s,   
                     null   
                    });//获取指定表里面 的所有列 
                foreach (DataRow dr in dt.Rows)
                {
                    accfslst.Items.Add(dr["COLUMN_NAME"]);
                    i++;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("没有这个表!" + e.Message);
            }
        }
        /// <summary>
        /// 到出采集器数据到ACCESS
        /// </summary>
        private void MoveToAccDb()
        {
            // Needs a path, a table, all three field names and a category id.
            if (localurl.Text.Length < 7)
            {//选择路径
                MessageBox.Show("请选数据库!");

                return;
            }
            if (acctblist.SelectedIndex < 0)
            {
                MessageBox.Show("请选择表!");
                return;
            }
            if (string.IsNullOrEmpty(ntbtitle.Text) || string.IsNullOrEmpty(ntbbody.Text) || string.IsNullOrEmpty(ntbcid.Text) || string.IsNullOrEmpty(flcid.Text))
            {
                MessageBox.Show("请输入字段名称和分类ID!");
                return;
            }
            int n = dgvDather.Rows.Count;
            if (n < 1)
            {
                MessageBox.Show("无数据可用!");
                return;
            }
            // The category id goes through WinUtil.ToInt with -1 as the fallback.
            int cid = comm.WinUtil.ToInt(flcid.Text, -1);
            string s1 = ntbtitle.Text.Trim();
            string s2 = ntbbody.Text.Trim();
            string s3 = ntbcid.Text.Trim();
            string tbname = acctblist.SelectedItem.ToString();
            
            // AccHelper is pointed at the chosen file for this export and switched back in the
            // finally block.
            AccHelper.closeConnection();
            AccHelper.usemydb = true;
            AccHelper.cnstr = localurl.Text;
            int i = 0;
            try
            {
                // The table name is bracketed, and the field names are placed as typed. OleDb
                // ignores parameter names and binds by position, so the Add calls below must
                // follow the field order title, body, category id.
                string sql = "INSERT INTO [" + tbname + "](" + s1 + "," + s2 + "," + s3 + ") VALUES(@tit,@body,@cid)";
                string tit, bdy;
                MPara mp;
                for (int k = 0; k < dgvDather.Rows.Count; k++)
                {
                    tit = dgvDather.Rows[k].Cells[2].Value.ToString();
                    bdy = dgvDather.Rows[k].Cells[3].Value.ToString();
                    mp = new MPara(sql);
                    // Declared sizes are 50 for the title, 300000 for the body and 10 for the id.
                    mp.Add("@tit", OleDbType.VarWChar, 50, tit);
                    mp.Add("@body", OleDbType.VarWChar, 300000, bdy);
                    mp.Add("@cid", OleDbType.Integer, 10, cid);
                    // Sums the affected-row counts, which the final message reports.
                    i += AccHelper.ExecuteSql(sql,mp.Val());
                }
                MessageBox.Show("导出完毕!共转移了" + i + "条数据!");
            }
            catch
            {
                MessageBox.Show("发生错误,请检测您的数据库字段类型是否正确!");
            }
            finally
            {
                AccHelper.usemydb = false;
                AccHelper.closeConnection();
            }

        }
          /// <summary>
        /// 执行sql语句
        /// </summary>
        private void ExecuteSql()
        {
            // Needs a database path of at least 7 characters and some SQL text.
            if (localurl.Text.Length < 7 || localurl.Text == "")
            {//选择路径
                MessageBox.Show("请选择数据库并输入表名!");
                return;
            }
            if (string.IsNullOrEmpty(accsqlquery.Text))
            {
                MessageBox.Show("请输入SQL语句!");
                return;
            }
            string s = accsqlquery.Text;
            DAC dac = new DAC(localurl.Text);
            try
            {
                //查看判断总数查 格式化字符串
                int n=WinUtil.ChkWordCount(s, "select");
                 n += WinUtil.ChkWordCount(s, "from");
                if (n > 0)
                {
                    //有关查询
                    this.dgvTb.DataSource = null;
                    this.dgvTb.DataSource = dac.getDtb(s);
                    sqlrst.Text = "查询到" + ((DataTable)dgvTb.DataSource).Rows.Count + "条记录!";
                }
                else
                {
                    //执行更新，插入
                    int i=dac.ExecuteSql(s);
                    sqlrst.Text = "影响" + i + "条记录!";
                }
            }
            catch
            {
                MessageBox.Show("请检测SQL语句是否正确!");
            }
        }
        /// <summary>
        /// 测试数据库连接
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button26_Click(object sender, EventArgs e)
        {
            // Opens the connection and reads the table schema; the result is not used, only
            // whether it throws.
            if (localurl.Text.Length < 7)
            {//选择路径
                MessageBox.Show("请选择数据库地址!");

                return;
            }
            try
            {
                DAC dac = new DAC(localurl.Text);
                System.Data.OleDb.OleDbConnection cx = dac.GetConn();
                System.Data.DataTable dt = cx.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "table" });

                MessageBox.Show("OK!");
            }
            catch
            {
                MessageBox.Show("Bad Luck!");
            }
        }

        private void button27_Click(object sender, EventArgs e)
        {
            AccGetFieldName();
        }

        private void button28_Click(object sender, EventArgs e)
        {
            // Lists objects of type "table" only. The list is cleared only when at least one is
            // found, and the first one is then selected.
            try
            {
                DAC dac = new DAC(localurl.Text);
                System.Data.OleDb.OleDbConnection cx = dac.GetConn();
                System.Data.DataTable dt = cx.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "table" });
                int i = dt.Rows.Count;
                if (i > 0) acctblist.Items.Clear();
                for (int j = 0; j < i; j++)
                {
                    if (dt.Rows[j]["table_name"] != null)
                    {
                        acctblist.Items.Add(dt.Rows[j]["table_name"].ToString());
                    }
                }
                if (acctblist.Items.Count > 0) acctblist.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("发生错误!" + "\r\n" + ex.Message);
            }
        }
        /// <summary>
        /// 设定前缀
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dbfm1_Click(object sender, EventArgs e)
        {
            // Copies the selected field name into the title field box.
            if (accfslst.SelectedIndex < 0) return;
            string s = accfslst.SelectedItem.ToString();
            ntbtitle.Text = s;
        }

        private void dbfm2_Click(object sender, EventArgs e)
        {
            // Copies the selected field name into the body field box.
            if (accfslst.SelectedIndex < 0) return;
            string s = accfslst.SelectedItem.ToString();
            ntbbody.Text = s;
        }

        private void dbfm3_Click(object sender, EventArgs e)
        {
            // Copies the selected field name into the category id field box.
            if (accfslst.SelectedIndex < 0) return;
            string s = accfslst.SelectedItem.ToString();
            ntbcid.Text = s;
        }

        private void button29_Click(object sender, EventArgs e)
        {
            ExecuteSql();
        }

        private void button30_Click(object sender, EventArgs e)
        {
            MoveToAccDb();
        }

        private void button31_Click(object sender, EventArgs e)
        {
            // Shows the domain the batch link run would use, or a placeholder text when none is
            // found.
            string s=GetTaskDomain();
            if (string.IsNullOrEmpty(s)) s = "无法获取..";
            comm.Vcom.MsgBox(s);
        }

        private void button32_Click(object sender, EventArgs e)
        {
            //重复列表
            if (lvw.Items.Count < 1 || Acting) return;
            Allurlist = new List<string>();
            foreach (ListViewItem l in lvw.Items)
            {
                if (!Allurlist.Contains(l.SubItems[2].Text))
                {
                    Allurlist.Add(l.SubItems[2].Text);
                }
            }
            // The list is cleared and refilled; LvwAddItem inserts at the top, so the order comes
            // out reversed. For example, [a, b, a, c] becomes c, b, a with PSN 3, 2, 1.
            lvw.Items.Clear();
            int n = lvw.Items.Count;
            foreach (string s in Allurlist)
            {
                n = lvw.Items.Count;
                ListViewItem li = new ListViewItem(new string[] { (n + 1).ToString(), "0", s });
                LvwAddItem(li);
            }
            Vcom.MsgBox(GetLvwCount().ToString()+"个连接");
        }

        private void button33_Click(object sender, EventArgs e)
        {
            //set webdomain
            if (Acting || string.IsNullOrEmpty(dmlist.Text.Trim())) return;
            // A custom domain only applies with the first task entry selected. button19 reads the
            // same box again through GetTaskDomain when it starts.
            if (ddtask.SelectedIndex == 0)
            {
                NowDomain = dmlist.Text.Trim();
                MessageBox.Show("当前域名:"+dmlist.Text);
                return;
            }
            MessageBox.Show("任务名称请选第一项设置才有效!");
        }

        private void button34_Click(object sender, EventArgs e)
        {
            // Puts the tb1 text in front of every link, so prefix "x" with link "y" gives "xy".
            if (Acting || string.IsNullOrEmpty(tb1.Text))  return;
            button34.Enabled = false;
            if (lvw.Items.Count > 0)
            {
                int i, n;
                n = lvw.Items.Count;
                for (i = 0; i < n; i++)
                {
                    lvw.Items[i].SubItems[2].Text = tb1.Text + lvw.Items[i].SubItems[2].Text;
                }
                lvw.Refresh();
            }
            button34.Enabled = true;
        }

        private void button35_Click(object sender, EventArgs e)
        {
            // Shows the remaining import line count followed by the Acting flag.
            Vcom.MsgBox(TmpAry.Count.ToString() + Acting.ToString());
        }

        private void gv_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
        }

        private void cmsqlm1_Click(object sender, EventArgs e)
        {
            // Runs the SQL box through the same path as button29.
            ExecuteSql();
        }

        private void cmsqlm2_Click(object sender, EventArgs e)
        {
            if (accsqlquery.Text.Length < 1) return;
            // Copies the SQL text, but only when there is some.
            Clipboard.SetText(accsqlquery.Text);
        }

        private void cmsqlm3_Click(object sender, EventArgs e)
        {
            string s = Clipboard.GetText();
            // Replaces the SQL box with the clipboard text.
            accsqlquery.Text = s;
        }

        private void cmsqlm5_Click(object sender, EventArgs e)
        {
            accsqlquery.Clear();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs every 15 seconds on the UI thread and sets the link text from adk.GetSiteName.
            linkLabel1.Text = adk.GetSiteName();
        }

        private void button36_Click(object sender, EventArgs e)
        {
            // Tag "p" means running: pressing pauses and switches the Tag to "s". Pressing again
            // resumes. Each state method also runs a second time on thp.
            if (button36.Tag.Equals("p"))
            {
                PauseGather();
                button36.Tag = "s";
                button36.Text = "继续采集";

                thp = new Thread(PauseGather);
                thp.Start();
            }
            else
            {
                button36.Tag = "p";
                PlayGather();
                button36.Text = "暂停采集";
                thp = new Thread(PlayGather);
                thp.Start();
            }
        }
        private void PauseGather()
        {
            //多线程并发暂停
            eva.Reset();
            GPasue=true;

        }
        /// <summary>
        /// 暂停后恢复
        /// </summary>
        private void PlayGather()
        {
            //多线程并发开始
            eva.Set();
            GPasue = false;
        }

        private void deltask_Click(object sender, EventArgs e)
        {
            int n=0;
            int k=tasklvw.Items.Count;
            if(k==0)return;
            // Goes from the bottom so removals do not shift rows not yet checked. Each selected
            // task leaves the view before ArticleAct.DelTask runs, and only results above 0 are
            // counted.
            for (int i = k - 1; i > -1; i--)
            {
                ListViewItem l=tasklvw.Items[i];
                if(l.Selected)
                {
                    int tid= GatherPanda.comm.WinUtil.ToInt(l.SubItems[0].Text,0);
                    tasklvw.Items.RemoveAt(l.Index);
                    System.Diagnostics.Debug.WriteLine("删除tid="+tid);
                    GatherPanda.DAL.ArticleAct aa = new DAL.ArticleAct();
                    tid = aa.DelTask(tid);
                    if (tid > 0) n++;
                }
            }
            tasklvw.Refresh();
            MessageBox.Show("删除了"+n+"个任务!");
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the update page in an external browser process.
            System.Diagnostics.Process.Start("iexplore.exe", "http://www.ggx-studio.example/ggxstudio/ggx_update.htm?ver=1.0.0.0");
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the address from adk.GetUrl in an external browser process.
            System.Diagnostics.Process.Start("iexplore.exe", adk.GetUrl());
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the local help file under AppDb; a missing file or a start error shows a
            // message.
            string sfile = Application.StartupPath + "\\AppDb\\ggx_faq.htm";
            try
            {
                if (!System.IO.File.Exists(sfile))
                {
                    MessageBox.Show("未发现帮助文件!");
                    return;
                }
                System.Diagnostics.Process.Start("iexplore.exe", sfile);
            }
            catch
            {
                MessageBox.Show("打开文件发生错误!");
            }
        }
        #endregion
        /// <summary>
        /// 固定窗体大小
        /// </summary>
        private void SetFormSize()
        {
            // Fixed size. Form1_SizeChanged calls this again, so any resize snaps back to these
            // values.
            this.Width = 916;
            this.Height = 640;
        }

        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            SetFormSize();
        }
    }
}
