/*
 * Facts for the rules the uploads rest on: request signing, how each case section is mapped, which
 * register id is used, and the messages on failure. The first fact posts to a local HttpListener
 * and reads back the headers the client sent. The others run through Session and inspect s.Case,
 * s.Stored and s.Server.Cases after clicking the upload button.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace HL_FristAidPlatform_ChestPain_Interface_CCPC.Tests
{
    /// <summary>The rules and error paths that the uploads rest on.</summary>
    public class RuleTests
    {
        [Fact]
        public async Task PostData_SignsTimeAndRequestIdWithTheSecret()
        {
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:5182/");
                listener.Start();
                // The background task serves exactly one request, answers with a success body
                // carrying register_id, and returns the request headers.
                var served = Task.Run(() =>
                {
                    var context = listener.GetContext();
                    var answer = Encoding.UTF8.GetBytes("{\"ResultCode\":\"200\",\"Data\":{\"register_id\":\"R-1\"}}");
                    context.Response.OutputStream.Write(answer, 0, answer.Length);
                    context.Response.Close();
                    return context.Request.Headers;
                });
                string id;
                // The register id from the answer's Data comes back through the out parameter.
                var result = new HttpClient().PostData("http://127.0.0.1:5182/", "APP9", "SeCrEt", new CCPCModel(), out id);
                var headers = await served;
                // The expected sign is HMAC-SHA256 keyed with the secret over time + requestId
                // upper-cased, written as 64 lowercase hex digits.
                string expected = string.Concat(new HMACSHA256(Encoding.UTF8.GetBytes("SeCrEt")).ComputeHash(Encoding.UTF8.GetBytes((headers["time"] + headers["requestId"]).ToUpper())).Select(b => b.ToString("x2")));
                Assert.Equal(expected, headers["sign"]);
                Assert.Equal("APP9", headers["appId"]);
                Assert.Equal("200", result.ResultCode);
                Assert.Equal("R-1", id);
            }
        }

        [Fact]
        public void Upload_MapsEachSectionByItsRules()
        {
            Session.Run(s =>
            {
                s.Check("王建国", "李秀英", "陈静");
                s.Click("btn_UploadDataToCCPC");
                var full = s.Case("王建国")["TreatmentInfo"];
                // Troponin values keep their comparison prefixes such as "<=" and ">".
                Assert.Equal(new[] { "<=0.01", ">=0.5", ">0.5" }, full["CTNTS"].Select(c => (string)c["VALUE"]));
                // ECG images are sent as data URIs that carry each file's image type.
                Assert.Equal(new[] { "data:image/png;base64,iVBORw0KGgoAAAANSUhEUg==", "data:image/jpg;base64,/9j/4AAQSkZJRgABAQ==", "data:image/png;base64,iVBORw0KGgoAAAAN" }, full["ECGS"].Select(e => (string)e["ECGImageFiles"][0]));
                // Discharge drugs carry a type code from 1 to 4 per entry.
                Assert.Equal(new[] { "1", "1", "2", "3", "3", "3", "4" }, s.Case("王建国")["OutComeInfo"]["OUTDRUGDETAILS"].Select(d => (string)d["TYPE"]));
                var noImage = s.Case("李秀英")["TreatmentInfo"];
                // A case without ECG images sends an empty ECGS list together with a reason text.
                Assert.Equal("院前未行心电图检查，入院后心电图未留存", (string)noImage["NO_ECG_IMAGE_REASON"]);
                Assert.Empty(noImage["ECGS"]);
                var other = s.Case("陈静")["TreatmentInfo"];
                Assert.Equal(new[] { "<0.02", "1.2", "0.3" }, other["CTNTS"].Select(c => (string)c["VALUE"]));
                Assert.Equal("data:image/jpeg;base64,/9j/4AAQSkZJRg==", (string)other["ECGS"][0]["ECGImageFiles"][0]);
            });
        }

        [Fact]
        public void Upload_StoredRegisterIdWinsOverTheGridOne()
        {
            Session.Run(s =>
            {
                // The grid row is given a different register id. Both the sent case and the stored
                // row still use the stored id.
                s.View.GetDataRow(s.Names.IndexOf("杨帆"))["CCPC_Register_ID"] = "HOSP001209901010001";
                s.Check("杨帆");
                s.Click("btn_UploadDataToCCPC");
                Assert.Equal("HOSP001202401050007", (string)s.Case("杨帆")["RegisterInfo"]["REGISTER_ID"]);
                Assert.Equal("HOSP001202401050007", s.Stored("b0000000-0000-0000-0000-000000000006")["CCPC_Register_ID"]);
            });
        }

        [Fact]
        public void Upload_ErrorPaths()
        {
            Session.Run(s =>
            {
                // With nothing checked, only the prompt appears and no upload runs.
                s.Click("btn_UploadDataToCCPC");
                Assert.Equal(new[] { "请先勾选您要上传的患者档案！" }, s.Messages);

                s.Messages.Clear();
                s.Check("刘洋", "陈静");
                s.Click("btn_UploadDataToCCPC");
                // One case is answered with 401. The other still uploads, so the summary reports 1
                // of 2 and the server holds only that case.
                Assert.StartsWith("上传数据失败！详细信息如下：" + Environment.NewLine + "返回码：401", s.Messages[0]);
                Assert.Equal("您共选择2份档案，此次共上传成功1份档案！", s.Messages[1]);
                Assert.Equal(new[] { "陈静" }, s.Server.Cases.Values.Select(c => (string)JObject.Parse(c)["RegisterInfo"]["NAME"]));

                s.Messages.Clear();
                s.Check("张伟", "黄磊");
                s.Click("btn_UploadDataToCCPC");
                // A missing hospital id setting stops the whole upload with two messages. The
                // server keeps only the one case from the earlier step.
                Assert.Equal(new[] { "当前医院CCPC_HospitalID配置为空！", "上传数据失败！请确保接口配置正确！当前已终止数据上传命令！" }, s.Messages);
                Assert.Single(s.Server.Cases);
            });
        }
    }
}
