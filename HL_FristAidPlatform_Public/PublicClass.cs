/*
 * Static helpers: lenient conversion of database or JSON values, an error log, and binding of
 * DevExpress lookup and checked-list editors. The logger is configured once from the application
 * configuration's log4net section when the class is first used. System parameters are read from
 * appSettings on every access.
 */
using System;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using log4net;
using log4net.Config;

namespace HL_FristAidPlatform_Public
{
    /// <summary>
    /// 公共方法：类型转换、日志、下拉框绑定
    /// </summary>
    public static class PublicClass
    {
        #region 类型转换
        public static int ToInt32(object value, int defaultValue)
        {
            int i;
            // The text is trimmed before parsing, so " 12 " gives 12, while "12.0", empty text or
            // DBNull give defaultValue.
            return value == null || value == DBNull.Value || !int.TryParse(value.ToString().Trim(), out i) ? defaultValue : i;
        }

        public static string ToString(object value, string defaultValue)
        {
            // Empty text is returned as it is; only null and DBNull get the default.
            return value == null || value == DBNull.Value ? defaultValue : value.ToString();
        }

        /// <summary>
        /// 转为 yyyy-MM-dd HH:mm:ss，空值或非日期返回空串
        /// </summary>
        public static string ToDateTime(object value)
        {
            DateTime d;
            // A DateTime is formatted directly; any other value is parsed from its text with the
            // current culture's rules.
            if (value is DateTime) d = (DateTime)value;
            else if (value == null || value == DBNull.Value || !DateTime.TryParse(value.ToString(), out d)) return "";
            return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        public static DateTime DateTimeNow()
        {
            return DateTime.Now;
        }
        #endregion

        #region 日志
        // 按程序配置文件的 log4net 节配置（写到程序目录下的日志文件）
        static readonly ILog log = InitLog();

        /// <summary>
        /// This runs from the static field initializer, so the configuration is read before the
        /// first log call.
        /// </summary>
        static ILog InitLog()
        {
            XmlConfigurator.Configure();
            return LogManager.GetLogger("HL_FristAidPlatform");
        }

        public static void WriteErrorLog(string title, string text)
        {
            // The title and text are joined with a full-width colon into one error entry.
            log.Error(title + "：" + text);
        }
        #endregion

        #region 控件
        /// <summary>
        /// 绑定下拉框；addAll 为 true 时首项为 -1/text 并选中
        /// </summary>
        public static void SetLookUpList(LookUpEdit lookUp, DataTable table, string valueMember, string displayMember, bool addAll, string text)
        {
            // The binding works on a copy, so the caller's table does not get the added columns or
            // the all row.
            DataTable dt = table == null ? new DataTable() : table.Copy();
            foreach (string c in new[] { valueMember, displayMember })
                if (!dt.Columns.Contains(c)) dt.Columns.Add(c);
            if (addAll)
            {
                DataRow row = dt.NewRow();
                row[valueMember] = "-1";
                row[displayMember] = text;
                dt.Rows.InsertAt(row, 0);
            }
            lookUp.Properties.ValueMember = valueMember;
            lookUp.Properties.DisplayMember = displayMember;
            lookUp.Properties.DataSource = dt;
            // Without addAll, the editor's current EditValue is left unchanged.
            if (addAll) lookUp.EditValue = "-1";
        }

        /// <summary>
        /// 取勾选项的值与文本，以 separator 连接
        /// </summary>
        public static void GetCheckedListBoxItemValues(CheckedListBoxControl list, string separator, out string values, out string texts, out int count)
        {
            // Only fully checked items count; indeterminate ones are left out.
            var items = list.Items.Cast<CheckedListBoxItem>().Where(i => i.CheckState == System.Windows.Forms.CheckState.Checked).ToList();
            // Values and texts keep item order, so the nth value matches the nth text. Null values
            // become empty strings.
            values = string.Join(separator, items.Select(i => ToString(i.Value, "")));
            texts = string.Join(separator, items.Select(i => i.Description));
            count = items.Count;
        }
        #endregion
    }

    /// <summary>
    /// 系统参数（取自程序配置 appSettings）
    /// </summary>
    public static class PublicClassForDataBase
    {
        /// <summary>胸痛系统模块ID</summary>
        public static string Config10001 { get { return ConfigurationManager.AppSettings["Config10001"]; } }

        /// <summary>胸痛数据填报平台上传地址</summary>
        public static string Config113 { get { return ConfigurationManager.AppSettings["Config113"]; } }
    }
}
