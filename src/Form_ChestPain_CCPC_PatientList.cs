/*
 * Lists chest-pain patients for a reporting platform, filtered by date range, hospital, upload
 * state, PCI flag, checked diagnoses and keyword, one server page at a time. Every search path
 * (form load, the date-shortcut buttons, the search button and Enter in the keyword box) goes
 * through RefreshGridList. That method rebuilds the API query from the controls and the shared
 * curPage and pageSize fields, binds the returned table and updates the pager; the pager writes
 * those fields back and reloads. Grid handlers turn coded cell values into text and colors.
 * Double-click opens a patient for audit, and the upload button sends selected rows one at a time
 * through UploadData and reports a summary.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HL_FristAidPlatform_Public;
using HL_FristAidPlatform_Public.Enumerate;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using HL_FristAidPlatform_DTO;

namespace HL_FristAidPlatform_ChestPain_Interface_CCPC
{
    public partial class Form_ChestPain_CCPC_PatientList : XtraForm
    {
        /// <summary>
        /// Current page shared by RefreshGridList and the pager. Only the pager callback changes
        /// it, so a new search reloads the page the pager last chose, not page 1.
        /// </summary>
        int curPage = 1;
        /// <summary>
        /// Rows per page sent to the server. It starts at 20 and is replaced by the pager's value
        /// on each page change.
        /// </summary>
        int pageSize = 20;
        /// <summary>
        /// Count of all matching rows, taken from the server reply and passed to the pager. It is
        /// reset to 0 when the reply has no rows.
        /// </summary>
        int totalNumber = 0;
        /// <summary>
        /// One busy notice shared by the double-click and upload paths, each of which pairs
        /// ShowMessage with HideMessage.
        /// </summary>
        Loading loading = new Loading();
        public Form_ChestPain_CCPC_PatientList()
        {
            InitializeComponent();
        }

        private void Form_ChestPain_CCPC_PatientList_Load(object sender, EventArgs e)
        {
            // The hospital lookup is bound first, so a user limited to one hospital has that
            // hospital filter in the very first search.
            BindHospital();
            // The default window runs from midnight seven days ago to the last second of today.
            // The date part follows the current culture's short date format.
            dateEdit_Start.TimeValue = DateTime.Now.AddDays(-7).ToShortDateString() + " 00:00:00";
            dateEdit_End.TimeValue = DateTime.Now.ToShortDateString() + " 23:59:59";

            // Runs the first search with the default filters.
            simpleButton_Search_Click(null, null);
        }

        #region "Page"

        /// <summary>
        /// 刷新网格
        /// </summary>
        public void RefreshGridList()
        {
            // Reloads the page held in curPage, so changing filters keeps the current page index.
            FillGridListCtrlQuery(this.curPage);
        }

        /// <summary>
        /// Builds the query from the filter controls, fetches one page as a DataTable, fills in
        /// empty SpecifiedDay cells, binds the table, sizes the columns and updates the pager.
        /// Exceptions are only logged, and nothing is shown to the user.
        /// </summary>
        private void FillGridListCtrlQuery(int cur_page)
        {
            try
            {
                // A page number of 0 is raised to 1, so the query never asks for page 0.
                if (cur_page == 0)
                {
                    cur_page = 1;
                }
                string parms = string.Empty;

                int selCCPC_State = PublicClass.ToInt32(radioGroup_Sel_CCPC_State.EditValue, -1);

                int selIsPCI = PublicClass.ToInt32(radioGroup_Sel_IsPCI.EditValue, -1);

                string startTime = dateEdit_Start.TimeValue;
                string endTime = dateEdit_End.TimeValue;

                // "-1" serves both as the fallback when nothing is picked and as the value that
                // means no hospital filter.
                string selHospitalGuid = PublicClass.ToString(this.lookUp_Sel_HospitalGuid.EditValue, "-1");
                if (selHospitalGuid != "-1")
                {
                    parms += "&hospitalGuid=" + selHospitalGuid;
                }

                string selectedIDs = string.Empty; string selectedTexts = string.Empty; int Selectedcount = 0;
                // Collects the checked diagnosis values with the given separator, plus their
                // count. The diagnosis filter is sent only when at least one item is checked.
                PublicClass.GetCheckedListBoxItemValues(this.checkedListBox_Sel_PreliminaryDiagnosis, ",", out selectedIDs, out selectedTexts, out Selectedcount);
                if (Selectedcount > 0)
                {
                    parms += "&preliminaryDiagnosis=" + selectedIDs;
                }

                if (!string.IsNullOrEmpty(this.txt_Key.Text.Trim()))
                {
                    parms += "&keyWord=" + Uri.EscapeDataString(this.txt_Key.Text.Trim());
                }
                // The query carries the current filters: ccpc_state and isPCI are sent as -1 when
                // their radio groups have no value, while hospital, diagnosis and keyword are
                // appended only when set. The typed keyword is URL-encoded, so its text cannot
                // change the other parameters.
                string Api = string.Format("api/service/T_Service_Patient/GetChestPainPatientListForCCPC2?pageIndex={0}&pageSize={1}&systemModuleID={2}&startTime={3}&endTime={4}&ccpc_state={5}&isPCI={6}{7}", cur_page, pageSize, PublicClassForDataBase.Config10001, startTime, endTime, selCCPC_State, selIsPCI, parms);
                // Each returned row holds one patient of the requested page and also carries a
                // TotalNumber column for the whole result set.
                DataTable dt = DBHelpClass.GetJsonText(Api);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Empty SpecifiedDay cells become the code 10000. CustomColumnDisplayText
                    // shows that code as the FMC-time-missing text, and RowCellStyle leaves it
                    // uncolored because it colors only values up to 14.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (string.IsNullOrEmpty(dt.Rows[i]["SpecifiedDay"]?.ToString() ?? ""))
                        {
                            dt.Rows[i]["SpecifiedDay"] = "10000";
                        }
                    }

                    // The total is read from the first row only; every row is expected to hold the
                    // same value.
                    totalNumber = PublicClass.ToInt32(dt.Rows[0]["TotalNumber"], 0);
                }
                else
                {
                    // A null or empty reply sets the total to 0, so the pager shows no further
                    // pages.
                    totalNumber = 0;
                }

                // A null table is bound as well, which clears the grid.
                this.gridControl_Patient.DataSource = dt;

                // BestFitColumns runs first, then the fixed widths below override it for the
                // listed columns. A reply that lacks one of those columns throws into the catch
                // after the grid is bound but before the pager is updated.
                gridView_Patient.BestFitColumns();

                this.gridView_Patient.Columns["First_MC_Time"].Width = 170;//入院时间
                this.gridView_Patient.Columns["CCPC_State"].Width = 100;//上传状态
                this.gridView_Patient.Columns["Status"].Width = 100;//状态
                this.gridView_Patient.Columns["EmergencyState"].Width = 100;//病危
                this.gridView_Patient.Columns["Interventional_Therapy"].Width = 100;//介入
                this.gridView_Patient.Columns["Name"].Width = 100;//姓名
                this.gridView_Patient.Columns["GenderName"].Width = 100;//性别
                this.gridView_Patient.Columns["Age"].Width = 100;//年龄
                this.gridView_Patient.Columns["OutpatientNumber"].Width = 100;//档案号 
                // The pager receives the page actually loaded. For example, 45 rows at 20 per page
                // make three pages, and the last page holds 5 rows.
                this.userControlForPage.RefreshPager(pageSize, totalNumber, cur_page);//更新分页控件

                
            }
            catch (Exception e)
            {
                PublicClass.WriteErrorLog(this.Text, "绑定数据源：\r\n" + e);
            }
        }

        private void MyPagerEvents(int curPage, int pageSize)
        {
            // The pager's values are stored before the load, so later RefreshGridList calls reuse
            // them.
            this.curPage = curPage;
            this.pageSize = pageSize;

            this.FillGridListCtrlQuery(curPage);
        }

        public void ExportEvents(bool singlePage)
        {
        }

        private void userControlForPage_exportEvents(bool singlePage)
        {
            this.userControlForPage.exportEvents += new UserControlForPage.ExportEvents(ExportEvents);
        }

        /// <summary>
        /// Pager action: loads the page the pager asks for.
        /// </summary>
        private void userControlForPage_myPagerEvents(int curPage, int pageSize)
        {
            MyPagerEvents(curPage, pageSize);
        }
        #endregion

        /// <summary>
        /// Fills the hospital lookup from the hospital list, adding an all-hospitals entry. Users
        /// without all-district rights get their own hospital selected and locked.
        /// </summary>
        private void BindHospital()
        {
            try
            {
                DataTable table = DBHelpClass.Get("api/base/T_Base_Hospital/GetList");
                PublicClass.SetLookUpList(this.lookUp_Sel_HospitalGuid, table, "GUID", "Name", true, "全部");
                //没有所有地区数据权限时需要按照用户配置的数据权限来选择默认的地区
                if (!HL_FristAidPlatform_Public.PublicHelp.IsHaveAllDistrictRight(Information.User.ID))
                {
                    // ReadOnly stops a restricted user from switching to another hospital's
                    // patients.
                    this.lookUp_Sel_HospitalGuid.ReadOnly = true;
                    this.lookUp_Sel_HospitalGuid.EditValue = Information.Hospital.GUID;
                }
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "绑定所属医院：\r\n" + ex);
            }
        }

        private void simpleButton_all_Click(object sender, EventArgs e)
        {
            // Moves the start back to a fixed early point, so the query covers all records up to
            // the end of today.
            this.dateEdit_Start.TimeValue = "1990-01-01 00:00:00";
            this.dateEdit_End.TimeValue = DateTime.Now.ToShortDateString() + " 23:59:59";
            this.simpleButton_Search_Click(null, null);
        }

        private void simpleButton_SixMonth_Click(object sender, EventArgs e)
        {
            // The start is midnight six months before today. The end is the last second of the
            // current month, so the range reaches past today.
            this.dateEdit_Start.TimeValue = DateTime.Now.Date.AddMonths(-6).ToString();
            // AddDays(-Day + 1) lands on day 1 of this month; on day 15, for example, it goes back
            // 14 days. Date drops the time, AddMonths(1) gives day 1 of next month, and
            // subtracting one second gives 23:59:59 on this month's last day.
            this.dateEdit_End.TimeValue = DateTime.Now.AddDays(-(DateTime.Now.Day) + 1).Date.AddMonths(1).AddSeconds(-1).ToString();
            simpleButton_Search_Click(null, null);
        }

        private void simpleButton_ThreeMonth_Click(object sender, EventArgs e)
        {
            // Same end as the six-month range, with the start three months back.
            this.dateEdit_Start.TimeValue = DateTime.Now.Date.AddMonths(-3).ToString();
            this.dateEdit_End.TimeValue = DateTime.Now.AddDays(-(DateTime.Now.Day) + 1).Date.AddMonths(1).AddSeconds(-1).ToString();
            simpleButton_Search_Click(null, null);
        }

        private void simpleButton_ThisMonth_Click(object sender, EventArgs e)
        {
            // Midnight on day 1 of the current month, using the same first-day step as the end
            // value.
            this.dateEdit_Start.TimeValue = DateTime.Now.AddDays(-(DateTime.Now.Day) + 1).Date.ToString();
            this.dateEdit_End.TimeValue = DateTime.Now.AddDays(-(DateTime.Now.Day) + 1).Date.AddMonths(1).AddSeconds(-1).ToString();
            simpleButton_Search_Click(null, null);
        }

        private void simpleButton_ThisWeek_Click(object sender, EventArgs e)
        {
            // DayOfWeek counts Sunday as 0, so the week runs Sunday to Saturday. On a Wednesday
            // (3), the start is 3 days back and the end 3 days ahead.
            this.dateEdit_Start.TimeValue = DateTime.Now.AddDays(0 - Convert.ToInt16(DateTime.Now.DayOfWeek)).ToShortDateString() + " 00:00:00";
            this.dateEdit_End.TimeValue = DateTime.Now.AddDays(6 - Convert.ToInt16(DateTime.Now.DayOfWeek)).ToShortDateString() + " 23:59:59";
            simpleButton_Search_Click(null, null);
        }

        private void simpleButton_ToDay_Click(object sender, EventArgs e)
        {
            // Limits the range to today, from midnight to the last second.
            this.dateEdit_Start.TimeValue = DateTime.Now.Date.ToShortDateString() + " 00:00:00";
            this.dateEdit_End.TimeValue = DateTime.Now.Date.ToShortDateString() + " 23:59:59";
            simpleButton_Search_Click(null, null);
        }

        private void simpleButton_Search_Click(object sender, EventArgs e)
        {
            RefreshGridList();
        }

        private void txt_Key_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the keyword box runs the same search as the button.
            if (e.KeyCode == Keys.Enter)
            {
                this.simpleButton_Search_Click(null, null);
            }
        }

        /// <summary>
        /// Opens the patient's main form modally in audit state, but only when the row has a
        /// patient GUID.
        /// </summary>
        private void gridControl_Patient_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (this.gridView_Patient.DataRowCount > 0)
                {

                    // Uses the focused row, which may differ from the row under the pointer.
                    DataRow dr = this.gridView_Patient.GetDataRow(this.gridView_Patient.FocusedRowHandle);
                    string patientGuid = PublicClass.ToString(dr["GUID"], "");
                    string hospitalGuid = PublicClass.ToString(dr["HospitalGuid"], "");
                    if (!string.IsNullOrEmpty(patientGuid))
                    {
                        // The busy notice covers form creation. It is hidden only after the dialog
                        // closes, because ShowDialog blocks until then.
                        loading.ShowMessage("", "");

                        // The form is created from assembly and type names through
                        // PublicHelp.GetReflection, with the patient and hospital GUIDs passed
                        // along.
                        Form formMain = PublicHelp.GetReflection("HL_FristAidPlatform_ChestPain", "Form_ChestPain_PatientMain", 0, patientGuid, hospitalGuid, PatientMainState.Audit, false, "", "", "", 3);
                        formMain.Owner = this;
                        formMain.ShowDialog();

                        loading.HideMessage();
                    }
                }
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog("保存排班", "\r\n" + ex);
            }
        }

        private void simpleButton_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Colors cells in four columns by value; any value not listed keeps the default look.
        /// </summary>
        private void gridView_Patient_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "SpecifiedDay")
            {
                // SpecifiedDay bands are negative, 0 to 7 and 8 to 14, each with its own
                // foreground color. A value of 10 falls in the third band, while values above 14,
                // including the codes 9999 and 10000, are left as they are.
                int condition = PublicClass.ToInt32(e.CellValue, 0);
                if (condition < 0)
                {
                    e.Appearance.ForeColor = Color.FromArgb(250, 53, 52);
                }
                else if (condition >= 0 && condition <= 7)
                {
                    e.Appearance.ForeColor = Color.FromArgb(25, 190, 107);

                }
                else if (condition >= 8 && condition <= 14)
                {
                    e.Appearance.ForeColor = Color.FromArgb(41, 121, 255);
                }
            }

            // Upload states 0 to 3 each get their own foreground color, matching the texts set in
            // CustomColumnDisplayText.
            if (e.Column.FieldName == "CCPC_State")
            {

                string CCPC_State = PublicClass.ToString(e.CellValue, "");
                if (!string.IsNullOrEmpty(CCPC_State))
                {
                    if (CCPC_State == "0")
                    {
                        e.Appearance.ForeColor = Color.FromArgb(250, 53, 52);
                    }
                    else if (CCPC_State == "1")
                    {
                        e.Appearance.ForeColor = Color.FromArgb(41, 121, 255);
                    }
                    else if (CCPC_State == "2")
                    {
                        e.Appearance.ForeColor = Color.FromArgb(255, 153, 0);
                    }
                    else if (CCPC_State == "3")
                    {
                        e.Appearance.ForeColor = Color.FromArgb(25, 190, 107);

                    }

                }
            }

            if (e.Column.FieldName == "EmergencyState")
            {
                // Only codes 0 and 1 get white text on a filled background; other codes keep the
                // default look.
                int condition = PublicClass.ToInt32(e.CellValue, 0);
                if (condition >= 0)
                {
                    if (condition == 0)
                    {
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.BackColor2 = Color.FromArgb(255, 255, 255);
                    }
                    else if (condition == 1)
                    {
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.BackColor = Color.Green;
                        e.Appearance.BackColor2 = Color.FromArgb(255, 255, 255);
                    }
                }
            }
            if (e.Column.FieldName == "Interventional_Therapy")
            {
                // Only the value "1" is colored; "0" and blanks stay default.
                string Interventional_Therapy = PublicClass.ToString(e.CellValue, "");
                if (!string.IsNullOrEmpty(Interventional_Therapy))
                {
                    if (Interventional_Therapy == "1")
                    {
                        e.Appearance.ForeColor = Color.Red;
                    }
                }
            }
        }

        //将显示的值自定义，此时排序跟显示值没有关系
        private void gridView_Patient_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "SpecifiedDay")
            {
                // 9999 and 10000 are codes with their own text. Any other value is shown as a day
                // count with the 天 suffix, so 5 becomes "5天".
                if (!string.IsNullOrEmpty(e.Value?.ToString() ?? ""))
                {
                    int condition = PublicClass.ToInt32(e.Value, 0);
                    if (condition == 9999)
                    {
                        e.DisplayText = "已建档";
                    }
                    else if (condition == 10000)
                    {
                        e.DisplayText = "FMC-Time未填写";
                    }
                    else
                    {
                        e.DisplayText = e.Value?.ToString() + "天";
                    }
                }

            }
            else if (e.Column.FieldName == "Interventional_Therapy")
            {
                // Codes 0 and 1 map to no and yes; any other value keeps its raw text.
                int Interventional_Therapy = PublicClass.ToInt32(e.Value, -1);
                switch (Interventional_Therapy)
                {
                    case 0:
                        {
                            e.DisplayText = "否";
                        }
                        break;
                    case 1:
                        {
                            e.DisplayText = "是";
                        }
                        break;

                }
            }
            else if (e.Column.FieldName == "CCPC_State")
            {
                // Upload states 0 to 3 map to their text, and the same set of codes is colored in
                // RowCellStyle.
                int CCPC_State = PublicClass.ToInt32(e.Value, -1);
                switch (CCPC_State)
                {
                    case 0:
                        {
                            e.DisplayText = "未上报";
                        }
                        break;
                    case 1:
                        {
                            e.DisplayText = "已上报";
                        }
                        break;
                    case 2:
                        {
                            e.DisplayText = "有改动";
                        }
                        break;
                    case 3:
                        {
                            e.DisplayText = "已建档";
                        }
                        break;
                }
            }
            else if (e.Column.FieldName == "EmergencyState")
            {
                // Shows enum names: 0 is Yes, 1 is No and 2 is NoState; other values keep their
                // raw text.
                int emergencyState = PublicClass.ToInt32(e.Value, -1);
                switch (emergencyState)
                {
                    case 0:
                        {
                            e.DisplayText = EmergencyState.Yes.ToString();
                        }
                        break;
                    case 1:
                        {
                            e.DisplayText = EmergencyState.No.ToString();
                        }
                        break;
                    case 2:
                        {
                            e.DisplayText = EmergencyState.NoState.ToString();
                        }
                        break;
                }
            }
            else if (e.Column.FieldName == "Status")
            {
                // Codes 1 to 4 map to PatientStatus names, and any other value is shown blank.
                int Status = PublicClass.ToInt32(e.Value, 0);
                switch (Status)
                {
                    case 1:
                        {
                            e.DisplayText = PatientStatus.院前.ToString();
                        }
                        break;
                    case 2:
                        {
                            e.DisplayText = PatientStatus.院内.ToString();
                        }
                        break;
                    case 3:
                        {
                            e.DisplayText = PatientStatus.出院.ToString();
                        }
                        break;
                    case 4:
                        {
                            e.DisplayText = PatientStatus.在途.ToString();
                        }
                        break;
                    default:
                        e.DisplayText = "";
                        break;
                }
            }
        }

        private void gridView_Patient_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // The row header shows the 1-based row handle, so handle 0 shows "1". Negative handles
            // are skipped. Numbering restarts on each page because the grid holds only one page.
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// Sends each selected row through UploadData in turn and counts successes. Error flags 2
        /// to 4 stop the batch; otherwise a summary follows the loop.
        /// </summary>
        private void btn_UploadDataToCCPC_Click(object sender, EventArgs e)
        {
            try
            {
                loading.ShowMessage("请稍后", "正在处理上传数据，耗时较长...");
                // With nothing selected the loop does not run, selWaitCount stays 0 and the user
                // is asked to select rows.
                int[] selRowHandles = this.gridView_Patient.GetSelectedRows();
                int selWaitCount = 0;
                int uploadSuccessCount = 0;
                foreach (int i in selRowHandles)
                {
                    // Counts every selected row that was attempted, whether it succeeded or not.
                    selWaitCount++;

                    // ToString is called on the cell values without a null check, so a row missing
                    // one of these cells throws and ends the batch through the catch below, which
                    // hides the loading notice and tells the user.
                    string ccpc_Patient_Guid = this.gridView_Patient.GetRowCellValue(i, "GUID").ToString();
                    string ccpc_Hospital_Guid = this.gridView_Patient.GetRowCellValue(i, "HospitalGuid").ToString();

                    string ccpc_Patient_Name = this.gridView_Patient.GetRowCellValue(i, "Name").ToString();
                    string ccpc_register_ID = this.gridView_Patient.GetRowCellValue(i, "CCPC_Register_ID").ToString();

                    int writeErrorFlag = 0;
                    string writeErrorMsg = string.Empty;
                    // UploadData reports success through its return value, the failure kind
                    // through writeErrorFlag and the message through writeErrorMsg.
                    bool isCreateOk = UploadData(ccpc_Patient_Guid, ccpc_Hospital_Guid, ccpc_register_ID, 1, out writeErrorFlag, out writeErrorMsg);
                    if (isCreateOk)
                    {
                        uploadSuccessCount++;
                        continue;
                    }
                    else
                    {
                        // Flags 2, 3 and 4 end the whole batch with a message, so later rows are
                        // not sent and no summary appears. A flag above 4 matches no branch and
                        // the loop goes on.
                        if (writeErrorFlag > 1)
                        {
                            if (writeErrorFlag == 2)
                            {
                                loading.HideMessage();
                                XtraMessageBox.Show("上传数据失败！请确保网络连接通畅！当前已终止数据上传命令！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            else if (writeErrorFlag == 3)
                            {
                                loading.HideMessage();
                                XtraMessageBox.Show("上传数据失败！请确保接口配置正确！当前已终止数据上传命令！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            else if (writeErrorFlag == 4)
                            {
                                loading.HideMessage();
                                XtraMessageBox.Show(writeErrorMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        else
                        {
                            // A flag of 1 or lower shows the message, and the loop moves on to the
                            // next row.
                            loading.HideMessage();
                            XtraMessageBox.Show(writeErrorMsg, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        }
                    }
                }

                if (selWaitCount == 0)
                {
                    loading.HideMessage();
                    XtraMessageBox.Show($"请先勾选您要上传的患者档案！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
                else
                {
                    // The grid is reloaded only after at least one success, so the updated upload
                    // states appear.
                    if (uploadSuccessCount > 0)
                    {
                        loading.HideMessage();
                        XtraMessageBox.Show($"您共选择{selWaitCount}份档案，此次共上传成功{uploadSuccessCount}份档案！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        RefreshGridList();
                    }
                    else
                    {
                        loading.HideMessage();
                        XtraMessageBox.Show($"未成功上传任何档案，请核查！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the batch: it is logged, the notice is hidden and a generic
                // message is shown.
                PublicClass.WriteErrorLog(this.Text, "上传选中数据到填报平台：\r\n" + ex);
                loading.HideMessage();
                XtraMessageBox.Show("上传数据失败！发生未知异常，请联系工程师。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
