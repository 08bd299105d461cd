/*
 * Fetches JSON from the platform Web API with GET and turns it into DataTables whose columns are
 * all strings. Get unwraps the Success/Result envelope, and GetJsonText expects a bare array. Both
 * read through GetJson and convert with ToTable. ApiUri builds every address, the JSON posting
 * client included.
 */
using System;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace HL_FristAidPlatform_Public
{
    /// <summary>
    /// 平台 Web API 访问（地址为 appSettings 的 ApiUrl + 相对地址）
    /// </summary>
    public static class DBHelpClass
    {
        /// <summary>
        /// Dates stay as their text and numbers are read as decimal, so values reach the table as
        /// the server wrote them rather than as parsed dates or doubles.
        /// </summary>
        static readonly JsonSerializerSettings settings = new JsonSerializerSettings { DateParseHandling = DateParseHandling.None, FloatParseHandling = FloatParseHandling.Decimal };

        /// <summary>ApiUrl + url，经 System.Uri 按 UTF-8 转义</summary>
        internal static Uri ApiUri(string url)
        {
            // The relative url is appended as it is, so ApiUrl must end with a slash when url does
            // not start with one.
            return new Uri(ConfigurationManager.AppSettings["ApiUrl"] + url);
        }

        static JToken GetJson(string url)
        {
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
                return JsonConvert.DeserializeObject<JToken>(client.DownloadString(ApiUri(url)), settings);
        }

        /// <summary>
        /// 读取 {"Success","Message","Result":[行]}，返回 Result；Success 为 false 时返回 null
        /// </summary>
        public static DataTable Get(string url)
        {
            JToken body = GetJson(url);
            if (body == null || !(bool)body["Success"]) return null;
            JToken result = body["Result"];
            // A single-object Result is wrapped into a one-row array; any other non-array Result
            // gives an empty table.
            return ToTable(result is JObject ? new JArray(result) : result as JArray);
        }

        /// <summary>
        /// 读取行的 JSON 数组
        /// </summary>
        public static DataTable GetJsonText(string url)
        {
            return ToTable(GetJson(url) as JArray);
        }

        // 列为各行键的并集，值为文本，null 为 DBNull
        static DataTable ToTable(JArray rows)
        {
            var dt = new DataTable();
            if (rows == null) return dt;
            // Array entries that are not objects are skipped.
            foreach (JObject row in rows.OfType<JObject>())
            {
                foreach (JProperty p in row.Properties())
                    if (!dt.Columns.Contains(p.Name)) dt.Columns.Add(p.Name, typeof(string));
                DataRow dr = dt.NewRow();
                foreach (JProperty p in row.Properties())
                    dr[p.Name] = p.Value.Type == JTokenType.Null ? DBNull.Value : (object)(p.Value is JValue ? Convert.ToString(((JValue)p.Value).Value, CultureInfo.InvariantCulture) : p.Value.ToString(Formatting.None));
                dt.Rows.Add(dr);
            }
            return dt;
        }
    }
}
