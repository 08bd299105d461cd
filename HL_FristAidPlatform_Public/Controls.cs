/*
 * Provides three WinForms helpers: a modeless wait window, a pager bar and a date-time picker that
 * can hold an empty value. The pager keeps page size, total count and current page. RefreshPager
 * sets them from outside, and the buttons move curPage; only a button move raises myPagerEvents.
 * TimeControl tracks emptiness in its own flag and hides the picker's text with a blank custom
 * format, because a DateTimePicker always holds some date.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;

namespace HL_FristAidPlatform_Public
{
    /// <summary>
    /// 等待提示窗（非模态，不阻塞调用方）
    /// </summary>
    public class Loading
    {
        Form form;
        Label label;

        public void ShowMessage(string caption, string description)
        {
            // The window and label are built once and reused by later calls until HideMessage
            // disposes them.
            if (form == null)
            {
                label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
                form = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, ControlBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterScreen, ClientSize = new Size(300, 80) };
                form.Controls.Add(label);
            }
            form.Text = string.IsNullOrEmpty(caption) ? "请稍后" : caption;
            label.Text = string.IsNullOrEmpty(description) ? "正在加载..." : description;
            form.Show();
            // Refresh paints the new text at once, so it shows even while the caller keeps the UI
            // thread busy.
            form.Refresh();
        }

        public void HideMessage()
        {
            if (form == null) return;
            form.Dispose();
            // Clearing the field makes the next ShowMessage build a fresh window instead of
            // touching the disposed one.
            form = null;
        }
    }

    /// <summary>
    /// 分页控件：首页、上一页、下一页、末页与页码/总数
    /// </summary>
    public class UserControlForPage : UserControl
    {
        public delegate void MyPagerEvents(int curPage, int pageSize);
        public delegate void ExportEvents(bool singlePage);
        public event MyPagerEvents myPagerEvents;
#pragma warning disable CS0067
        public event ExportEvents exportEvents;
#pragma warning restore CS0067

        /// <summary>
        /// A fresh pager reads page 1 of 1 with 0 rows, and all four buttons are disabled.
        /// </summary>
        int pageSize = 20, totalNumber, curPage = 1;
        readonly Button btn_First, btn_Prev, btn_Next, btn_Last;
        readonly Label lbl_PageInfo = new Label { Name = "lbl_PageInfo", AutoSize = true, Margin = new Padding(12, 8, 3, 0) };

        public UserControlForPage()
        {
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            btn_First = AddButton(panel, "btn_First", "首页", () => 1);
            btn_Prev = AddButton(panel, "btn_Prev", "上一页", () => curPage - 1);
            btn_Next = AddButton(panel, "btn_Next", "下一页", () => curPage + 1);
            btn_Last = AddButton(panel, "btn_Last", "末页", () => PageCount);
            panel.Controls.Add(lbl_PageInfo);
            Controls.Add(panel);
            ShowInfo();
        }

        /// <summary>
        /// This is ceiling division with a floor of 1. For example, 45 rows at 20 per page give
        /// (45+19)/20 = 3 pages, and 0 rows still give 1 page.
        /// </summary>
        int PageCount { get { return Math.Max(1, (totalNumber + pageSize - 1) / pageSize); } }

        Button AddButton(Control parent, string name, string text, Func<int> page)
        {
            var button = new Button { Name = name, Text = text, AutoSize = true };
            // page() is evaluated on each click, so Prev and Next use curPage at that moment, not
            // at construction.
            button.Click += (s, e) => GoTo(page());
            parent.Controls.Add(button);
            return button;
        }

        void GoTo(int page)
        {
            // Returning on the current page means a repeat click never raises the event twice for
            // the same page.
            if (page < 1 || page > PageCount || page == curPage) return;
            curPage = page;
            ShowInfo();
            // Handlers get the new page and size. The pager's total stays unchanged until
            // RefreshPager is called again.
            myPagerEvents?.Invoke(curPage, pageSize);
        }

        void ShowInfo()
        {
            lbl_PageInfo.Text = string.Format("第 {0}/{1} 页，共 {2} 条", curPage, PageCount, totalNumber);
            btn_First.Enabled = btn_Prev.Enabled = curPage > 1;
            btn_Next.Enabled = btn_Last.Enabled = curPage < PageCount;
        }

        /// <summary>
        /// 刷新分页信息
        /// </summary>
        public void RefreshPager(int pageSize, int totalNumber, int curPage)
        {
            // A non-positive size falls back to 20, which also keeps PageCount from dividing by
            // zero.
            this.pageSize = pageSize > 0 ? pageSize : 20;
            this.totalNumber = Math.Max(0, totalNumber);
            // curPage is only raised to at least 1 and is not limited to PageCount. A page past
            // the end shows as, for example, 5/3, with Next and Last disabled.
            this.curPage = Math.Max(1, curPage);
            ShowInfo();
        }
    }

    /// <summary>
    /// 日期时间选择控件
    /// </summary>
    public class TimeControl : UserControl
    {
        public enum DateFormat { yyyy_MM_dd }
        public enum TimeFormat { HH_mm }

        readonly DateTimePicker picker = new DateTimePicker { Dock = DockStyle.Fill, Format = DateTimePickerFormat.Custom };
        DateFormat dateFormat;
        TimeFormat timeFormat;
        /// <summary>
        /// While this is true, TimeValue reads as an empty string.
        /// </summary>
        bool empty = true;

        public TimeControl()
        {
            Controls.Add(picker);
            // Any change through the picker, whether made by the user or by TimeValue's setter,
            // clears the empty flag.
            picker.ValueChanged += (s, e) => { empty = false; ShowFormat(); };
            ShowFormat();
        }

        /// <summary>为 True 时，设置空值或非日期文本即取当前时间</summary>
        public DefaultBoolean defaultBoolean { get; set; } = DefaultBoolean.Default;

        public DateFormat FormatString_Date { get { return dateFormat; } set { dateFormat = value; ShowFormat(); } }

        public TimeFormat FormatString_Time { get { return timeFormat; } set { timeFormat = value; ShowFormat(); } }

        /// <summary>
        /// 读为 yyyy-MM-dd HH:mm:ss（空为 ""）；可用任意日期时间文本设置
        /// </summary>
        public string TimeValue
        {
            // Invariant culture keeps this fixed pattern regardless of the machine's regional
            // settings.
            get { return empty ? "" : picker.Value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture); }
            set
            {
                DateTime d;
                // A failed parse leaves d at DateTime.MinValue, so the control becomes empty
                // unless defaultBoolean is True, in which case it takes the current time. For
                // example, "abc" gives empty by default.
                if (!DateTime.TryParse(value, out d) && defaultBoolean == DefaultBoolean.True) d = DateTime.Now;
                empty = d == DateTime.MinValue;
                // When the control is empty, the picker keeps its previous date; only the blank
                // format hides it.
                if (!empty) picker.Value = d;
                ShowFormat();
            }
        }

        void ShowFormat()
        {
            // The enum names become the format: yyyy_MM_dd and HH_mm give "yyyy-MM-dd HH:mm".
            picker.CustomFormat = empty ? " " : dateFormat.ToString().Replace('_', '-') + " " + timeFormat.ToString().Replace('_', ':');
        }
    }
}
