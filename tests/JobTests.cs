/*
 * xUnit facts that drive the list window through Session.Run and check what a user would see. Each
 * fact passes a lambda that receives a session s. The lambda finds controls by name, clicks
 * buttons, checks rows and raises events. It then reads back the visible names, page text,
 * messages, stored rows and the cases that s.Server received. Within one lambda the window and
 * server state carry over from step to step. For that reason several facts reset a filter before
 * setting the next one.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HL_FristAidPlatform_Public;
using Xunit;

namespace HL_FristAidPlatform_ChestPain_Interface_CCPC.Tests
{
    /// <summary>Each job of the list window, run through the real window against the server stand-in.</summary>
    public class JobTests
    {
        /// <summary>
        /// Expected names of the first page with default filters, in grid order. There are 20 of
        /// them because the page holds 20 rows, as the row-number check in the grid fact also
        /// shows.
        /// </summary>
        static readonly string[] LastSevenDays = { "王建国", "李秀英", "张伟", "刘洋", "陈静", "杨帆", "赵敏", "黄磊", "周杰", "吴芳", "徐强", "孙丽", "马超", "朱琳", "胡军", "郭涛", "何平", "高峰", "林欣", "王建华" };

        [Fact]
        public void Open_ListsTheHospitalsAndTheLastSevenDays()
        {
            // First run uses the default user; the second run passes userId 2 to see the
            // hospital-bound view.
            Session.Run(s =>
            {
                var lookUp = s.Find<LookUpEdit>("lookUp_Sel_HospitalGuid");
                // The lookup lists an "all" entry followed by three campuses. It starts on "-1",
                // which the filters use as "no restriction".
                Assert.Equal(new[] { "全部", "东院区", "西院区", "南院区" }, ((DataTable)lookUp.Properties.DataSource).Rows.Cast<DataRow>().Select(r => r["Name"]));
                Assert.Equal("-1", lookUp.EditValue);
                Assert.False(lookUp.ReadOnly);
                // The default start date is midnight seven days before today.
                Assert.Equal(DateTime.Today.AddDays(-7).ToString("yyyy-MM-dd 00:00:00"), s.Find<TimeControl>("dateEdit_Start").TimeValue);
                Assert.Equal(LastSevenDays, s.Names);
                // 21 rows in total at 20 per page give two pages, so the first page shows 20 rows
                // and the second shows 1.
                Assert.Equal("第 1/2 页，共 21 条", s.PageInfo);
            });
            Session.Run(s =>
            {
                var lookUp = s.Find<LookUpEdit>("lookUp_Sel_HospitalGuid");
                // For userId 2 the hospital choice is locked read-only to the east campus. All 13
                // rows on that page carry that campus's guid.
                Assert.True(lookUp.ReadOnly);
                Assert.Equal(Session.East, lookUp.EditValue);
                Assert.Equal(13, s.View.DataRowCount);
                Assert.All(Enumerable.Range(0, 13), i => Assert.Equal(Session.East, s.View.GetRowCellValue(i, "HospitalGuid")));
            }, userId: 2);
        }

        [Fact]
        public void Search_EachFilterNarrowsTheRows()
        {
            // Each filter is set, searched and reset to its "-1" or empty value before the next
            // one. That way every assertion reflects a single filter on its own.
            Session.Run(s =>
            {
                var state = s.Find<RadioGroup>("radioGroup_Sel_CCPC_State");
                state.EditValue = "3";
                s.Click("simpleButton_Search");
                Assert.Equal(new[] { "赵敏", "周杰", "马超", "何平", "梁红" }, s.Names);
                state.EditValue = "-1";

                var pci = s.Find<RadioGroup>("radioGroup_Sel_IsPCI");
                pci.EditValue = "0";
                s.Click("simpleButton_Search");
                Assert.Equal(new[] { "李秀英", "张伟", "赵敏", "黄磊", "吴芳", "孙丽", "马超", "胡军", "何平", "高峰", "王建华" }, s.Names);
                pci.EditValue = "-1";

                s.Find<LookUpEdit>("lookUp_Sel_HospitalGuid").EditValue = Session.West;
                s.Click("simpleButton_Search");
                Assert.Equal(new[] { "张伟", "赵敏", "孙丽", "高峰" }, s.Names);
                s.Find<LookUpEdit>("lookUp_Sel_HospitalGuid").EditValue = "-1";

                var diagnosis = s.Find<CheckedListBoxControl>("checkedListBox_Sel_PreliminaryDiagnosis");
                // Checking items 3 and 4 restricts the rows to those two diagnoses, which the
                // shown column confirms.
                diagnosis.Items[3].CheckState = CheckState.Checked;
                diagnosis.Items[4].CheckState = CheckState.Checked;
                s.Click("simpleButton_Search");
                Assert.Equal(new[] { "刘洋", "孙丽", "马超", "王建华", "梁红" }, s.Names);
                Assert.Equal(new[] { "主动脉夹层", "主动脉夹层", "肺动脉栓塞", "主动脉夹层", "肺动脉栓塞" }, s.Shown("P_PreliminaryDiagnosis"));
                diagnosis.Items[3].CheckState = diagnosis.Items[4].CheckState = CheckState.Unchecked;

                var key = s.Find<TextEdit>("txt_Key");
                key.Text = "王建";
                // Raising the key-down event with Enter runs the search without the search button.
                Session.Raise(key, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal(new[] { "王建国", "王建华" }, s.Names);
                // Adding a character that no name contains leaves the grid empty.
                key.Text = "王建#";
                Session.Raise(key, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Empty(s.Names);
                key.Text = "";

                // A window from 13 to 10 days ago lies outside the default seven days and holds
                // one case.
                s.Find<TimeControl>("dateEdit_Start").TimeValue = DateTime.Today.AddDays(-13).ToString("yyyy-MM-dd 00:00:00");
                s.Find<TimeControl>("dateEdit_End").TimeValue = DateTime.Today.AddDays(-10).ToString("yyyy-MM-dd 23:59:59");
                s.Click("simpleButton_Search");
                Assert.Equal(new[] { "宋佳" }, s.Names);
            });
        }

        [Fact]
        public void QuickRanges_SetTheDatesAndSearch()
        {
            Session.Run(s =>
            {
                // The "today" button searches at once, so four rows show without a separate search
                // click.
                s.Click("simpleButton_ToDay");
                Assert.Equal(new[] { "王建国", "李秀英", "张伟", "刘洋" }, s.Names);

                s.Click("simpleButton_ThisMonth");
                // Day 15, for example, gives AddDays(-14), which lands on the 1st.
                DateTime first = DateTime.Today.AddDays(1 - DateTime.Today.Day);
                Assert.Equal(first.ToString("yyyy-MM-dd 00:00:00"), s.Find<TimeControl>("dateEdit_Start").TimeValue);
                // The first of next month minus one second is 23:59:59 on the last day of this
                // month.
                Assert.Equal(first.AddMonths(1).AddSeconds(-1).ToString("yyyy-MM-dd HH:mm:ss"), s.Find<TimeControl>("dateEdit_End").TimeValue);
                Assert.Contains("王建国", s.Names);
                // Every row's RegisterTime must fall on or after the first of the month.
                Assert.All(Enumerable.Range(0, s.View.DataRowCount), i => Assert.True(DateTime.Parse((string)s.View.GetRowCellValue(i, "RegisterTime")) >= first));

                s.Click("simpleButton_all");
                // "All" moves the start back to 1990-01-01, which widens the total from 21 to 31
                // rows over two pages.
                Assert.Equal("1990-01-01 00:00:00", s.Find<TimeControl>("dateEdit_Start").TimeValue);
                Assert.Equal("第 1/2 页，共 31 条", s.PageInfo);
            });
        }

        [Fact]
        public void Pager_NextShowsTheSecondPage()
        {
            Session.Run(s =>
            {
                // DoEvents lets the messages queued by the click run before the rows are read.
                s.Find<Button>("btn_Next").PerformClick();
                Application.DoEvents();
                Assert.Equal(new[] { "梁红" }, s.Names);
                // The second page holds the single remaining row of the 21.
                Assert.Equal("第 2/2 页，共 21 条", s.PageInfo);
            });
        }

        [Fact]
        public void Grid_ShowsTextsColoursAndRowNumbers()
        {
            Session.Run(s =>
            {
                Color green = Color.FromArgb(25, 190, 107), red = Color.FromArgb(250, 53, 52), blue = Color.FromArgb(41, 121, 255), orange = Color.FromArgb(255, 153, 0);
                // Day counts may be negative. A missing first-contact time shows a text instead of
                // a count, and a filed case shows its filed state.
                Assert.Equal(new[] { "5天", "-2天", "FMC-Time未填写", "12天", "3天", "0天", "已建档" }, s.Shown("P_SpecifiedDay").Take(7));
                // The third row, whose time is missing, gets no colour (Color.Empty).
                Assert.Equal(new[] { green, red, Color.Empty, blue }, s.Grid.Rows.Cast<DataGridViewRow>().Take(4).Select(r => r.Cells["P_SpecifiedDay"].Style.ForeColor));
                // Four rows picked by name show the four upload states, each with its own colour
                // on the next line.
                Assert.Equal(new[] { "未上报", "有改动", "已上报", "已建档" }, new[] { "王建国", "李秀英", "陈静", "赵敏" }.Select(n => s.Cell(n, "P_CCPC_State").FormattedValue));
                Assert.Equal(new[] { red, orange, blue, green }, new[] { "王建国", "李秀英", "陈静", "赵敏" }.Select(n => s.Cell(n, "P_CCPC_State").Style.ForeColor));
                Assert.Equal(new[] { "院前", "院内", "出院", "在途" }, s.Shown("gridColumn_Status").Take(4));
                Assert.Equal(new[] { "Yes", "No", "NoState" }, s.Shown("P_EmergencyState").Take(3));
                // Yes gets a red background, No green, and the third value none.
                Assert.Equal(new[] { Color.Red, Color.Green, Color.Empty }, s.Grid.Rows.Cast<DataGridViewRow>().Take(3).Select(r => r.Cells["P_EmergencyState"].Style.BackColor));
                Assert.Equal(new[] { "是", "否" }, s.Shown("P_Interventional_Therapy").Take(2));
                Assert.Equal(new[] { Color.Red, Color.Empty }, s.Grid.Rows.Cast<DataGridViewRow>().Take(2).Select(r => r.Cells["P_Interventional_Therapy"].Style.ForeColor));
                // Row headers number the rows of the page 1 to 20 as strings.
                Assert.Equal(Enumerable.Range(1, 20).Select(i => i.ToString()), s.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.HeaderCell.Value));
            });
        }

        [Fact]
        public void BatchUpload_SendsTheCheckedCasesAndStoresTheirIds()
        {
            Session.Run(s =>
            {
                // Two rows are checked and uploaded in one batch; the summary message counts
                // chosen and successful files.
                s.Check("王建国", "陈静");
                s.Click("btn_UploadDataToCCPC");
                Assert.Equal("您共选择2份档案，此次共上传成功2份档案！", s.Messages.Last());
                // s.Case returns the JSON the server received for that patient. It is checked
                // section by section: registration, first aid, treatment, PCI and outcome.
                var first = s.Case("王建国");
                Assert.Equal("HOSP001", (string)first["RegisterInfo"]["HOSPITAL_ID"]);
                Assert.Equal("测试员", (string)first["RegisterInfo"]["FILLIN_PERSON"]);
                Assert.Equal("文三路100号", (string)first["FirstAIDInfo"]["ATTACK_ADDRESS"]);
                Assert.Equal("88", (string)first["TreatmentInfo"]["CR_VALUE"]);
                Assert.Equal("阿司匹林", (string)first["OutComeInfo"]["OUTDRUGDETAILS"][0]["NAME"]);
                var second = s.Case("陈静");
                Assert.Equal("李主任", (string)second["TreatmentPciInfo"]["INTERVENTION_PERSON"]);
                Assert.Equal(new[] { "LAD近段", "RCA中段" }, second["TreatmentPciInfo"]["CORONARY_ANGIOGRAPHIE_LIST"].Select(a => (string)a["POSITION"]));
                Assert.Equal("CCU", (string)second["OutComeInfo"]["ADMISSION_DEPT"]);

                // After success the local row is stored with state "1", and its register id
                // matches a key of the server's cases.
                DataRow stored = s.Stored("b0000000-0000-0000-0000-000000000001");
                string id = (string)stored["CCPC_Register_ID"];
                Assert.Equal("1", stored["CCPC_State"]);
                Assert.Contains(id, s.Server.Cases.Keys);
                Assert.Equal("已上报", s.Cell("王建国", "P_CCPC_State").FormattedValue);
                Assert.Equal("已上报", s.Cell("陈静", "P_CCPC_State").FormattedValue);

                // Uploading the same case again keeps its stored id. The server still holds two
                // cases, so the repeat does not create a new one.
                s.Check("王建国");
                s.Click("btn_UploadDataToCCPC");
                Assert.Equal(id, s.Stored("b0000000-0000-0000-0000-000000000001")["CCPC_Register_ID"]);
                Assert.Equal(2, s.Server.Cases.Count);
            });
        }

        [Fact]
        public void RowUpload_StoresTheFiledState()
        {
            Session.Run(s =>
            {
                int row = s.Names.IndexOf("李秀英");
                // A click in gridColumn1 uploads that row alone, after a confirmation message.
                Session.Raise(s.Grid, "OnCellClick", new DataGridViewCellEventArgs(s.Grid.Columns["gridColumn1"].Index, row));
                Assert.Equal(new[] { "确定要上传患者【李秀英】的基础病案信息？", "上传成功! 1份档案！" }, s.Messages);
                // A single-row upload stores state "3". Both the state cell and the day cell then
                // show the filed text.
                Assert.Equal("3", s.Stored("b0000000-0000-0000-0000-000000000002")["CCPC_State"]);
                Assert.Equal("已建档", s.Cell("李秀英", "P_CCPC_State").FormattedValue);
                Assert.Equal("已建档", s.Cell("李秀英", "P_SpecifiedDay").FormattedValue);
            });
        }

        [Fact]
        public void DoubleClick_OpensThePatientMainForm()
        {
            Session.Run(s =>
            {
                // The cell click selects the patient's row first, so the double-click that follows
                // acts on that row.
                Session.Raise(s.Grid, "OnCellClick", new DataGridViewCellEventArgs(s.Grid.Columns["P_Name"].Index, s.Names.IndexOf("张伟")));
                Session.Raise(s.Grid, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0));
                Assert.Equal(new[] { "张伟" }, s.OpenedForms);
            });
        }
    }
}
