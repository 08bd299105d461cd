// Stand-in for the host platform's start: its sign-in is replaced by the signed-in user and hospital
// from the settings; it then opens the module's list window.
using System;
using System.Configuration;
using System.Windows.Forms;
using HL_FristAidPlatform_ChestPain_Interface_CCPC;
using HL_FristAidPlatform_DTO;
using HL_FristAidPlatform_Public;

namespace HL_FristAidPlatform_ChestPain
{
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            SignIn();
            Application.EnableVisualStyles();
            Application.Run(new Form_ChestPain_CCPC_PatientList());
        }

        /// <summary>
        /// 登录（读取配置中的用户与医院）
        /// </summary>
        public static void SignIn()
        {
            Information.User = new T_SYS_UserDTO { ID = PublicClass.ToInt32(ConfigurationManager.AppSettings["UserID"], 0), FullName = ConfigurationManager.AppSettings["UserFullName"] };
            Information.Hospital = new T_Base_HospitalDTO { GUID = ConfigurationManager.AppSettings["HospitalGuid"] };
        }
    }
}
