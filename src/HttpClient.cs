/*
 * Posts a record, serialized as JSON, to a web API and defines the data shapes that make up that
 * record and the reply. HttpClient.PostData signs a timestamp and a fresh request id, sends both
 * values with the app id and the signature as headers, writes a CCPCModel as the body, and reads
 * the reply into a ReturnModel. CCPCModel nests section classes such as RegisterInfo,
 * TreatmentInfo, TreatmentPciInfo and OutComeInfo, which in turn hold lists of ECG, CTNT,
 * CoronaryAngiographie and OutDrugDetail items. Json.NET maps each public member name to a JSON
 * key exactly as spelled, so the spelling and casing of every property here is part of the wire
 * format. The other model classes (DiagTreatModel, EmergenModel, OutModel, RegModel) are plain
 * property bags with no behavior.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using HL_FristAidPlatform_Public;
using Newtonsoft.Json;

namespace HL_FristAidPlatform_ChestPain_Interface_CCPC
{
    /// <summary>
    /// Holds no state: each PostData call builds its own timestamp, request id, signature and
    /// HttpWebRequest, so calls share nothing. It is a separate type from
    /// System.Net.Http.HttpClient and uses the older HttpWebRequest API.
    /// </summary>
    public class HttpClient
    {
        /// <summary>
        /// 上传数据
        /// </summary>
        /// <param name="_webApiUrl">webApi地址</param>
        /// <param name="_appId">网络院编号</param>
        /// <param name="_secretKey">密钥</param>
        /// <param name="_ccpcModel">数据模型</param>
        /// <param name="_register_ID">返回数据</param>
        /// <returns></returns>
        public ReturnModel PostData(string _webApiUrl, string _appId, string _secretKey, CCPCModel _ccpcModel, out string _register_ID)
        {
            // Starts as a ReturnModel whose properties are all null; the catch block never assigns
            // _result, so this empty object is what the caller gets back whenever GetResponse
            // throws a WebException.
            ReturnModel _result = new ReturnModel();
            // An out parameter must be assigned on every path; it stays empty unless the reply has
            // ResultCode "200" and Data holds a REGISTER_ID key.
            _register_ID = string.Empty;

            // Local time in a fixed 14-digit layout (four-digit year, then month, day, hour,
            // minute, second, no separators). The same string is both signed and sent in the time
            // header, so it is computed once and reused.
            var time = DateTime.Now.ToString("yyyyMMddHHmmss");
            // A new random GUID per call; ToString() gives 36 characters of lowercase hex with
            // hyphens. It goes into the requestId header as is, while the signed copy is
            // uppercased below.
            var requestId = Guid.NewGuid().ToString();

            // The signed message is time followed directly by requestId with no separator, so it
            // is always 14 + 36 = 50 characters.
            StringBuilder _strb = new StringBuilder();
            _strb.Append(time);
            _strb.Append(requestId);

            // Uppercasing only changes the GUID's hex letters a-f, because the timestamp is all
            // digits and hyphens are unaffected. Since the header carries the lowercase requestId,
            // a signature recomputed from the header values matches only if the same ToUpper step
            // is applied first. The secret key goes only into Encryption.HmacSHA256 and is not
            // placed in any header.
            var sign = Encryption.HmacSHA256(_secretKey, _strb.ToString().ToUpper());

            // Writes the computed signature to standard output on every call.
            Console.WriteLine("sign:{0}", sign);

            // WebRequest.Create throws for a null or malformed URL before any header or body work
            // is done.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(_webApiUrl);
            request.Method = "POST";
            // The body is UTF-8 JSON; the content type carries no charset parameter.
            request.ContentType = "application/json";
            // The four custom headers carry the exact time and requestId strings that went into
            // the signature, plus the caller's appId and the resulting sign.
            request.Headers.Add("time", time);
            request.Headers.Add("appId", _appId);
            request.Headers.Add("requestId", requestId);
            request.Headers.Add("sign", sign);

            //Post的数据
            string postStr = JsonConvert.SerializeObject(_ccpcModel);
            // postStr comes from Json.NET with default settings, so null sections and null strings
            // are written as null and unset int or decimal members as 0, not omitted.
            byte[] data = Encoding.UTF8.GetBytes(postStr);
            // ContentLength must be the byte count, not the string length: non-ASCII text takes
            // several UTF-8 bytes per character, so a two-character Chinese name is 2 chars but 6
            // bytes, and using postStr.Length would cut the body short.
            request.ContentLength = data.Length;
            // ContentLength has to be set before GetRequestStream, and disposing the stream
            // finishes the upload before GetResponse is called. This block sits outside the try,
            // so a connection failure or any exception raised while opening or writing the stream
            // is not logged here and propagates to the caller.
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }

            // Only WebException is caught; any other exception inside, such as a Json.NET error
            // while parsing a reply that is not valid JSON, reaches the caller.
            try
            {
                // GetResponse returns only for success status codes; protocol errors such as 404
                // or 500, and timeouts, surface as WebException and go to the catch below.
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    // If no response stream is available the method returns with _result still the
                    // empty default.
                    Stream responseStream = response.GetResponseStream();
                    if (responseStream != null)
                    {
                        // StreamReader(Stream) decodes as UTF-8 with byte-order-mark detection;
                        // the response's charset header is not consulted.
                        using (StreamReader reader = new StreamReader(responseStream))
                        {
                            string _str = reader.ReadToEnd();
                            // Replaces the empty default with the server's reply. Json.NET matches
                            // ResultCode, Message, Error and Data to JSON keys case-insensitively
                            // by default and ignores keys with no matching property.
                            _result = JsonConvert.DeserializeObject<ReturnModel>(_str);
                            // ResultCode is a string compared ordinally with "200"; a reply
                            // carrying the number 200 still matches because Json.NET converts the
                            // integer token to the string "200". Any other code returns the reply
                            // but leaves _register_ID empty.
                            if (_result.ResultCode == "200")
                            {
                                // Scans Data for a key equal to REGISTER_ID ignoring case, so
                                // "register_id" or "Register_Id" also match, and returns its value
                                // through the out parameter.
                                foreach (var item in _result.Data)
                                {
                                    if (item.Key.ToUpper() == "REGISTER_ID")
                                    {
                                        // break keeps the first match, so if the reply holds both
                                        // "register_id" and "REGISTER_ID", whichever the
                                        // dictionary enumerates first wins.
                                        _register_ID = item.Value;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (WebException _ex)//接口返回异常 为404 500之类的
            {
                // Writes one error log entry with the URL, the request headers (time, appId,
                // requestId and sign), the JSON body and the exception text; postStr is in scope
                // because it was built before the try.
                PublicClass.WriteErrorLog("PostData", "胸痛数据填报平台接口返回报错：\r\n" + "请求地址：" + _webApiUrl
                                                                                           + "\r\nHeaders：\r\n" + request.Headers
                                                                                           + "\r\n请求参数：\r\n" + postStr
                                                                                           + "\r\n错误详细情况：\r\n" + _ex);
                // For HTTP errors the exception carries the server's response; its body is printed
                // but not parsed, so _result stays the empty ReturnModel. Response is null for
                // failures such as a timeout, which the using tolerates and the null check skips.
                using (HttpWebResponse response = (HttpWebResponse)_ex.Response) //获取数据
                {
                    if (response != null)
                    {
                        Stream responseStream = response.GetResponseStream();
                        if (responseStream != null)
                        {
                            using (StreamReader reader = new StreamReader(responseStream))
                            {
                                string res = reader.ReadToEnd();
                                // The error body only goes to standard output, so it is not part
                                // of the error log written above.
                                Console.WriteLine(res);
                            }
                        }
                    }
                }
            }

            // Callers tell outcomes apart by ResultCode: "200" for an accepted record, another
            // server code for a rejected one, or null when a WebException was caught.
            return _result;
        }
    }

    /// <summary>
    /// Root object of the request body. Json.NET emits one top-level key per property, named
    /// exactly as written here, and a section left null is sent as null rather than omitted.
    /// </summary>
    public class CCPCModel
    {
        /// <summary>
        /// 患者基本信息
        /// </summary>
        public RegisterInfo RegisterInfo { get; set; }

        /// <summary>
        /// 院前急救信息
        /// </summary>
        public FirstAIDInfo FirstAIDInfo { get; set; }

        /// <summary>
        /// 院内诊治信息
        /// </summary>
        public TreatmentInfo TreatmentInfo { get; set; }

        /// <summary>
        /// 胸痛介入详细信息 观察入口
        /// </summary>
        public TreatmentPciInfo TreatmentPciInfo { get; set; }

        /// <summary>
        /// 患者转归
        /// </summary>
        public OutComeInfo OutComeInfo { get; set; }
    }

    /// <summary>
    /// 患者基本信息
    /// </summary>
    public class RegisterInfo
    {
        /// <summary>
        /// Shares its name with the response key that PostData extracts, but PostData neither reads
        /// nor sets this property.
        /// </summary>
        public string REGISTER_ID { get; set; }
        public string HOSPITAL_ID { get; set; }
        public string NAME { get; set; }
        public string GENDER { get; set; }
        /// <summary>
        /// AGE, HEIGHT and STATUS are int, so they serialize as JSON numbers and go out as 0 when
        /// never set, while WEIGHT and the remaining members are strings and go out as null.
        /// </summary>
        public int AGE { get; set; }
        public string BIRTHDAY { get; set; }
        public string NATION { get; set; }
        public string CONTACT_PHONE { get; set; }
        public string CREDENTIALS_TYPE { get; set; }
        public string IDCARD { get; set; }
        public string JOB { get; set; }
        public string CULTUREDEGREE { get; set; }
        public string MARITALSTATUS { get; set; }
        public int HEIGHT { get; set; }
        public string WEIGHT { get; set; }
        public int STATUS { get; set; }
        public string FILLIN_PERSON { get; set; }
        public string SUBMIT_AUDIT_PERSON { get; set; }
        public string AUDITOR { get; set; }
        public string ARCHIVING_PERSON { get; set; }
    }

    /// <summary>
    /// 院内诊治信息
    /// </summary>
    public class TreatmentInfo
    {
        /// <summary>
        /// Times, flags and measurements in this class are all strings, except the int dose fields;
        /// Json.NET does no date or number conversion on them, so they go out in whatever text form
        /// is assigned.
        /// </summary>
        public string HAS_ECG_IMAGE { get; set; }
        public string NO_ECG_IMAGE_REASON { get; set; }
        /// <summary>
        /// Each ECG item carries its own image list; a null ECGS is sent as null and an empty list
        /// as [].
        /// </summary>
        public List<ECG> ECGS { get; set; }
        public string REMOTE_ECG_TRANSMISSION { get; set; }
        public string TRAN_TIME { get; set; }
        public string IS_REMOTE_ECGTRAN { get; set; }
        public string IS_CTNT { get; set; }
        /// <summary>
        /// Each CTNT item names its own TYPE, VALUE, UNIT and times, and the whole list is written
        /// under the key CTNTS.
        /// </summary>
        public List<CTNT> CTNTS { get; set; }
        public string IS_CR { get; set; }
        public string CR_VALUE { get; set; }
        public string IS_Ddimer { get; set; }
        public string Ddimer_VALUE { get; set; }
        public string Ddimer_UNIT { get; set; }
        public string IS_BNP { get; set; }
        public string BNP_VALUE { get; set; }
        public string IS_NTproBNP { get; set; }
        public string NTproBNP_VALUE { get; set; }
        public string IS_MYO { get; set; }
        public string MYO_VALUE { get; set; }
        public string MYO_UNIT { get; set; }
        public string IS_CKMB { get; set; }
        public string CKMB_VALUE { get; set; }
        public string CKMB_UNIT { get; set; }
        public string IS_NOTICE_IMCD { get; set; }
        public string IMCD_TYPE { get; set; }
        public string NOTICE_IMCD_TIME { get; set; }
        public string CONSULTATION_TIME { get; set; }
        /// <summary>
        /// The same key also appears in OutComeInfo, where it starts as "", and in DiagTreatModel,
        /// EmergenModel, OutModel and RegModel; here it has no initializer and defaults to null.
        /// </summary>
        public string CP_DIAGNOSIS_CODE { get; set; }
        public string STEMI_PATIENT_REMARK { get; set; }
        public string NSTEMI_PATIENT_REMARK { get; set; }
        public string UA_PATIENT_REMARK { get; set; }
        public string AD_PATIENT_REMARK { get; set; }
        public string PE_PATIENT_REMARK { get; set; }
        /// <summary>
        /// From here the members come in blocks sharing a prefix (STEMI_, NSTEMI_, UA_, AD_, PE_,
        /// NACS_, OTHER_, AWAIT_). The blocks share many suffixes but not all, so each block has to
        /// be filled by its own member names rather than by pattern.
        /// </summary>
        public string STEMI_GIVE_UP_TREATMENT { get; set; }
        public string STEMI_DIAGNOSIS_TIME { get; set; }
        public string STEMI_DOCTOR_NAME { get; set; }
        public string STEMI_KILLIP_LEVEL { get; set; }
        public string STEMI_IS_BYPASS_EMERGENCY { get; set; }
        public string STEMI_IS_BYPASS_CCU { get; set; }
        public string STEMI_IS_DRUG { get; set; }
        /// <summary>
        /// The ASPIRIN, CLOPIDOGREL and TICAGRELOR doses are int in every block and go out as 0
        /// when unset, whereas each ANTICOAGULATION_DOSE is a string and goes out as null.
        /// </summary>
        public int STEMI_ASPIRIN_DOSE { get; set; }
        public string STEMI_ASPIRIN_TIME { get; set; }
        public int STEMI_CLOPIDOGREL_DOSE { get; set; }
        public string STEMI_CLOPIDOGREL_TIME { get; set; }
        public int STEMI_TICAGRELOR_DOSE { get; set; }
        public string STEMI_TICAGRELOR_TIME { get; set; }
        public string STEMI_IS_ANTICOAGULATION { get; set; }
        public string STEMI_ANTICOAGULATION_DRUG { get; set; }
        public string STEMI_ANTICOAGULATION_DOSE { get; set; }
        public string STEMI_ANTICOAGULATION_TIME { get; set; }
        public string STEMI_ANTICOAGULATION_UNIT { get; set; }
        public string STEMI_INTENSIFY_STATINS_TREAT { get; set; }
        public string STEMI_RECEPTOR_RETARDANT_USING { get; set; }
        public string STEMI_IS_REPERFUSION { get; set; }
        public string STEMI_NO_REPERFUSION_REASON { get; set; }
        public string STEMI_MEASURES { get; set; }
        public string STEMI_MEASURES_THROMBOLYSIS { get; set; }
        public string STEMI_MEASURES_DOCTOR_NAME { get; set; }
        public string STEMI_DECISION_OPERATION_TIME { get; set; }
        public string STEMI_START_CONDUIT_TIME { get; set; }
        public string STEMI_START_AGREE_TIME { get; set; }
        public string STEMI_SIGN_AGREE_TIME { get; set; }
        public string STEMI_START_RADIOGRAPHY_TIME { get; set; }
        public string STEMI_DECISION_CABG_TIME { get; set; }
        public string STEMI_START_CABG_TIME { get; set; }
        public string STEMI_TPCI_TYPE { get; set; }
        public string STEMI_SCREENING { get; set; }
        public string STEMI_THROM_CONTRAINDICATION { get; set; }
        public string STEMI_IS_THROMBOLYSIS { get; set; }
        public string STEMI_IS_DIRECT { get; set; }
        public string STEMI_DIAGNOSIS_UNIT_CODE_DT { get; set; }
        public string STEMI_THROM_START_AGREE_TIME { get; set; }
        public string STEMI_THROM_SIGN_AGREE_TIME { get; set; }
        public string STEMI_THROM_START_TIME_DT { get; set; }
        public string STEMI_THROM_END_TIME_DT { get; set; }
        public string STEMI_THROM_DRUG_TYPE_DT { get; set; }
        public string STEMI_THROM_DRUG_CODE_DT { get; set; }
        public string STEMI_IS_REPATENCY_DT { get; set; }
        public string NSTEMI_GIVE_UP_TREATMENT { get; set; }
        public string NSTEMI_DIAGNOSIS_TIME { get; set; }
        public string NSTEMI_DOCTOR_NAME { get; set; }
        public string NSTEMI_KILLIP_LEVEL { get; set; }
        public string NSTEMI_IS_BYPASS_EMERGENCY { get; set; }
        public string NSTEMI_IS_BYPASS_CCU { get; set; }
        public string NSTEMI_IS_DRUG { get; set; }
        public int NSTEMI_ASPIRIN_DOSE { get; set; }
        public string NSTEMI_ASPIRIN_TIME { get; set; }
        public int NSTEMI_CLOPIDOGREL_DOSE { get; set; }
        public string NSTEMI_CLOPIDOGREL_TIME { get; set; }
        public int NSTEMI_TICAGRELOR_DOSE { get; set; }
        public string NSTEMI_TICAGRELOR_TIME { get; set; }
        public string NSTEMI_IS_ANTICOAGULATION { get; set; }
        public string NSTEMI_ANTICOAGULATION_DRUG { get; set; }
        public string NSTEMI_ANTICOAGULATION_DOSE { get; set; }
        public string NSTEMI_ANTICOAGULATION_TIME { get; set; }
        public string NSTEMI_ANTICOAGULATION_UNIT { get; set; }
        public string NSTEMI_INTENSIFY_STATINS_TREAT { get; set; }
        /// <summary>
        /// The NSTEMI_ block has IS_BETA_BLOCKER where the STEMI_ and UA_ blocks have
        /// RECEPTOR_RETARDANT_USING; names become JSON keys verbatim, so each keeps its own
        /// spelling.
        /// </summary>
        public string NSTEMI_IS_BETA_BLOCKER { get; set; }
        public string NSTEMI_GRACE_ESTIMATE { get; set; }
        public string NSTEMI_GRACE_HR_CONDITION { get; set; }
        public string NSTEMI_GRACE_VALUE { get; set; }
        public string NSTEMI_RISK_LAMINATION { get; set; }
        public string NSTEMI_RISK_LAMINATION_AG { get; set; }
        public string NSTEMI_RISK_LAMINATION_AG_TIME { get; set; }
        public string NSTEMI_STRATEGY { get; set; }
        public string NSTEMI_INVASIVE_STRATEGY { get; set; }
        public string NSTEMI_STRATEGY_DOCTOR_NAME { get; set; }
        public string NSTEMI_DECISION_OPERATION_TIME { get; set; }
        public string NSTEMI_START_CONDUIT_TIME { get; set; }
        public string NSTEMI_START_AGREE_TIME { get; set; }
        public string NSTEMI_SIGN_AGREE_TIME { get; set; }
        /// <summary>
        /// Spelled ACTUAL_INTERVENT_TIME, while the UA_ block uses ACTUAL_INTERVENTION_TIME; the
        /// two produce different JSON keys.
        /// </summary>
        public string NSTEMI_ACTUAL_INTERVENT_TIME { get; set; }
        public string UA_GIVE_UP_TREATMENT { get; set; }
        public string UA_DIAGNOSIS_TIME { get; set; }
        public string UA_DOCTOR_NAME { get; set; }
        public string UA_KILLIP_LEVEL { get; set; }
        public string UA_IS_BYPASS_EMERGENCY { get; set; }
        public string UA_IS_BYPASS_CCU { get; set; }
        public string UA_IS_DRUG { get; set; }
        public int UA_ASPIRIN_DOSE { get; set; }
        public string UA_ASPIRIN_TIME { get; set; }
        public int UA_CLOPIDOGREL_DOSE { get; set; }
        public string UA_CLOPIDOGREL_TIME { get; set; }
        public int UA_TICAGRELOR_DOSE { get; set; }
        public string UA_TICAGRELOR_TIME { get; set; }
        public string UA_IS_ANTICOAGULATION { get; set; }
        public string UA_ANTICOAGULATION_DRUG { get; set; }
        public string UA_ANTICOAGULATION_DOSE { get; set; }
        public string UA_ANTICOAGULATION_TIME { get; set; }
        public string UA_ANTICOAGULATION_UNIT { get; set; }
        public string UA_INTENSIFY_STATINS_TREAT { get; set; }
        public string UA_RECEPTOR_RETARDANT_USING { get; set; }
        public string UA_GRACE_ESTIMATE { get; set; }
        public string UA_GRACE_HR_CONDITION { get; set; }
        public string UA_RISK_LAMINATION { get; set; }
        public string UA_GRACE_VALUE { get; set; }
        public string UA_RISK_LAMINATION_AG { get; set; }
        public string UA_RISK_LAMINATION_AG_TIME { get; set; }
        public string UA_STRATEGY { get; set; }
        public string UA_INVASIVE_STRATEGY { get; set; }
        public string UA_STRATEGY_DOCTOR_NAME { get; set; }
        public string UA_DECISION_OPERATION_TIME { get; set; }
        public string UA_START_CONDUIT_TIME { get; set; }
        public string UA_START_AGREE_TIME { get; set; }
        public string UA_SIGN_AGREE_TIME { get; set; }
        public string UA_ACTUAL_INTERVENTION_TIME { get; set; }
        public string AD_GIVE_UP_TREATMENT { get; set; }
        public string AD_DIAGNOSIS_TIME { get; set; }
        public string AD_DOCTOR_NAME { get; set; }
        public string AD_IMG_EXAMINATION { get; set; }
        public string AD_CT_NOTICE_TIME { get; set; }
        public string AD_CT_FINISH_TIME { get; set; }
        public string AD_CT_SCAN_TIME { get; set; }
        public string AD_CT_REPORT_TIME { get; set; }
        public string AD_NOTICE_CDU_TIME { get; set; }
        public string AD_CDU_CHECK_TIME { get; set; }
        public string AD_CHECK_RESULT_TIME { get; set; }
        public string AD_IMCD_NOTICE_TIME { get; set; }
        public string AD_ECC_CONSULTATION_TIME { get; set; }
        public string AD_INTERLAYER_TYPE { get; set; }
        public string AD_TREATMENT_STRATEGY_CODE { get; set; }
        public string PE_GIVE_UP_TREATMENT { get; set; }
        public string PE_DIAGNOSIS_TIME { get; set; }
        public string PE_DOCTOR_NAME { get; set; }
        public string PE_IMG_EXAMINATION { get; set; }
        public string PE_CT_NOTICE_TIME { get; set; }
        public string PE_CT_FINISH_TIME { get; set; }
        public string PE_CT_SCAN_TIME { get; set; }
        public string PE_CT_REPORT_TIME { get; set; }
        public string PE_RISK_LAMINATION { get; set; }
        public string PE_ANTI_TREATMENT_TIME { get; set; }
        public string PE_SCREENING { get; set; }
        public string PE_THROM_CONTRAINDICATION { get; set; }
        public string PE_IS_THROMBOLYSIS { get; set; }
        public string NACS_GIVE_UP_TREATMENT { get; set; }
        public string NACS_DIAGNOSIS_TIME { get; set; }
        public string NACS_DOCTOR_NAME { get; set; }
        public string NACS_TYPE { get; set; }
        public string NACS_TREATMENT_TYPE { get; set; }
        public string NACS_PATIENT_REMARK { get; set; }
        public string OTHER_GIVE_UP_TREATMENT { get; set; }
        public string OTHER_DIAGNOSIS_TIME { get; set; }
        public string OTHER_DOCTOR_NAME { get; set; }
        public string OTHER_TYPE { get; set; }
        public string OTHER_TREATMENT_TYPE { get; set; }
        public string OTHER_PATIENT_REMARK { get; set; }
        public string AWAIT_GIVE_UP_TREATMENT { get; set; }
        public string AWAIT_DIAGNOSIS_TIME { get; set; }
        public string AWAIT_DOCTOR_NAME { get; set; }
        public string AWAIT_TREATMENT_TYPE { get; set; }
        public string AWAIT_PATIENT_REMARK { get; set; }
    }

    /// <summary>
    /// 胸痛介入详细信息
    /// </summary>
    public class TreatmentPciInfo
    {
        /// <summary>
        /// Sent as CCPCModel.TreatmentPciInfo. Apart from CORONARY_ANGIOGRAPHIE_LIST every member
        /// is a string, including the times and the anticoagulation dose and unit.
        /// </summary>
        public string ACTIVATE_CONDUIT_TIME { get; set; }
        public string PATIENT_ARRIVED_CONDUIT_TIME { get; set; }
        public string INTERVENTION_PERSON { get; set; }
        public string START_PUNCTURE_TIME { get; set; }
        public string START_RADIOGRAPHY_TIME { get; set; }
        public string ANTICOAGULATION_TIME { get; set; }
        public string ANTICOAGULATION_DRUG { get; set; }
        public string ANTICOAGULATION_DOSE { get; set; }
        public string ANTICOAGULATION_UNIT { get; set; }
        public string END_OPERATION_TIME { get; set; }
        public string DTWOB_TIME { get; set; }
        public string IS_DELAY { get; set; }
        public string DELAY_REASON { get; set; }
        public string ROUTE { get; set; }
        public string PREOPERATIVE_TIMI_LEVEL { get; set; }
        public string POSITION { get; set; }
        /// <summary>
        /// POSITION and PREOPERATIVE_TIMI_LEVEL exist both at this level and on each list item; the
        /// two sets serialize independently and nothing keeps them in step.
        /// </summary>
        public List<CoronaryAngiographie> CORONARY_ANGIOGRAPHIE_LIST { get; set; }
        public string INTRACAVITY_IMAGE { get; set; }
        public string FUNCTION_TEST { get; set; }
        public string FUNCTION_TEST_VALUE { get; set; }
        public string IABP { get; set; }
        public string PACEMAKER { get; set; }
        public string ECMO { get; set; }
        public string AUXILIARY_DEVICE { get; set; }
        public string COMPLICATION { get; set; }
    }

    /// <summary>
    /// 诊疗单元信息
    /// </summary>
    public class DiagTreatModel
    {
        /// <summary>
        /// IS_-prefixed members here are int and default to 0, except IS_DIRECT, which is a string;
        /// NSTEMI_TYPE and TIME_INTERVAL are decimal; every time or date is a string.
        /// </summary>
        public string REGISTER_ID { get; set; }
        public string CP_DIAGNOSIS_CODE { get; set; }
        public string CP_DIAGNOSIS_NAME { get; set; }
        public string FIRST_TREATMENT_TIME { get; set; }
        public int IS_EMPCI { get; set; }
        public int IS_THROMBOLYSIS_DT { get; set; }
        public int IS_REPCI { get; set; }
        public int IS_EMRADIOGRAPHY { get; set; }
        public int IS_ELPCI { get; set; }
        public int IS_ELRADIOGRAPHY { get; set; }
        public int IS_CABG { get; set; }
        public int IS_NOREPERFUSION { get; set; }
        public int IS_REPOTHER { get; set; }
        public string OTHER_TREATMENT_MEASURE { get; set; }
        public string DOCTOR_NAME { get; set; }
        public string INTERVENTION_PERSON { get; set; }
        public string DECISION_OPERATION_TIME { get; set; }
        public string START_CONDUIT_TIME { get; set; }
        public string START_AGREE_TIME { get; set; }
        public string SIGN_AGREE_TIME { get; set; }
        public string ACTIVATE_CONDUIT_TIME { get; set; }
        public string ARRIVE_CONDUIT_TIME { get; set; }
        public string START_PUNCTURE_TIME { get; set; }
        public string START_RADIOGRAPHY_TIME { get; set; }
        public string END_RADIOGRAPHY_TIME { get; set; }
        public string AGAIN_SIGN_AGREE_TIME { get; set; }
        public string BALLOON_EXPANSION_TIME { get; set; }
        public string START_OPERATION_TIME { get; set; }
        public string END_OPERATION_TIME { get; set; }
        public string DTWOB_TIME { get; set; }
        /// <summary>
        /// int here but a string in TreatmentPciInfo, so copying between the two needs an explicit
        /// conversion.
        /// </summary>
        public int IS_DELAY { get; set; }
        public string DIAGNOSIS_UNIT_CODE_DT { get; set; }
        public string THROM_START_TIME_DT { get; set; }
        public string THROM_END_TIME_DT { get; set; }
        public string THROM_DRUG_TYPE_DT { get; set; }
        public string THROM_DRUG_CODE_DT { get; set; }
        public int IS_REPATENCY_DT { get; set; }
        public string THROM_RESULT_DESC_DT { get; set; }
        public string PREOPERATIVE_TIMI_LEVEL { get; set; }
        public string POSTOPERATIVE_TIMI_LEVEL { get; set; }
        public string DECISION_CABG_TIME { get; set; }
        public string START_CABG_TIME { get; set; }
        public string END_CABG_TIME { get; set; }
        public string PERFUSION_MEASURE_CODE { get; set; }
        public string PERFUSION_MEASURE_DESC { get; set; }
        public string CREATE_ACCOUNT { get; set; }
        public string CREATE_NAME { get; set; }
        public string CREATE_DATE { get; set; }
        public string UPDATE_NAME { get; set; }
        public string UPDATE_DATE { get; set; }
        public string START_INTERVENTION_DATE { get; set; }
        public string END_INTERVENTION_DATE { get; set; }
        public string DELAY_REASON { get; set; }
        public string RISK_LAMINATION { get; set; }
        public string SIGN_OPERATE_AGREE_TIME { get; set; }
        public string OPERATION_RESULT { get; set; }
        public string STAND_RID_DATE { get; set; }
        public string START_TREATE_DATE { get; set; }
        public string CCU_INTO_DATE { get; set; }
        public string TREATMENT_STRATEGY_CODE { get; set; }
        public string INTERLAYER_TYPE { get; set; }
        public string ECC_CONSULTATION_DATE { get; set; }
        public string IMCD_NOTICE_DATE { get; set; }
        public string IMCD_CONSULTATION_DATE { get; set; }
        public string CHECK_RESULT_DATE { get; set; }
        public string CDU_CHECK_DATE { get; set; }
        public string CDU_ARRIVE_DATE { get; set; }
        public int IS_CDU { get; set; }
        public string CT_REPORT_DATE { get; set; }
        public string CT_SCAN_DATE { get; set; }
        public string CT_ARRIVE_DATE { get; set; }
        public string USER_ARRIVE_DATE { get; set; }
        public string CT_FINISH_DATE { get; set; }
        public string CT_NOTICE_DATE { get; set; }
        public int IS_ECT { get; set; }
        public string ANTI_TREATMENT_DATE { get; set; }
        public decimal NSTEMI_TYPE { get; set; }
        public string THROM_CHECK { get; set; }
        public string INTENSIFY_STATINS_TREAT { get; set; }
        public string RECEPTOR_RETARDANT_USING { get; set; }
        public string NOTICE_CDU_TIME { get; set; }
        public string THROM_START_AGREE_TIME { get; set; }
        public string THROM_SIGN_AGREE_TIME { get; set; }
        public decimal TIME_INTERVAL { get; set; }
        public string START_OPERATE_AGREE_TIME { get; set; }
        public string ACTUAL_INTERVENTION_DATE { get; set; }
        public string PERFUSION_MEASURE_OTHER { get; set; }
        public string IS_DIRECT { get; set; }
        public int IS_MRI { get; set; }
        public string SUCCESS_PUNCTURE_TIME { get; set; }
        public int IS_TPCI { get; set; }
    }

    /// <summary>
    /// 急救模型
    /// </summary>
    public class EmergenModel
    {
        /// <summary>
        /// IS_-prefixed members are mixed: IS_NETWORD_HOSPITAL, IS_ARREST, IS_CHANGE and IS_RISE
        /// are int, while IS_BYPASS_EMERGENCY, IS_BYPASS_CCU, IS_REMOTE_ECGTRAN and the rest are
        /// strings.
        /// </summary>
        public string REGISTER_ID { get; set; }
        public string DISPATCH_UNIT_CODE { get; set; }
        public string DISPATCH_UNIT_NAME { get; set; }
        public string IS_BYPASS_EMERGENCY { get; set; }
        public string BYPASS_EMERGENCY_CODE { get; set; }
        public string ARRIVED_EMERGENCY_TIME { get; set; }
        public string IS_BYPASS_CCU { get; set; }
        public string ARRIVED_CCU_DATE { get; set; }
        public int IS_NETWORD_HOSPITAL { get; set; }
        public string HOSPITAL_NAME { get; set; }
        public string OUTHOSPITAL_VISIT_TIME { get; set; }
        public string TRANSFER_TIME { get; set; }
        public string AMBULANCE_ARRIVED_TIME { get; set; }
        public string LEAVE_OUTHOSPITAL_TIME { get; set; }
        public string ARRIVED_SCENE_TIME { get; set; }
        public string ARRIVED_HOSPITAL_TIME { get; set; }
        public string INHOSPITAL_ADMISSION_TIME { get; set; }
        public string ATTACK_DEPARTMENT { get; set; }
        public string CONSULTATION_TIME { get; set; }
        public string LEAVE_DEPARTMENT_TIME { get; set; }
        public string FIRST_MC_CODE { get; set; }
        public string FIRST_MC_NAME { get; set; }
        public string FIRST_DOCTOR_NAME { get; set; }
        public string FIRST_MC_TIME { get; set; }
        public string PHEP_ECG_TIME { get; set; }
        public string INHOSPITAL_ECG_TIME { get; set; }
        public string ECG_DIAGNOSE_TIME { get; set; }
        public string IS_REMOTE_ECGTRAN_CHECKED { get; set; }
        public string TRAN_DATE { get; set; }
        public string IS_REMOTE_ECGTRAN { get; set; }
        public string CONSCIOUSNESS_TYPE { get; set; }
        public string RESPIRATION_RATE { get; set; }
        public string PULSE_RATE { get; set; }
        public string HEART_RATE { get; set; }
        public string BLOOD_PRESSURE { get; set; }
        public string KILLIP_LEVEL { get; set; }
        public string SAMPLING_TIME { get; set; }
        public string REPORT_TIME { get; set; }
        public string CTNI_VALUE { get; set; }
        public string CR_VALUE { get; set; }
        public string CP_DIAGNOSIS_CODE { get; set; }
        public string DIAGNOSIS_TIME { get; set; }
        public string DIAGNOSIS_DOCTOR_NAME { get; set; }
        public string ACS_DELIVERY_TIME { get; set; }
        /// <summary>
        /// A string here but int in TreatmentInfo; parsing it to int fails on empty or non-numeric
        /// text.
        /// </summary>
        public string ASPIRIN_DOSE { get; set; }
        public string ACS_DRUG_TYPE { get; set; }
        public string ACS_DRUG_DOSE { get; set; }
        public string IS_THROMBOLYSIS { get; set; }
        public int IS_ARREST { get; set; }
        public int IS_CHANGE { get; set; }
        public int IS_RISE { get; set; }
        /// <summary>
        /// decimal here, while the GRACE_VALUE fields in TreatmentInfo are strings.
        /// </summary>
        public decimal GRACE_VALUE { get; set; }
        public string RISK_LAMINATION { get; set; }
        public string DIAGNOSIS_DESC { get; set; }
        public string OUTCOME_DESC { get; set; }
        public string PATIENT_CASE_NOTE { get; set; }
        public string CREATE_ACCOUNT { get; set; }
        public string CREATE_NAME { get; set; }
        public string CREATE_DATE { get; set; }
        public string UPDATE_NAME { get; set; }
        public string UPDATE_DATE { get; set; }
        public int ARRHYTHMIA { get; set; }
        public int DCM { get; set; }
        public int ICM { get; set; }
        public int HCM { get; set; }
        public int CARDITIS { get; set; }
        public int CHD { get; set; }
        public int AVHD { get; set; }
        public int OMI { get; set; }
        public int AP { get; set; }
        public int PALPITATE { get; set; }
        public int AF { get; set; }
        public int HYPERTENSION { get; set; }
        public int HF { get; set; }
        public int ATRIALFLUTTER { get; set; }
        public int VPC { get; set; }
        public int APB { get; set; }
        public int ST { get; set; }
        public string THROMBOLYSIS_TYPE { get; set; }
        public string SIGN_AGREE_TIME { get; set; }
        public string THROM_START_TIME { get; set; }
        public string THROM_END_TIME { get; set; }
        public string THROM_DRUG_TYPE { get; set; }
        public string THROM_DRUG_CODE { get; set; }
        public string IS_REPATENCY { get; set; }
        public string THROM_RESULT_DESC { get; set; }
        public string START_AGREE_TIME { get; set; }
        public string PHEP_FILE_NAME { get; set; }
        public string IN_FILE_NAME { get; set; }
        public string CP_DIAGNOSIS_NAME { get; set; }
        public string BYPASS_EMERGENCY_LEAVE_TIME { get; set; }
        public string KILLIP_UNIT { get; set; }
        public string HANDLE_TIME { get; set; }
        public string PATIENT_OUTCOME { get; set; }
        public string DOCTOR_NAME { get; set; }
        public string IS_ANTICOAGULATION { get; set; }
        public string SCREENING { get; set; }
        public string IS_DIRECT { get; set; }
        public string EMERGENCY_LOG { get; set; }
        public string CTNI_UNIT { get; set; }
        public string CR_UNIT { get; set; }
        public string THROM_TREATMENT_PLACE { get; set; }
        public string HANDLE_WAY { get; set; }
        /// <summary>
        /// Json.NET writes a byte[] as one base64 string with no data: prefix, unlike
        /// ECG.ECGImageFiles, whose entries are already data URIs; moving an image between the two
        /// needs that prefix added or stripped.
        /// </summary>
        public byte[] PHEP_ECG_IMAGE_BASE64 { get; set; }
        public byte[] INHOSPITAL_ECG_IMAGE_BASE64 { get; set; }
        public string ANTICOAGULATION_DATE { get; set; }
        public string ANTICOAGULATION_DRUG { get; set; }
        public string ANTICOAGULATION_UNIT { get; set; }
        public int RD { get; set; }
        public int DSD { get; set; }
        public int NSD { get; set; }
        public int PD { get; set; }
        public int MD { get; set; }
        public int SSD { get; set; }
        public int OTHER { get; set; }
        public string CTNT_VALUE { get; set; }
        public string CTNT_UNIT { get; set; }
        public string CTNI_STATUS { get; set; }
        public string CTNT_STATUS { get; set; }
        public string DEPARTMENT { get; set; }
    }
    /// <summary>
    /// 转归模型
    /// </summary>
    public class OutModel
    {
        /// <summary>
        /// HOD and TOTAL_COST are decimal here, but OutComeInfo has HOD as int and TOTAL_COST as
        /// string; casting a HOD of 3.5 to int gives 3.
        /// </summary>
        public string REGISTER_ID { get; set; }
        public string CP_DIAGNOSIS_CODE { get; set; }
        public string CP_DIAGNOSIS_NAME { get; set; }

        public string DIAGNOSIS_TIME { get; set; }
        public string IS_HEART_FAILURE { get; set; }
        public decimal HOD { get; set; }
        public decimal TOTAL_COST { get; set; }
        public string OUTCOME_CODE { get; set; }
        public string OUTCOME_NAME { get; set; }
        public string LEAVE_TIME { get; set; }
        public string TREATMENT_RESULT_CODE { get; set; }
        public string TREATMENT_RESULT_NAME { get; set; }
        public string HAND_TIME { get; set; }
        public string HAND_HOSPITAL_NAME { get; set; }
        public string DEATH_TIME { get; set; }
        public string DEATH_CAUSE_CODE { get; set; }
        public string DEATH_CAUSE_DESC { get; set; }
        public string REMARK { get; set; }
        public string MEDICAL_DESC { get; set; }
        public string CREATE_ACCOUNT { get; set; }
        public string CREATE_NAME { get; set; }
        public string CREATE_DATE { get; set; }
        public string UPDATE_NAME { get; set; }
        public string UPDATE_DATE { get; set; }
        public string TRANSFER_DATE { get; set; }
        public string ADMISSION_DEPT { get; set; }
        public string TRANSFER_REASON { get; set; }
        /// <summary>
        /// int here but a string in OutComeInfo.
        /// </summary>
        public int IS_NET_HOSPITAL { get; set; }
        public string IS_TRANS_PCI { get; set; }
        public string NO_TRANS_PCI_REASON { get; set; }
        public string IS_DIRECT_CATHETER { get; set; }
        /// <summary>
        /// These four flags are int, while OutComeInfo carries them as strings under OUT_DRUG_IS_
        /// names; the first two here are spelled OUT_GRUG_.
        /// </summary>
        public int OUT_GRUG_DAPT { get; set; }
        public int OUT_GRUG_ACEIORARB { get; set; }
        public int OUT_DRUG_STATINS { get; set; }
        public int OUT_DRUG_RETARDANT { get; set; }
    }

    /// <summary>
    /// 基本信息模型
    /// </summary>
    public class RegModel
    {
        /// <summary>
        /// Identified by ID rather than REGISTER_ID, and keeps age as two strings, AGE_VALUE and
        /// AGE_UNIT, whereas RegisterInfo has a single int AGE.
        /// </summary>
        public string ID { get; set; }
        public string HOSPITAL_ID { get; set; }
        public string CITIZEN_CARD { get; set; }
        public string IDCARD { get; set; }
        public string NAME { get; set; }
        public string GENDER { get; set; }
        public string AGE_VALUE { get; set; }
        public string AGE_UNIT { get; set; }
        public string CONTACT_PHONE { get; set; }
        public string OUTPATIENT_ID { get; set; }
        public string INPATIENT_ID { get; set; }
        public string ATTACK_ADDRESS { get; set; }
        public string ATTACK_TIME { get; set; }
        public int IS_NULL_ATTACK_DETAIL_TIME { get; set; }
        public string ATTACK_ZONE { get; set; }
        /// <summary>
        /// IS_HELP through IS_OTHER are all int and default to 0.
        /// </summary>
        public int IS_HELP { get; set; }
        public int IS_PERSISTENT { get; set; }
        public int IS_INTERMITTENT { get; set; }
        public int IS_LAXATION { get; set; }
        public int IS_BELLYACHE { get; set; }
        public int IS_DYSPNEA { get; set; }
        public int IS_SHOCK { get; set; }
        public int IS_HEART_ATTACK { get; set; }
        public int IS_MALIGNANT_ARRHYTHMIA { get; set; }
        public int IS_CPR { get; set; }
        public int IS_HEMORRHAGE { get; set; }
        public int IS_OTHER { get; set; }
        public string COMING_WAY_CODE { get; set; }
        public string CP_DIAGNOSIS_CODE { get; set; }
        public string CREATE_ACCOUNT { get; set; }
        public string CREATE_NAME { get; set; }
        public string CREATE_DATE { get; set; }
        public string UPDATE_NAME { get; set; }
        public string UPDATE_DATE { get; set; }
        public string REGISTER_DATE { get; set; }
        public string HELP_DATE { get; set; }
        public string HELP_CODE { get; set; }
        public string EHR_ID { get; set; }
        public string IS_SOURCE { get; set; }
        public string UNIQUE_ID { get; set; }
    }

    /// <summary>
    /// 转归信息模型
    /// </summary>
    public class OutComeInfo
    {
        /// <summary>
        /// Members up to HbA1C_VALUE have no initializer and go out as null when unset; those from
        /// CP_DIAGNOSIS_CODE on start as "" and go out as empty strings, so an untouched object
        /// sends the two groups differently.
        /// </summary>
        public string DIAGNOSIS_TIME { get; set; }
        public string HEART_FAILURE_NYHA_LEVEL { get; set; }
        public string COMPLICATION { get; set; }
        public string NACS_TYPE { get; set; }
        public string OTHER_NACS_TYPE { get; set; }
        public string CTNI_MAX_VALUE { get; set; }
        public string CTNI_MAX_VALUE_UNIT { get; set; }
        public string BNP_VALUE { get; set; }
        public string TC_VALUE { get; set; }
        public string TG_VALUE { get; set; }
        public string HDL_C_VALUE { get; set; }
        public string LDL_C_VALUE { get; set; }
        public string LVEF { get; set; }
        public int HOD { get; set; }
        public string TOTAL_COST { get; set; }
        public string LEAVE_TIME { get; set; }
        public string HAND_TIME { get; set; }
        public string HOSPITAL_NAME { get; set; }
        public string DECISION_OPERATION_TIME { get; set; }
        public string TRANS_ECG_TIME { get; set; }
        public string AFTER_THROMBOLYSIS_RADIOGRAPHY { get; set; }
        public string START_RADIOGRAPHY_TIME { get; set; }
        public string TRANSFER_DATE { get; set; }
        public string ADMISSION_DEPT { get; set; }
        public string TRANSFER_REASON { get; set; }
        public string DEATH_TIME { get; set; }
        public string DEATH_CAUSE_DESC { get; set; }
        public string REMARK { get; set; }
        public string MISSION_EDUCATION { get; set; }
        public string COVID19 { get; set; }
        public string IS_JTYW { get; set; }
        public string JTYWNAME { get; set; }
        public string IS_KNYW { get; set; }
        public string KNYWNAME { get; set; }
        public string IS_PCSK9 { get; set; }
        public string PCSK9_NAME { get; set; }
        public string PCSK9_DOSE { get; set; }
        public string OUT_DRUG_IS_DAPT { get; set; }
        public string OUT_DRUG_IS_ACEIORARB { get; set; }
        public string OUT_DRUG_IS_STATINS { get; set; }
        public string OUT_DRUG_IS_RETARDANT { get; set; }
        /// <summary>
        /// A public field, not a property, but Json.NET serializes public fields by default, so it
        /// appears in the JSON as OUTDRUGDETAILS alongside the properties and goes out as null
        /// unless assigned.
        /// </summary>
        public List<OutDrugDetail> OUTDRUGDETAILS;
        public string IS_ARNI { get; set; }
        public string ARNI_DOSE { get; set; }
        public string ARNI_FREQUENCY { get; set; }
        public string ARNI_FREQUENCY_RANGE { get; set; }
        public string IS_LIPOPROTEIN { get; set; }
        public string LIPOPROTEIN_VALUE { get; set; }
        public string LIPOPROTEIN_UNIT { get; set; }
        public string IS_HbA1C { get; set; }
        public string HbA1C_VALUE { get; set; }
        public string CP_DIAGNOSIS_CODE { get; set; } = "";
        public string IS_HEART_FAILURE { get; set; } = "";
        public string FERITIN { get; set; } = "";
        public string HYPERLIPEMIA { get; set; } = "";
        public string DIABETES { get; set; } = "";
        public string SMOKING { get; set; } = "";
        public string SMOKING_STATUS { get; set; } = "";
        public string OBESITY { get; set; } = "";
        public string FAMILY_DISEASE { get; set; } = "";
        public string CHD { get; set; } = "";
        public string PREVIOUS_REVASCULARIZATION { get; set; } = "";
        public string AF { get; set; } = "";
        public string AF_TYPE { get; set; } = "";
        public string SLOW_HEART_FAILURE { get; set; } = "";
        public string NYHA_LEVEL { get; set; }  = "";
        public string AVHD { get; set; } = "";
        public string BRIAN_VASCELLUM { get; set; } = "";
        public string BRIAN_VASCELLUM_DESC { get; set; } = "";
        public string PERIPHERAL_ARTERY_DISEASE { get; set; } = "";
        public string AORTIC_ANEURYSM { get; set; } = "";
        public string COPD { get; set; } = "";
        public string CHRONIC_KIDNEY_DISEASE { get; set; } = "";
        public string ANEMIA { get; set; } = "";
        public string PEPTIC_ULCER { get; set; } = "";
        public string THYROID_DISEASE { get; set; } = "";
        public string THERIOMA { get; set; } = "";
        public string TROPONIN_72H { get; set; } = "";
        public string TROPONIN_72H_TYPE { get; set; } = "";
        public string BNP { get; set; } = "";
        public string BNP_TYPE { get; set; } = "";
        public string TC { get; set; } = "";
        public string TG { get; set; } = "";
        public string HDL_C { get; set; } = "";
        public string LDL_C { get; set; } = "";
        public string UCG { get; set; } = "";
        public string VNTRICULAR_ANEURYSM { get; set; } = "";
        public string PART_VNTRICULAR { get; set; } = "";
        public string OUTCOME_CODE { get; set; } = "";
        public string TREATMENT_RESULT_CODE { get; set; } = "";
        public string IS_NET_HOSPITAL { get; set; } = "";
        public string IS_TRANS_PCI { get; set; } = "";
        public string IS_DIRECT_CATHETER { get; set; } = "";
        public string REMOTE_ECG_TRANSMISSION { get; set; } = "";
        public string TRANS_WAY { get; set; } = "";
        public string DEATH_CAUSE_CODE { get; set; } = "";
    }

    /// <summary>
    /// 冠脉造影模型
    /// </summary>
    public class CoronaryAngiographie
    {
        /// <summary>
        /// One element of TreatmentPciInfo.CORONARY_ANGIOGRAPHIE_LIST; every member is a string,
        /// including BRACKET_NUM and BALLOON_EXPANSION_TIME, so counts and times go out unchanged
        /// in whatever text is assigned.
        /// </summary>
        public string POSITION { get; set; }
        public string NARROW_LEVEL { get; set; }
        public string PREOPERATIVE_TIMI_LEVEL { get; set; }
        public string BRACKET_THROMBUS { get; set; }
        public string BRANCHING_SICK { get; set; }
        public string CTO { get; set; }
        public string CA_SICK { get; set; }
        public string CRIMINAL_SICK { get; set; }
        public string PCI { get; set; }
        public string INTRAOPERATIVE_HANDLE { get; set; }
        public string BALLOON_EXPANSION_TIME { get; set; }
        public string TIMI { get; set; }
        public string BRACKET_NUM { get; set; }
        /// <summary>
        /// Spelled BRAKET, unlike BRACKET_NUM and BRACKET_THROMBUS, and written under that exact
        /// key.
        /// </summary>
        public string BRAKET_TYPE { get; set; }
    }

    /// <summary>
    /// One element of TreatmentInfo.CTNTS; VALUE and UNIT are separate strings, and BLOOD_TIME and
    /// REPORT_TIME are strings with no format checked here.
    /// </summary>
    public class CTNT
    {
        public string TYPE { get; set; }
        public string VALUE { get; set; }
        public string UNIT { get; set; }
        public string STATUS { get; set; }
        public string BLOOD_TIME { get; set; }
        public string REPORT_TIME { get; set; }
    }

    /// <summary>
    /// One element of TreatmentInfo.ECGS, holding its two times as strings and its images in
    /// ECGImageFiles.
    /// </summary>
    public class ECG
    {
        public string ECG_TIME { get; set; }
        public string ECG_DIAGNOSE_TIME { get; set; }
        /// <summary>
        /// Each entry is one image as a data URI (data:image/{type};base64,{content}).
        /// </summary>
        public List<string> ECGImageFiles { get; set; }
    }

    /// <summary>
    /// 患者转归药物治疗明细实体
    /// </summary>
    public class OutDrugDetail
    {
        /// <summary>
        /// One element of OutComeInfo.OUTDRUGDETAILS; all six members are strings, including DOSE
        /// and RETE_COUNT.
        /// </summary>
        public string TYPE { get; set; }
        public string NAME { get; set; }
        public string DOSE { get; set; }
        public string RETE_COUNT { get; set; }
        public string RETE_TIME { get; set; }
        public string OTHER_DRUG_NAME { get; set; }
    }

    /// <summary>
    /// 返回结果
    /// </summary>
    public class ReturnModel
    {
        /// <summary>
        /// PostData compares this with "200" to decide whether to read Data; it is null in the
        /// empty result returned after a caught WebException.
        /// </summary>
        public string ResultCode { get; set; }

        /// <summary>
        /// Message and Error are filled from the reply but PostData does not inspect them; after a
        /// caught WebException both are null.
        /// </summary>
        public string Message { get; set; }

        public string Error { get; set; }

        /// <summary>
        /// PostData reads this only when ResultCode is "200", and only for a REGISTER_ID key; a
        /// reply without a data object leaves it null.
        /// </summary>
        public Dictionary<string, string> Data { get; set; }
    }
}
