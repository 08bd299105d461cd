/*
 * Creates forms by reflection, checks a user's all-district data right through the Web API, and
 * keeps the logged-in user and hospital in static properties that start as empty objects.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using HL_FristAidPlatform_DTO;

namespace HL_FristAidPlatform_Public
{
    public static class PublicHelp
    {
        /// <summary>
        /// 按程序集名加载并创建窗体 assemblyName.typeName（构造参数 args）
        /// </summary>
        public static Form GetReflection(string assemblyName, string typeName, params object[] args)
        {
            // The type name is prefixed with the assembly name, so the form must sit in a
            // namespace named like its assembly. The true argument makes a missing type throw.
            Type type = Assembly.Load(assemblyName).GetType(assemblyName + "." + typeName, true);
            return (Form)Activator.CreateInstance(type, args);
        }

        /// <summary>
        /// 用户是否有所有院区的数据权限（AllDistrictRight = 1）
        /// </summary>
        public static bool IsHaveAllDistrictRight(int userId)
        {
            DataTable dt = DBHelpClass.Get("api/base/T_SYS_User/GetModel?id=" + userId);
            // Returns false when the request reports failure, returns no row, lacks the column, or
            // holds any value other than 1.
            return dt != null && dt.Rows.Count > 0 && dt.Columns.Contains("AllDistrictRight") && PublicClass.ToInt32(dt.Rows[0]["AllDistrictRight"], 0) == 1;
        }
    }

    /// <summary>
    /// 当前登录信息（由启动时的登录设置）
    /// </summary>
    public static class Information
    {
        public static T_SYS_UserDTO User { get; set; } = new T_SYS_UserDTO();
        public static T_Base_HospitalDTO Hospital { get; set; } = new T_Base_HospitalDTO();
    }
}
