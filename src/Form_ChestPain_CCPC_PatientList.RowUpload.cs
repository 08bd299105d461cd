/*
 * Uploads one patient's record from the patient grid. The upload-button click handler asks the
 * user to confirm using the focused row's name, then calls Uploadfile. Uploadfile shows the shared
 * loading notice, reads GUIDs and the register ID from the first selected row, and passes them to
 * UploadData. It then maps the returned error type to a message box, and refreshes the grid on
 * success. Both methods hide the same loading notice before any message box is shown.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using HL_FristAidPlatform_Public;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using HL_FristAidPlatform_DTO;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Columns;

namespace HL_FristAidPlatform_ChestPain_Interface_CCPC
{
    // 定义了一个名为 Form_ChestPain_CCPC_PatientList 的类，表示患者列表窗口
    public partial class Form_ChestPain_CCPC_PatientList : DevExpress.XtraEditors.XtraForm
    {
        // 定义了一个名为 Uploadfile 的方法，用于上传个人档案信息
        public void Uploadfile()
        {
            // 显示加载动画
            loading.ShowMessage("请稍后", "正在处理上传数据，耗时较长...");

            // 获取所选行的索引
            int intRow = gridView_Patient.GetSelectedRows()[0];

            // 获取患者姓名、医院编号、患者编号等信息
            string strPatientGUID = PublicClass.ToString(gridView_Patient.GetRowCellValue(intRow, "GUID"), "");
            string strHospitalGUID = PublicClass.ToString(gridView_Patient.GetRowCellValue(intRow, "HospitalGuid"), "");
            string strPatientName = PublicClass.ToString(gridView_Patient.GetRowCellValue(intRow,"Name"),"");
            string strCCPC_Register_ID = PublicClass.ToString(gridView_Patient.GetRowCellValue(intRow, "CCPC_Register_ID"),"");

            // UploadData fills these through its out parameters, and errType decides which failure
            // message is shown below.
            int errType = 0;
            string errMsg = String.Empty;

            // UploadData gets the patient GUID, hospital GUID and register ID together with the
            // literal 3, and its boolean result chooses the success or failure branch.
            bool flag = UploadData(strPatientGUID, strHospitalGUID, strCCPC_Register_ID, 3, out errType, out errMsg);

            if (flag)
            {
                loading.HideMessage();
                // The count is the constant 1, because each call uploads only the one selected
                // row.
                XtraMessageBox.Show(string.Format("上传成功! {0}份档案！", 1), "提示", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Only a successful upload reloads the grid; every failure branch leaves it as it
                // is.
                RefreshGridList();
            }
            else
            {
                // Types 2 and 3 show fixed text, and type 4 shows UploadData's errMsg. Types 1 or
                // lower take the else branch, which also shows errMsg.
                if (errType > 1)
                {
                    if (errType == 2)
                    {
                        loading.HideMessage();
                        XtraMessageBox.Show("上传数据失败！请确保网络连接通畅！当前已终止数据上传命令！", "提示", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;                        
                    }
                    else if (errType == 3)
                    {
                        loading.HideMessage();
                        XtraMessageBox.Show("上传数据失败！请确保接口配置正确！当前已终止数据上传命令！", "提示", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    else if (errType == 4)
                    {
                        loading.HideMessage();
                        XtraMessageBox.Show(errMsg, "提示", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                else
                {
                    loading.HideMessage();
                    // This box offers Yes and No buttons, but the answer is not read.
                    XtraMessageBox.Show(errMsg, "提示", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                }
            }
        }

        // 定义了一个名为 repositoryItemButtonEdit2_Click 的方法，用于处理上传档案按钮的单击事件
        private void repositoryItemButtonEdit2_Click(object sender, EventArgs e)
        {
            // Any exception, including a null cell in the confirmation step below, is logged, the
            // loading notice is hidden and the user is told the upload failed.
            try
            {
                // With an empty grid nothing happens and no dialog appears.
                if (gridView_Patient.DataRowCount > 0)
                {
                    // 获取所选行的索引
                    int intRow = gridView_Patient.FocusedRowHandle;

                    // 获取患者ID GUID
                    string patientGUID = gridView_Patient.GetRowCellValue(intRow, "GUID").ToString();

                    // 获取患者姓名并弹出提示对话框
                    string patientName = gridView_Patient.GetRowCellValue(intRow, "Name").ToString();

                    // Uploadfile reads its row from GetSelectedRows, not FocusedRowHandle. The
                    // confirmed name therefore matches the uploaded row only when the focused row
                    // is also the first selected one.
                    if (XtraMessageBox.Show(string.Format("确定要上传患者【{0}】的基础病案信息？", patientName), "提示", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Uploadfile();
                    }
                }
            }
            catch (Exception ex)
            {
                // 捕获异常并记录错误日志
                PublicClass.WriteErrorLog(Text, $"上传患者建档信息：\r\n{ex}");
                // Hiding here covers exceptions thrown after Uploadfile has shown the loading
                // notice.
                loading.HideMessage();
                XtraMessageBox.Show("上传数据失败！发生未知异常，请联系工程师。", "提示", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

}
