// Stand-in for the platform's web API (api/base/..., api/service/...) and for the national chest-pain
// registry's upload endpoint (ccpc/upload): one HttpListener on 127.0.0.1 over the tables of Data/.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PlatformServer
{
    public class Server : IDisposable
    {
        const string Fmt = "yyyy-MM-dd HH:mm:ss";
        static readonly string[] Diagnoses = { "", "STEMI", "NSTEMI", "UA", "主动脉夹层", "肺动脉栓塞", "非ACS心源性胸痛", "其它非心源性胸痛", "待查" };
        static readonly string[] Records = { "FirstAIDInfo", "TreatmentInfo", "ECG", "CTNT", "TreatmentPCIInfo", "CoronaryAngiographie", "OutComeInfo" };
        static readonly Regex Relative = new Regex(@"^([+-]?\d+)([dmy])(?: (\d{1,2}:\d{2}(?::\d{2})?))?$");

        public string Prefix { get; }
        /// <summary>Cases the registry accepted: REGISTER_ID -> body as received.</summary>
        public Dictionary<string, string> Cases { get; } = new Dictionary<string, string>();
        readonly string registryFolder, basePath;
        readonly DateTime today = DateTime.Today;
        readonly Dictionary<string, string[]> schema;
        readonly Dictionary<string, List<JObject>> tables = new Dictionary<string, List<JObject>>();
        readonly List<JObject> apps;
        readonly HashSet<string> registerIds;
        HttpListener listener;
        int idSeq;

        /// <param name="prefix">a port ("5080") or a URL prefix ("http://127.0.0.1:5080/")</param>
        public Server(string prefix, string dataFolder = null, string registryFolder = null)
        {
            Prefix = prefix.All(char.IsDigit) ? $"http://127.0.0.1:{prefix}/" : prefix.TrimEnd('/') + "/";
            basePath = new Uri(Prefix).AbsolutePath;
            if (string.IsNullOrEmpty(dataFolder)) dataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            this.registryFolder = string.IsNullOrEmpty(registryFolder) ? "registry" : registryFolder;
            schema = JsonConvert.DeserializeObject<Dictionary<string, string[]>>(File.ReadAllText(Path.Combine(dataFolder, "schema.json")));
            var seed = JObject.Parse(File.ReadAllText(Path.Combine(dataFolder, "seed.json")));
            foreach (var t in schema.Keys)
                tables[t] = (seed[t] ?? new JArray()).Select(r => Fill(t, (JObject)r)).ToList();
            var registry = JObject.Parse(File.ReadAllText(Path.Combine(dataFolder, "registry.json")));
            apps = registry["Apps"].Cast<JObject>().ToList();
            registerIds = new HashSet<string>(registry["RegisterIDs"].Select(i => (string)i));
        }

        #region Data
        /// <summary>A row with every column of its table, in schema order; what the seed leaves out is null.</summary>
        JObject Fill(string table, JObject seedRow)
        {
            var unknown = seedRow.Properties().FirstOrDefault(p => !schema[table].Contains(p.Name));
            if (unknown != null) throw new InvalidDataException($"seed.json {table}: 未知列 {unknown.Name}");
            var row = new JObject();
            foreach (var c in schema[table]) row[c] = Resolve(seedRow[c]);
            return row;
        }

        /// <summary>"-3d 10:30", "0d 08:00", "-3m", "-56y": days/months/years from the start day (and a time).</summary>
        JToken Resolve(JToken v)
        {
            var m = v?.Type == JTokenType.String ? Relative.Match((string)v) : Match.Empty;
            if (!m.Success) return v;
            int n = int.Parse(m.Groups[1].Value);
            var d = m.Groups[2].Value == "d" ? today.AddDays(n) : m.Groups[2].Value == "m" ? today.AddMonths(n) : today.AddYears(n);
            if (m.Groups[3].Success) d = d.Add(TimeSpan.Parse(m.Groups[3].Value));
            return d.ToString(Fmt);
        }

        List<JObject> Where(string table, string column, string value) => tables[table].Where(r => (string)r[column] == value).ToList();

        static DateTime Date(string s, DateTime empty) =>
            DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) || DateTime.TryParse(s, out d) ? d : empty;
        #endregion

        #region Listener
        public void Start()
        {
            listener = new HttpListener();
            listener.Prefixes.Add(Prefix);
            listener.Start();
            var l = listener;
            new Thread(() => Loop(l)) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener?.Close();
            listener = null;
        }

        public void Dispose() => Stop();

        void Loop(HttpListener l)
        {
            while (true)
            {
                HttpListenerContext c;
                try { c = l.GetContext(); }
                catch { return; }
                Handle(c);
            }
        }

        void Handle(HttpListenerContext c)
        {
            int status = 200;
            string body;
            try
            {
                var ms = new MemoryStream();
                c.Request.InputStream.CopyTo(ms);
                string raw = c.Request.RawUrl;
                // Unescaped UTF-8 in the request line reaches RawUrl as one char per byte (Mono).
                if (raw.Any(ch => ch > 127) && raw.All(ch => ch < 256)) raw = Encoding.UTF8.GetString(raw.Select(ch => (byte)ch).ToArray());
                string path = raw.Split('?')[0];
                path = path.StartsWith(basePath) ? path.Substring(basePath.Length) : path.TrimStart('/');
                var query = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (var p in raw.Contains('?') ? raw.Substring(raw.IndexOf('?') + 1).Split('&') : new string[0])
                {
                    var kv = p.Split(new[] { '=' }, 2);
                    query[Unescape(kv[0])] = kv.Length > 1 ? Unescape(kv[1]) : "";
                }
                body = Route(c.Request, path, k => query.TryGetValue(k, out var v) ? v : "", ms.ToArray(), ref status);
            }
            catch (Exception ex)
            {
                status = 500;
                body = JsonConvert.SerializeObject(new { Success = false, Message = ex.Message });
            }
            Console.WriteLine($"{DateTime.Now:HH:mm:ss} {c.Request.HttpMethod} {c.Request.RawUrl} {status}");
            var bytes = Encoding.UTF8.GetBytes(body);
            c.Response.StatusCode = status;
            c.Response.ContentType = "application/json; charset=utf-8";
            c.Response.ContentLength64 = bytes.Length;
            c.Response.OutputStream.Write(bytes, 0, bytes.Length);
            c.Response.Close();
        }

        static string Unescape(string s) => Uri.UnescapeDataString(s.Replace('+', ' '));

        string Route(HttpListenerRequest r, string path, Func<string, string> arg, byte[] input, ref int status)
        {
            switch (path)
            {
                case "api/base/T_Base_Hospital/GetList": return Envelope(tables["Hospital"]);
                case "api/base/T_Base_Hospital/GetByGuid": return Envelope(Where("Hospital", "GUID", arg("guid")));
                case "api/base/T_SYS_User/GetModel": return Envelope(Where("User", "ID", arg("id")));
                case "api/service/T_Service_Patient/GetModelByIdOrGuid": return Envelope(Where("Patient", "GUID", arg("guid")));
                case "api/service/T_Service_Patient/GetChestPainPatientListForCCPC2": return PatientList(arg);
                case "api/service/T_Service_Patient/Update_CCPC_State": return UpdateState(Encoding.UTF8.GetString(input));
                case "api/service/T_Service_ChestPain_OutDrugDetail/GetByPatientGuid": return JsonConvert.SerializeObject(Where("OutDrugDetail", "PatientGuid", arg("patientGuid")));
                case "ccpc/upload": return Upload(r, input, ref status);
            }
            var m = Regex.Match(path, @"^api/service/T_Service_ChestPain_(\w+)/GetByPatientGuid$");
            if (m.Success && Records.Contains(m.Groups[1].Value)) return Envelope(Where(m.Groups[1].Value, "PatientGuid", arg("patientGuid")));
            status = 404;
            return JsonConvert.SerializeObject(new { Success = false, Message = "接口不存在：" + path });
        }
        #endregion

        #region Web API
        static string Envelope(List<JObject> rows) => JsonConvert.SerializeObject(new { Success = true, Message = "", Result = rows });

        /// <summary>GetChestPainPatientListForCCPC2: filtered, newest first, one page, TotalNumber in every row.</summary>
        string PatientList(Func<string, string> arg)
        {
            DateTime start = Date(arg("startTime"), DateTime.MinValue), end = Date(arg("endTime"), DateTime.MaxValue);
            var codes = arg("preliminaryDiagnosis").Split(',').Select(s => s.Trim()).Where(s => s != "").ToList();
            string key = arg("keyWord").Trim();
            bool Is(JObject p, string column, string value) => value == "" || value == "-1" || (string)p[column] == value;
            var found = tables["Patient"].Where(p =>
                    Is(p, "SystemModuleID", arg("systemModuleID")) && Is(p, "CCPC_State", arg("ccpc_state"))
                    && Is(p, "Interventional_Therapy", arg("isPCI")) && Is(p, "HospitalGuid", arg("hospitalGuid"))
                    && (codes.Count == 0 || codes.Contains((string)p["PreliminaryDiagnosis"]))
                    && ((string)p["Name"] ?? "").Contains(key)
                    && Date((string)p["RegisterTime"], DateTime.MinValue) >= start && Date((string)p["RegisterTime"], DateTime.MinValue) <= end)
                .OrderByDescending(p => Date((string)p["RegisterTime"], DateTime.MinValue)).ThenByDescending(p => (long?)p["ID"])
                .ToList();
            int size = int.TryParse(arg("pageSize"), out var s1) && s1 > 0 ? s1 : 20;
            int index = int.TryParse(arg("pageIndex"), out var s2) && s2 > 1 ? s2 : 1;
            var page = found.Skip((index - 1) * size).Take(size).Select(p =>
            {
                var o = new JObject();
                foreach (var c in schema["PatientList"]) o[c] = p[c];
                int.TryParse((string)p["PreliminaryDiagnosis"], out var code);
                o["PreliminaryDiagnosis"] = code > 0 && code < Diagnoses.Length ? Diagnoses[code] : null;
                o["GenderName"] = (string)p["Gender"] == "1" ? "男" : (string)p["Gender"] == "2" ? "女" : null;
                o["HospitalName"] = Where("Hospital", "GUID", (string)p["HospitalGuid"]).Select(h => h["Name"]).FirstOrDefault();
                if ((string)p["CCPC_State"] == "3") o["SpecifiedDay"] = 9999;
                o["TotalNumber"] = found.Count;
                return o;
            });
            return JsonConvert.SerializeObject(page);
        }

        /// <summary>Update_CCPC_State: stores CCPC_State and CCPC_Register_ID of each posted GUID.</summary>
        string UpdateState(string input)
        {
            var missing = new List<string>();
            foreach (JObject d in JArray.Parse(input))
            {
                var p = Where("Patient", "GUID", (string)d["GUID"]).FirstOrDefault();
                if (p == null) { missing.Add((string)d["GUID"]); continue; }
                p["CCPC_State"] = (int?)d["CCPC_State"];
                p["CCPC_Register_ID"] = (string)d["CCPC_Register_ID"];
            }
            return JsonConvert.SerializeObject(new { Success = missing.Count == 0, Message = missing.Count == 0 ? "" : "患者不存在：" + string.Join(",", missing) });
        }
        #endregion

        #region Registry
        /// <summary>Registry upload: checks appId, sign and HOSPITAL_ID, gives or keeps the REGISTER_ID, stores the case.</summary>
        string Upload(HttpListenerRequest r, byte[] input, ref int status)
        {
            string text = Encoding.UTF8.GetString(input);
            JObject model;
            try { model = JObject.Parse(text); }
            catch (JsonReaderException ex)
            {
                status = 400;
                return Answer("400", "请求内容不是有效的JSON", ex.Message, null);
            }
            string appId = r.Headers["appId"], time = r.Headers["time"], requestId = r.Headers["requestId"], sign = r.Headers["sign"];
            string hospitalId = (string)model["RegisterInfo"]?["HOSPITAL_ID"], id = (string)model["RegisterInfo"]?["REGISTER_ID"] ?? "";
            var app = apps.FirstOrDefault(a => (string)a["AppID"] == appId);
            string code = "200", message = "成功", error = null;
            if (app == null) { code = "401"; message = "appId无效"; error = "未登记的appId：" + appId; }
            else if (sign != Sign((string)app["SecretKey"], (time + requestId).ToUpperInvariant())) { code = "401"; message = "签名验证失败"; error = "sign与time、requestId及密钥计算的签名不一致"; }
            else if (hospitalId != (string)app["HospitalID"]) { code = "403"; message = "医院编号与appId不符"; error = $"HOSPITAL_ID {hospitalId} 不属于 {appId}"; }
            else if (id != "" && !registerIds.Contains(id)) { code = "404"; message = "病例编号不存在"; error = "未知的REGISTER_ID：" + id; }
            else
            {
                if (id == "")
                    do id = hospitalId + DateTime.Now.ToString("yyyyMMdd") + (++idSeq).ToString("D4");
                    while (!registerIds.Add(id));
                Cases[id] = text;
                Directory.CreateDirectory(registryFolder);
                File.WriteAllBytes(Path.Combine(registryFolder, id + ".json"), input);
            }
            Console.WriteLine($"registry appId={appId} REGISTER_ID={id} NAME={model["RegisterInfo"]?["NAME"]} ResultCode={code}");
            return Answer(code, message, error, code == "200" ? new { REGISTER_ID = id } : null);
        }

        static string Answer(string code, string message, string error, object data) =>
            JsonConvert.SerializeObject(new { ResultCode = code, Message = message, Error = error, Data = data });

        static string Sign(string secret, string text)
        {
            using (var h = new HMACSHA256(Encoding.UTF8.GetBytes(secret ?? "")))
                return string.Concat(h.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
        }
        #endregion
    }
}
