// Stand-in for the host platform's patient main form: a plain window that shows the patient's record
// as the web API returns it, read-only in audit mode.
using System.Data;
using System.Text;
using System.Windows.Forms;
using HL_FristAidPlatform_Public;
using HL_FristAidPlatform_Public.Enumerate;

namespace HL_FristAidPlatform_ChestPain
{
    public class Form_ChestPain_PatientMain : Form
    {
        public TextBox txt_Record = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical };

        public Form_ChestPain_PatientMain(int id, string patientGuid, string hospitalGuid, PatientMainState state, bool flag, string text1, string text2, string text3, int type)
        {
            DataTable dt = DBHelpClass.Get("api/service/T_Service_Patient/GetModelByIdOrGuid?guid=" + patientGuid);
            StringBuilder sb = new StringBuilder();
            if (dt != null && dt.Rows.Count > 0)
            {
                Text = PublicClass.ToString(dt.Rows[0]["Name"], "");
                foreach (DataColumn column in dt.Columns)
                {
                    sb.AppendLine(column.ColumnName + "：" + PublicClass.ToString(dt.Rows[0][column], ""));
                }
            }
            txt_Record.Text = sb.ToString();
            txt_Record.ReadOnly = state == PatientMainState.Audit;
            Controls.Add(txt_Record);
            Size = new System.Drawing.Size(640, 600);
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
