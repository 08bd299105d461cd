/*
 * Builds one CCPC registration payload for a single patient, posts it to the remote platform, and
 * records the outcome locally. UploadData loads the hospital row first, which supplies the
 * platform hospital ID and the app credentials, and then the patient row. It then reads four
 * optional clinical sections (pre-hospital, in-hospital, PCI, discharge) and their child tables,
 * each fetched through DBHelpClass by patient GUID and copied from the first returned row. The
 * sections go into a CCPCModel and are sent with HttpClient.PostData. Only a "200" result code
 * triggers a second call that writes the state, the returned registration ID and timestamps back
 * to the patient record. The outcome comes back as the bool result plus the flag and message out
 * parameters.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using HL_FristAidPlatform_IBLL;
using HL_FristAidPlatform_Public;
using log4net;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


using HL_FristAidPlatform_DTO;
using System.Data;
using System.Net.Http;
using HL_FristAidPlatform_ChestPain_Interface_CCPC;
using System.Net.Http.Headers;

namespace HL_FristAidPlatform_ChestPain_Interface_CCPC
{
    /// <summary>
    /// 查看患者列表
    /// </summary>
    public partial class Form_ChestPain_CCPC_PatientList : DevExpress.XtraEditors.XtraForm
    {
        #region CCPC注册平台上传数据
        /// <summary>
        /// Returns true only when the remote platform answers with result code "200" and the local
        /// patient update also reports Success. flag stays 0 on success, and also when the remote
        /// call succeeds but the local save fails. It is 1 when the patient row is missing or the
        /// platform rejects the data, 3 when the hospital row or its CCPC_HospitalID is missing,
        /// and 4 when any exception reaches the catch. type is stored unchanged as the patient's
        /// CCPC_State. ccpc_Register_ID is used only when the patient row has no registration ID of
        /// its own.
        /// </summary>
        bool UploadData(string patientGuid,string hospitalGuid, string ccpc_Register_ID,int type, out int flag,out string message)
        {
            // result stays false on every path until the remote response is checked, so any early
            // return or exception reports failure without further work.
            bool result = false;
            // Both out parameters are assigned before the try block because C# requires them to be
            // set on every return path, including the catch. A fully successful call therefore
            // hands back flag 0 and an empty message.
            flag = 0;
            message = string.Empty;
            // url is reused for every request in the method and is overwritten just before each
            // DBHelpClass or client call, so each request builds its own query string.
            string url = string.Empty;
            try
            {
                // The hospital lookup has to come first. The platform hospital ID and the
                // CCPC_AppID and CCPC_SecretKey columns used for the final post all come from this
                // row, and the patient GUID is only used afterwards.
                url = string.Format("api/base/T_Base_Hospital/GetByGuid?guid={0}",hospitalGuid);
                // A null table and a table with zero rows both fall to the else branch near the
                // end. That branch returns false with flag 3 and shows no dialog.
                DataTable dt_Hospital = DBHelpClass.Get(url);
                if(dt_Hospital!=null && dt_Hospital.Rows.Count > 0)
                {
                    #region 获取医院信息
                    // The column is read through PublicClass.ToString with "" as the default. The
                    // IsNullOrEmpty test below then treats a null result and a blank configured ID
                    // alike.
                    string hospitalID = PublicClass.ToString(dt_Hospital.Rows[0]["CCPC_HospitalID"], "");
                    if(string.IsNullOrEmpty(hospitalID))
                    {
                        message = "当前医院CCPC_HospitalID配置为空！";
                        // XtraMessageBox.Show is modal, so the method does not return until the
                        // user dismisses this dialog. Only this check and the patient check below
                        // show a dialog; the other failure paths only fill message.
                        XtraMessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // flag 3 is also used when the hospital row itself is missing, so only
                        // message tells these two configuration failures apart.
                        flag = 3;
                        return false;
                    }
                    #endregion

                    #region 获取患者信息
                    // Loads the patient by GUID. Every field below reads Rows[0] only, so any
                    // extra rows returned are ignored.
                    url = string.Format("api/service/T_Service_Patient/GetModelByIdOrGuid?guid={0}", patientGuid);
                    DataTable dt_Patient = DBHelpClass.Get(url);
                    if(dt_Patient == null || dt_Patient.Rows.Count == 0)
                    {
                        message = string.Format("当前患者【{0}]】人员信息获取失败！", "");
                        XtraMessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // flag 1 is the same code used further down when the platform rejects the
                        // upload, so a caller sees one flag for both a missing patient and a
                        // remote failure.
                        flag = 1;
                        return false;
                    }
                    #endregion

                    #region 注册推送信息
                    //人员信息
                    RegisterInfo registerInfo = new RegisterInfo();
                    // Prefers the registration ID already stored on the patient. If the row holds
                    // a value, it is sent even when ccpc_Register_ID differs. The parameter is
                    // used only when the stored column is empty or DBNull, because
                    // DBNull.ToString() returns an empty string.
                    if (!string.IsNullOrEmpty( dt_Patient.Rows[0]["CCPC_Register_ID"] == null ? "" : dt_Patient.Rows[0]["CCPC_Register_ID"].ToString()))
                    {
                        registerInfo.REGISTER_ID = dt_Patient.Rows[0]["CCPC_Register_ID"] == null ? "" : dt_Patient.Rows[0]["CCPC_Register_ID"].ToString();
                    }
                    else
                    {
                        // The caller's ccpc_Register_ID is the fallback, and it is sent as passed,
                        // whether null, empty or filled.
                        registerInfo.REGISTER_ID = ccpc_Register_ID;
                    }
                    // HOSPITAL_ID comes from the hospital row validated above, not from the
                    // patient record.
                    registerInfo.HOSPITAL_ID = hospitalID;
                    // Text columns follow one pattern throughout this method: a == null test on
                    // the DataRow value, then ToString. A database null arrives as DBNull, whose
                    // ToString gives "". A column name that is absent from the table makes the
                    // indexer throw, which lands in the catch and ends the whole upload with flag
                    // 4.
                    registerInfo.NAME = dt_Patient.Rows[0]["Name"] == null ? "" : dt_Patient.Rows[0]["Name"].ToString();
                    registerInfo.GENDER = dt_Patient.Rows[0]["Gender"] == null ? "" : dt_Patient.Rows[0]["Gender"].ToString();
                    // AGE, HEIGHT and STATUS are converted with PublicClass.ToInt32 with 0 passed
                    // as the default. WEIGHT, a few lines down, is sent as its stored text, so its
                    // formatting is passed through unchanged.
                    registerInfo.AGE = PublicClass.ToInt32(dt_Patient.Rows[0]["Age"], 0);

                    // Dates go through PublicClass.ToDateTime, so the model's date properties
                    // receive a converted value rather than the raw column object.
                    registerInfo.BIRTHDAY = PublicClass.ToDateTime(dt_Patient.Rows[0]["Birthday"]);
                    registerInfo.NATION = dt_Patient.Rows[0]["Nation"] == null ? "" : dt_Patient.Rows[0]["Nation"].ToString();
                    registerInfo.CONTACT_PHONE = dt_Patient.Rows[0]["MobilePhone"] == null ? "" : dt_Patient.Rows[0]["MobilePhone"].ToString();
                    // The credentials type is sent next to the IdentityCard text as stored; no
                    // validation links the two here.
                    registerInfo.CREDENTIALS_TYPE = dt_Patient.Rows[0]["Credentials_Type"] == null ? "" : dt_Patient.Rows[0]["Credentials_Type"].ToString();

                    registerInfo.IDCARD = dt_Patient.Rows[0]["IdentityCard"] == null ? "" : dt_Patient.Rows[0]["IdentityCard"].ToString();
                    registerInfo.JOB = dt_Patient.Rows[0]["Profession"] == null ? "" : dt_Patient.Rows[0]["Profession"].ToString();
                    registerInfo.CULTUREDEGREE = dt_Patient.Rows[0]["Education"] == null ? "" : dt_Patient.Rows[0]["Education"].ToString();
                    registerInfo.MARITALSTATUS = dt_Patient.Rows[0]["MaritalStatus"] == null ? "" : dt_Patient.Rows[0]["MaritalStatus"].ToString();

                    registerInfo.HEIGHT = PublicClass.ToInt32(dt_Patient.Rows[0]["Height"], 0); 
                    registerInfo.WEIGHT = dt_Patient.Rows[0]["Weight"] == null ? "" : dt_Patient.Rows[0]["Weight"].ToString();
                    registerInfo.STATUS = PublicClass.ToInt32( dt_Patient.Rows[0]["Status"],0);
                    // FILLIN_PERSON is the full name of the user logged into this client
                    // (Information.User), not a value read from the patient row.
                    registerInfo.FILLIN_PERSON = Information.User.FullName;
                    registerInfo.SUBMIT_AUDIT_PERSON = dt_Patient.Rows[0]["Submit_Audit_Person"] == null ? "" : dt_Patient.Rows[0]["Submit_Audit_Person"].ToString();

                    registerInfo.SUBMIT_AUDIT_PERSON = Information.User.FullName;
                    // AUDITOR and ARCHIVING_PERSON are copied straight from the patient row as
                    // text.
                    registerInfo.AUDITOR = dt_Patient.Rows[0]["Auditor"] == null ? "" : dt_Patient.Rows[0]["Auditor"].ToString();
                    registerInfo.ARCHIVING_PERSON = dt_Patient.Rows[0]["Archiving_Person"] == null ? "" : dt_Patient.Rows[0]["Archiving_Person"].ToString();


                    //院前急救填报
                    FirstAIDInfo firstAIDInfo = new FirstAIDInfo();
                    // Pre-hospital section, fetched by patient GUID. It is optional: when no row
                    // comes back, firstAIDInfo is still attached to the model, holding only the
                    // values it had after construction.
                    url = string.Format("api/service/T_Service_ChestPain_FirstAIDInfo/GetByPatientGuid?patientGuid={0}", patientGuid);
                    DataTable dt_FirstAIDInfo = DBHelpClass.Get(url);
                    if (dt_FirstAIDInfo !=null && dt_FirstAIDInfo.Rows.Count>0)
                    {
                        // Inpatient and outpatient numbers are copied as text with the
                        // DBNull-to-empty pattern.
                        firstAIDInfo.INPATIENT_ID = dt_FirstAIDInfo.Rows[0]["Inpatient_ID"] == null ? "" : dt_FirstAIDInfo.Rows[0]["Inpatient_ID"].ToString();
                        firstAIDInfo.OUTPATIENT_ID = dt_FirstAIDInfo.Rows[0]["Outpatient_ID"] == null ? "" : dt_FirstAIDInfo.Rows[0]["Outpatient_ID"].ToString();
                        // ATTACK_TIME and the other time fields in this block use ToDateTime.
                        // Flags such as IS_NULL_ATTACK_DETAIL_TIME keep their stored text, so
                        // coded values pass through without any mapping here.
                        firstAIDInfo.ATTACK_TIME = PublicClass.ToDateTime( dt_FirstAIDInfo.Rows[0]["Attack_Time"]);
                        firstAIDInfo.IS_NULL_ATTACK_DETAIL_TIME = dt_FirstAIDInfo.Rows[0]["Is_Null_Attack_Detail_Time"] == null ? "" : dt_FirstAIDInfo.Rows[0]["Is_Null_Attack_Detail_Time"].ToString();
                        firstAIDInfo.ATTACK_ZONE = dt_FirstAIDInfo.Rows[0]["Attack_Zone"] == null ? "" : dt_FirstAIDInfo.Rows[0]["Attack_Zone"].ToString();

                        // Province, city, area and address are passed as stored; nothing here
                        // translates them into other codes or names.
                        firstAIDInfo.PROVINCE = dt_FirstAIDInfo.Rows[0]["Province"] == null ? "" : dt_FirstAIDInfo.Rows[0]["Province"].ToString();
                        firstAIDInfo.CITY = dt_FirstAIDInfo.Rows[0]["City"] == null ? "" : dt_FirstAIDInfo.Rows[0]["City"].ToString();
                        firstAIDInfo.AREA = dt_FirstAIDInfo.Rows[0]["Area"] == null ? "" : dt_FirstAIDInfo.Rows[0]["Area"].ToString();
                        firstAIDInfo.ATTACK_ADDRESS = dt_FirstAIDInfo.Rows[0]["Attack_Address"] == null ? "" : dt_FirstAIDInfo.Rows[0]["Attack_Address"].ToString();

                        // Insurance type, number and serious-illness insurance are plain text
                        // columns copied one to one.
                        firstAIDInfo.MEDICAL_INSURANCE_TYPE = dt_FirstAIDInfo.Rows[0]["Medical_Insurance_Type"] == null ? "" : dt_FirstAIDInfo.Rows[0]["Medical_Insurance_Type"].ToString();
                        firstAIDInfo.MEDICAL_INSURANCE_NO = dt_FirstAIDInfo.Rows[0]["Medical_Insurance_No"] == null ? "" : dt_FirstAIDInfo.Rows[0]["Medical_Insurance_No"].ToString();
                        firstAIDInfo.SERIOUS_ILLNESS_INSURANCE = dt_FirstAIDInfo.Rows[0]["Serious_Disease_Medical_Insurance"] == null ? "" : dt_FirstAIDInfo.Rows[0]["Serious_Disease_Medical_Insurance"].ToString();
                        firstAIDInfo.CONSCIOUSNESS_TYPE = dt_FirstAIDInfo.Rows[0]["Consciousness_Type"] == null ? "" : dt_FirstAIDInfo.Rows[0]["Consciousness_Type"].ToString();
                        // The respiration, pulse and heart rate counts are integers with 0 as
                        // default. Blood pressure and temperature stay text, so a reading such as
                        // 120/80 is sent exactly as entered.
                        firstAIDInfo.RESPIRATION_RATE = PublicClass.ToInt32(dt_FirstAIDInfo.Rows[0]["Respiration_Rate"], 0);

                        firstAIDInfo.PULSE_RATE = PublicClass.ToInt32(dt_FirstAIDInfo.Rows[0]["Pulse_Rate"], 0);
                        firstAIDInfo.HEART_RATE = PublicClass.ToInt32(dt_FirstAIDInfo.Rows[0]["Heart_Rate"], 0);
                        firstAIDInfo.BLOOD_PRESSURE = dt_FirstAIDInfo.Rows[0]["Blood_Pressure"] == null ? "" : dt_FirstAIDInfo.Rows[0]["Blood_Pressure"].ToString();
                        // The TEMPERATURE column is requested in upper case. DataTable column
                        // lookup falls back to a case-insensitive match when no exact-case name
                        // exists, so the name still resolves.
                        firstAIDInfo.TEMPERATURE = dt_FirstAIDInfo.Rows[0]["TEMPERATURE"] == null ? "" : dt_FirstAIDInfo.Rows[0]["TEMPERATURE"].ToString();
                        firstAIDInfo.DISTRESS_CASE = dt_FirstAIDInfo.Rows[0]["Distress_Case"] == null ? "" : dt_FirstAIDInfo.Rows[0]["Distress_Case"].ToString();
                        firstAIDInfo.DISTRESS_CASE_DETAIL = dt_FirstAIDInfo.Rows[0]["Distress_Case_Detail"] == null ? "" : dt_FirstAIDInfo.Rows[0]["Distress_Case_Detail"].ToString();
                        // The columns that follow are grouped by the prefixes CW_120, CW_ZY,
                        // CW_ZXLY and CW_YNFB. Every group is copied regardless of the coming-way
                        // code read on this line, so the groups for other routes carry whatever
                        // the record holds.
                        firstAIDInfo.CW_COMING_WAY_CODE = dt_FirstAIDInfo.Rows[0]["CW_Coming_Way_Code"] == null ? "" : dt_FirstAIDInfo.Rows[0]["CW_Coming_Way_Code"].ToString();

                        firstAIDInfo.CW_120_AMBULANCE_DEPARTMENT = dt_FirstAIDInfo.Rows[0]["CW_120_Ambulance_Department"] == null ? "" : dt_FirstAIDInfo.Rows[0]["CW_120_Ambulance_Department"].ToString();
                        // CW_120 help and arrival times are converted to dates independently; no
                        // ordering between them is checked.
                        firstAIDInfo.CW_120_HELP_TIME = PublicClass.ToDateTime(dt_FirstAIDInfo.Rows[0]["CW_120_Help_Time"]);
                        firstAIDInfo.CW_120_ARRIVED_HOSPITAL_TIME = PublicClass.ToDateTime(dt_FirstAIDInfo.Rows[0]["CW_120_Arrived_Hospital_Time"]);
                        firstAIDInfo.CW_120_IS_TRANS_HOSPITAL = dt_FirstAIDInfo.Rows[0]["CW_120_Is_Trans_Hospital"] == null ? "" : dt_FirstAIDInfo.Rows[0]["CW_120_Is_Trans_Hospital"].ToString();
                        // Some flag columns are read with PublicClass.ToString and an empty
                        // default instead of the ternary pattern used for most text columns.
                        firstAIDInfo.CW_120_IS_DIRECT_CONDUIT_ROOM = PublicClass.ToString(dt_FirstAIDInfo.Rows[0]["CW_120_IS_DIRECT_CONDUIT_ROOM"],"");

                        // First medical contact and first doctor times for the CW_120 group are
                        // dates; the doctor name that follows is text.
                        firstAIDInfo.CW_120_FIRST_MC_TIME = PublicClass.ToDateTime(dt_FirstAIDInfo.Rows[0]["CW_120_First_MC_Time"]);
                        firstAIDInfo.CW_120_FIRST_DOCTOR_TIME = PublicClass.ToDateTime(dt_FirstAIDInfo.Rows[0]["CW_120_First_Doctor_Time"]);
                        firstAIDInfo.CW_120_FIRST_DOCTOR_NAME = dt_FirstAIDInfo.Rows[0]["CW_120_First_Doctor_Name"] == null ? "" : dt_FirstAIDInfo.Rows[0]["CW_120_First_Doctor_Name"].ToString();
                        // CW_ZY fields describe the transfer type, the sending hospital's name and
                        // a chain of transfer times, all copied without cross-checks.
                        firstAIDInfo.CW_ZY_TRANS_TYPE = dt_FirstAIDInfo.Rows[0]["CW_ZY_Trans_Type"] == null ? "" : dt_FirstAIDInfo.Rows[0]["CW_ZY_Trans_Type"].ToString();
                        firstAIDInfo.CW_ZY_TRANS_HOSPITAL_NAME = dt_FirstAIDInfo.Rows[0]["CW_ZY_Trans_Hospital_Name"] == null ? "" : dt_FirstAIDInfo.Rows[0]["CW_ZY_Trans_Hospital_Name"].ToString();

                        firstAIDInfo.CW_ZY_FIRST_MC_TIME = PublicClass.ToDateTime(dt_FirstAIDInfo.Rows[0]["CW_ZY_First_MC_Time"]);
                        firstAIDInfo.CW_ZY_IS_TRANS_HOSPITAL = PublicClass.ToString(dt_FirstAIDInfo.Rows[0]["CW_ZY_IS_TRANS_HOSPITAL"],"");
                        firstAIDInfo.CW_ZY_IS_DIRECT_CONDUIT_ROOM = PublicClass.ToString(dt_FirstAIDInfo.Rows[0]["CW_ZY_IS_DIRECT_CONDUIT_ROOM"], "");
                        // CW_ZY_OUTHOSPITAL_VISIT_TIME, CW_ZY_TRANSFER_TIME and
                        // CW_ZY_LEAVE_OUTHOSPITAL_TIME are each converted separately, so one bad
                        // value does not affect the others.
                        firstAIDInfo.CW_ZY_OUTHOSPITAL_VISIT_TIME = PublicClass.ToDateTime(dt_FirstAIDInfo.Rows[0]["CW_ZY_Outhospital_Visit_Time"]);
                        firstAIDInfo.CW_ZY_TRANSFER_TIME = PublicClass.ToDateTime(dt_FirstAIDInfo.Rows[0]["CW_ZY_Transfer_Time"]);

                        firstAIDInfo.CW_ZY_LEAVE_OUTHOSPITAL_TIME = PublicClass.ToDateTime(dt_FirstAIDInfo.Rows[0]["CW_ZY_Leave_Outhospital_Time"]);
                        firstAIDInfo.CW_ZY_ARRIVED_HOSPITAL_TIME = PublicClass.ToDateTime(dt_FirstAIDInfo.Rows[0]["CW_ZY_Arrived_Hospital_Time"]);
                        firstAIDInfo.CW_ZY_ADMISSION_TIME = PublicClass.ToDateTime(dt_FirstAIDInfo.Rows[0]["CW_ZY_Admission_Time"]);
                        firstAIDInfo.CW_ZY_FIRST_DOCTOR_NAME = dt_FirstAIDInfo.Rows[0]["CW_ZY_First_Doctor_Name"] == null ? "" : dt_FirstAIDInfo.Rows[0]["CW_ZY_First_Doctor_Name"].ToString();
                        firstAIDInfo.CW_ZY_ADMISSION_TIME = PublicClass.ToDateTime(dt_FirstAIDInfo.Rows[0]["CW_ZY_Admission_Time"]);
                        // CW_ZXLY arrival, first contact and first doctor times follow the same
                        // date conversion as the other groups.
                        firstAIDInfo.CW_ZXLY_ARRIVED_HOSPITAL_TIME = PublicClass.ToDateTime(dt_FirstAIDInfo.Rows[0]["CW_ZXLY_Arrived_Hospital_Time"]);
                        firstAIDInfo.CW_ZXLY_FIRST_MC_TIME = PublicClass.ToDateTime(dt_FirstAIDInfo.Rows[0]["CW_ZXLY_First_MC_Time"]);

                        firstAIDInfo.CW_ZXLY_FIRST_DOCTOR_TIME = PublicClass.ToDateTime(dt_FirstAIDInfo.Rows[0]["CW_ZXLY_First_Doctor_Time"]);
                        firstAIDInfo.CW_ZXLY_FIRST_DOCTOR_NAME = dt_FirstAIDInfo.Rows[0]["CW_ZXLY_First_Doctor_Name"] == null ? "" : dt_FirstAIDInfo.Rows[0]["CW_ZXLY_First_Doctor_Name"].ToString();
                        // CW_YNFB holds the department where the attack occurred, the first
                        // contact and department-leave times, and the doctor's name.
                        firstAIDInfo.CW_YNFB_ATTACK_DEPARTMENT = dt_FirstAIDInfo.Rows[0]["CW_YNFB_Attack_Department"] == null ? "" : dt_FirstAIDInfo.Rows[0]["CW_YNFB_Attack_Department"].ToString();
                        firstAIDInfo.CW_YNFB_FIRST_MC_TIME = PublicClass.ToDateTime(dt_FirstAIDInfo.Rows[0]["CW_YNFB_First_MC_Time"]);
                        firstAIDInfo.CW_YNFB_LEAVE_DEPARTMENT_TIME = PublicClass.ToDateTime(dt_FirstAIDInfo.Rows[0]["CW_YNFB_Leave_Department_Time"]);
                        firstAIDInfo.CW_YNFB_FIRST_DOCTOR_NAME = dt_FirstAIDInfo.Rows[0]["CW_YNFB_First_Doctor_Name"] == null ? "" : dt_FirstAIDInfo.Rows[0]["CW_YNFB_First_Doctor_Name"].ToString();
                        // Screening, contraindication and thrombolysis columns are all copied
                        // without consulting IS_THROMBOLYSIS, so time and drug fields are sent
                        // whatever that flag holds.
                        firstAIDInfo.SCREENING = dt_FirstAIDInfo.Rows[0]["Screening"] == null ? "" : dt_FirstAIDInfo.Rows[0]["Screening"].ToString();
                        firstAIDInfo.THROM_CONTRAINDICATION = dt_FirstAIDInfo.Rows[0]["Throm_Contraindication"] == null ? "" : dt_FirstAIDInfo.Rows[0]["Throm_Contraindication"].ToString();
                        firstAIDInfo.IS_THROMBOLYSIS = dt_FirstAIDInfo.Rows[0]["Is_Thrombolysis"] == null ? "" : dt_FirstAIDInfo.Rows[0]["Is_Thrombolysis"].ToString();
                        firstAIDInfo.IS_DIRECT = dt_FirstAIDInfo.Rows[0]["Is_Direct"] == null ? "" : dt_FirstAIDInfo.Rows[0]["Is_Direct"].ToString();
                        firstAIDInfo.THROM_TREATMENT_PLACE = dt_FirstAIDInfo.Rows[0]["Throm_Treatment_Place"] == null ? "" : dt_FirstAIDInfo.Rows[0]["Throm_Treatment_Place"].ToString();
                        // The column is spelled Start_Agree_time with a lower-case t. The
                        // DataTable's case-insensitive fallback resolves it like any other name.
                        firstAIDInfo.START_AGREE_TIME = PublicClass.ToDateTime(dt_FirstAIDInfo.Rows[0]["Start_Agree_time"]);
                        firstAIDInfo.SIGN_AGREE_TIME = PublicClass.ToDateTime(dt_FirstAIDInfo.Rows[0]["Sign_Agree_Time"]);
                        firstAIDInfo.THROM_START_TIME = PublicClass.ToDateTime(dt_FirstAIDInfo.Rows[0]["Throm_Start_Time"]);
                        firstAIDInfo.THROM_END_TIME = PublicClass.ToDateTime(dt_FirstAIDInfo.Rows[0]["Throm_End_Time"]);
                        // Drug type and drug code for thrombolysis are separate text columns sent
                        // side by side.
                        firstAIDInfo.THROM_DRUG_TYPE = dt_FirstAIDInfo.Rows[0]["Throm_Drug_Type"] == null ? "" : dt_FirstAIDInfo.Rows[0]["Throm_Drug_Type"].ToString();
                        firstAIDInfo.THROM_DRUG_CODE = dt_FirstAIDInfo.Rows[0]["Throm_Drug_Code"] == null ? "" : dt_FirstAIDInfo.Rows[0]["Throm_Drug_Code"].ToString();
                        firstAIDInfo.IS_REPATENCY = dt_FirstAIDInfo.Rows[0]["Is_Repatency"] == null ? "" : dt_FirstAIDInfo.Rows[0]["Is_Repatency"].ToString();
                        // Radiography start, re-PCI flag and operation time make up the tail of
                        // the pre-hospital block.
                        firstAIDInfo.START_RADIOGRAPHY_TIME = PublicClass.ToDateTime(dt_FirstAIDInfo.Rows[0]["Start_Radiography_Time"]);
                        firstAIDInfo.IS_REPCI = dt_FirstAIDInfo.Rows[0]["Is_RePCI"] == null ? "" : dt_FirstAIDInfo.Rows[0]["Is_RePCI"].ToString();
                        firstAIDInfo.OPERATION_TIME = PublicClass.ToDateTime(dt_FirstAIDInfo.Rows[0]["Operation_Time"]);
                        firstAIDInfo.HOSPITAL_POSITION = dt_FirstAIDInfo.Rows[0]["Hospital_Position"] == null ? "" : dt_FirstAIDInfo.Rows[0]["Hospital_Position"].ToString();

                        // Patient remark and the free-text other-distress description are copied
                        // unchanged.
                        firstAIDInfo.PATIENT_REMARK = dt_FirstAIDInfo.Rows[0]["Patient_Remark"] == null ? "" : dt_FirstAIDInfo.Rows[0]["Patient_Remark"].ToString();
                        firstAIDInfo.DISTRESS_CASE_OTHER = dt_FirstAIDInfo.Rows[0]["Distress_Case_Other"] == null ? "" : dt_FirstAIDInfo.Rows[0]["Distress_Case_Other"].ToString();
                    }

                    


                    //在院填报
                    TreatmentInfo treatmentInfo = new TreatmentInfo();
                    // In-hospital section, also optional. Its child ECG and troponin lists are
                    // fetched only when this row exists and its flags request them.
                    url = string.Format("api/service/T_Service_ChestPain_TreatmentInfo/GetByPatientGuid?patientGuid={0}", patientGuid);
                    DataTable dt_TreatmentInfo = DBHelpClass.Get(url);
                    if (dt_TreatmentInfo != null && dt_TreatmentInfo.Rows.Count > 0)
                    {

                        // Has_ECG_Image picks the branch. "0" sends only a no-image reason, and
                        // "1" loads ECG records. Any other value, including empty, does neither,
                        // leaving NO_ECG_IMAGE_REASON and ECGS unassigned.
                        string hasECGImage = PublicClass.ToString(dt_TreatmentInfo.Rows[0]["Has_ECG_Image"], "");
                        treatmentInfo.HAS_ECG_IMAGE = hasECGImage;
                        if (hasECGImage == "0")
                        {
                            treatmentInfo.NO_ECG_IMAGE_REASON = dt_TreatmentInfo.Rows[0]["No_ECG_Image_Reason"] == null ? "" : dt_TreatmentInfo.Rows[0]["No_ECG_Image_Reason"].ToString();

                        }
                        else if(hasECGImage == "1")
                        {
                            // Fetches the ECG rows for the patient. When the query returns
                            // nothing, ECGS is never assigned and keeps its initial value even
                            // though HAS_ECG_IMAGE says "1".
                            url = string.Format("api/service/T_Service_ChestPain_ECG/GetByPatientGuid?patientGuid={0}", patientGuid);
                            DataTable dt = DBHelpClass.Get(url);
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                // The list is created only after rows are known to exist, and it
                                // then receives at most three entries.
                                treatmentInfo.ECGS = new List<ECG>();
                                //循环
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    // Caps the ECG list at three. With five stored ECGs, rows 0 to
                                    // 2 are sent and the loop breaks at i = 3. Rows are taken in
                                    // the order the service returned them.
                                    if (i<3)
                                    {
                                        ECG ecg = new ECG();
                                        // ECG time and diagnose time are converted per row with
                                        // the same ToDateTime helper as the section fields.
                                        ecg.ECG_TIME = PublicClass.ToDateTime( dt.Rows[i]["ECG_Time"]);
                                        ecg.ECG_DIAGNOSE_TIME = PublicClass.ToDateTime( dt.Rows[i]["ECG_Diagnose_Time"]);
                                        // ECGImageType is taken to carry one leading character
                                        // before the format name. Substring(1, Length - 1) drops
                                        // it, so ".png" becomes "png". A one-character value
                                        // becomes an empty type.
                                        string imageType = PublicClass.ToString(dt.Rows[i]["ECGImageType"], "");
                                        if (imageType != "")
                                        {
                                            imageType = imageType.Substring(1, imageType.Length - 1);
                                        }
                                        else
                                        {
                                            // An empty type falls back to jpeg, so the URI starts
                                            // with data:image/jpeg;base64,.
                                            imageType = "jpeg";
                                        }
                                        ecg.ECGImageFiles = new List<string>();
                                        // The stored ECGImageFiles text is embedded unchanged as
                                        // the base64 payload. An empty value still yields a URI
                                        // with nothing after the comma.
                                        string imageFiles = PublicClass.ToString(dt.Rows[i]["ECGImageFiles"], "");
                                        // Each ECG carries a one-element image list. For type
                                        // "png" the entry is data:image/png;base64, followed by
                                        // the stored text.
                                        ecg.ECGImageFiles.Add(string.Format("data:image/{0};base64,{1}", imageType, imageFiles));
                                        treatmentInfo.ECGS.Add(ecg);
                                    }
                                    else
                                    {
                                        // break ends the loop at the fourth row, so rows past the
                                        // cap are not read at all.
                                        break;
                                    }
                                }
                            }
                        }
                        // The remote transmission fields are copied whichever ECG branch ran
                        // above.
                        treatmentInfo.REMOTE_ECG_TRANSMISSION = dt_TreatmentInfo.Rows[0]["Remote_ECG_Transmission"] == null ? "" : dt_TreatmentInfo.Rows[0]["Remote_ECG_Transmission"].ToString();
                        treatmentInfo.TRAN_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["Tran_Time"]);
                        treatmentInfo.IS_REMOTE_ECGTRAN = dt_TreatmentInfo.Rows[0]["Is_Remote_ECGTran"] == null ? "" : dt_TreatmentInfo.Rows[0]["Is_Remote_ECGTran"].ToString();
                        // Is_CTNT equal to "1" triggers loading troponin results. Any other value
                        // leaves CTNTS unassigned while IS_CTNT still carries the flag.
                        string isCTNT = PublicClass.ToString( dt_TreatmentInfo.Rows[0]["Is_CTNT"],"");
                        treatmentInfo.IS_CTNT = isCTNT;
                        if (isCTNT == "1" )
                        {
                            url = string.Format("api/service/T_Service_ChestPain_CTNT/GetByPatientGuid?patientGuid={0}", patientGuid);
                            // Troponin rows for the patient. A null or empty result leaves CTNTS
                            // unassigned, the same as when the flag is not "1".
                            DataTable dt = DBHelpClass.Get(url);
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                treatmentInfo.CTNTS = new List<CTNT>();
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    // As with ECGs, only the first three troponin rows returned
                                    // are sent, and the else branch breaks out at the fourth.
                                    if (i < 3)
                                    {
                                        CTNT ctnt =new CTNT();
                                        // TYPE is copied as text for each result row.
                                        ctnt.TYPE = dt.Rows[i]["Type"] == null ? "" : dt.Rows[i]["Type"].ToString();
                                        // Value may embed a comparison operator. The block below
                                        // strips it out and puts it back in front, so the operator
                                        // always leads the sent value.
                                        string valueText = dt.Rows[i]["Value"] == null ? "" : dt.Rows[i]["Value"].ToString();
                                        string identifier = "";
                                        if (!string.IsNullOrEmpty(valueText))
                                        {
                                            // The order matters: >= and <= are tested before = and
                                            // the single-character operators, because ">=0.5" also
                                            // contains "=" and ">". Checked the other way round,
                                            // "=" would match first and leave ">0.5" with an empty
                                            // identifier.
                                            if (valueText.Contains(">="))
                                            {
                                                identifier = ">=";
                                                // Replace removes every occurrence. A value stored
                                                // as "0.5>=" therefore comes out as ">=0.5" once the
                                                // identifier is put back in front.
                                                valueText=valueText.Replace(">=", "");
                                            }
                                            else if (valueText.Contains("<="))
                                            {
                                                identifier = "<=";
                                                valueText = valueText.Replace("<=", "");
                                            }
                                            else if (valueText.Contains("="))
                                            {
                                                // A bare equals sign is dropped entirely: "=0.5" is
                                                // sent as "0.5", with no identifier.
                                                identifier = "";
                                                valueText = valueText.Replace("=", "");
                                            }
                                            else if (valueText.Contains(">"))
                                            {
                                                // The single > and < cases only run when no
                                                // two-character operator or = was found, so "<0.01"
                                                // keeps "<" and becomes "<0.01".
                                                identifier = ">";
                                                valueText = valueText.Replace(">", "");
                                            }
                                            else if (valueText.Contains("<"))
                                            {
                                                identifier = "<";
                                                valueText = valueText.Replace("<", "");
                                            }
                                        }
                                        // Unit is sent in its own field and is never appended to
                                        // VALUE.
                                        string unit = dt.Rows[i]["Unit"] == null ? "" : dt.Rows[i]["Unit"].ToString();
                                        // Worked cases: "<=3" gives "<=3", "0.5" gives "0.5" with
                                        // an empty identifier, and an empty or DBNull value gives
                                        // "".
                                        ctnt.VALUE = identifier+ valueText;
                                        ctnt.UNIT = unit;
                                        // Per-result STATUS is text; blood draw and report times
                                        // are converted to dates on the next lines.
                                        ctnt.STATUS= dt.Rows[i]["Status"] == null ? "" : dt.Rows[i]["Status"].ToString();
                                        ctnt.BLOOD_TIME= PublicClass.ToDateTime(dt.Rows[i]["Blood_Time"]);
                                        ctnt.REPORT_TIME= PublicClass.ToDateTime(dt.Rows[i]["Report_Time"]);

                                        treatmentInfo.CTNTS.Add(ctnt);
                                    }
                                    else
                                    {
                                        // Same three-row cap as the ECG loop; the loop stops as
                                        // soon as i reaches 3.
                                        break;
                                    }
                                }
                            }
                        }
                        // Lab results for CR, Ddimer, BNP, NTproBNP, MYO and CKMB come as a flag
                        // column and a value column, some with a unit column. All are sent as
                        // text.
                        treatmentInfo.IS_CR = dt_TreatmentInfo.Rows[0]["Is_CR"] == null ? "" : dt_TreatmentInfo.Rows[0]["Is_CR"].ToString();
                        treatmentInfo.CR_VALUE = dt_TreatmentInfo.Rows[0]["CR_Value"] == null ? "" : dt_TreatmentInfo.Rows[0]["CR_Value"].ToString();


                        treatmentInfo.IS_Ddimer = dt_TreatmentInfo.Rows[0]["Is_Ddimer"] == null ? "" : dt_TreatmentInfo.Rows[0]["Is_Ddimer"].ToString();
                        treatmentInfo.Ddimer_VALUE = dt_TreatmentInfo.Rows[0]["Ddimer_Value"] == null ? "" : dt_TreatmentInfo.Rows[0]["Ddimer_Value"].ToString();
                        treatmentInfo.Ddimer_UNIT = dt_TreatmentInfo.Rows[0]["Ddimer_Unit"] == null ? "" : dt_TreatmentInfo.Rows[0]["Ddimer_Unit"].ToString();
                        treatmentInfo.IS_BNP = dt_TreatmentInfo.Rows[0]["Is_BNP"] == null ? "" : dt_TreatmentInfo.Rows[0]["Is_BNP"].ToString();
                        treatmentInfo.BNP_VALUE = dt_TreatmentInfo.Rows[0]["BNP_Value"] == null ? "" : dt_TreatmentInfo.Rows[0]["BNP_Value"].ToString();

                        treatmentInfo.IS_NTproBNP = dt_TreatmentInfo.Rows[0]["Is_NTproBNP"] == null ? "" : dt_TreatmentInfo.Rows[0]["Is_NTproBNP"].ToString();
                        treatmentInfo.NTproBNP_VALUE = dt_TreatmentInfo.Rows[0]["NTproBNP_Value"] == null ? "" : dt_TreatmentInfo.Rows[0]["NTproBNP_Value"].ToString();
                        treatmentInfo.IS_MYO = dt_TreatmentInfo.Rows[0]["Is_MYO"] == null ? "" : dt_TreatmentInfo.Rows[0]["Is_MYO"].ToString();
                        treatmentInfo.MYO_VALUE = dt_TreatmentInfo.Rows[0]["MYO_Value"] == null ? "" : dt_TreatmentInfo.Rows[0]["MYO_Value"].ToString();
                        treatmentInfo.MYO_UNIT = dt_TreatmentInfo.Rows[0]["MYO_Unit"] == null ? "" : dt_TreatmentInfo.Rows[0]["MYO_Unit"].ToString();

                        treatmentInfo.IS_CKMB = dt_TreatmentInfo.Rows[0]["Is_CKMB"] == null ? "" : dt_TreatmentInfo.Rows[0]["Is_CKMB"].ToString();
                        treatmentInfo.CKMB_VALUE = dt_TreatmentInfo.Rows[0]["CKMB_Value"] == null ? "" : dt_TreatmentInfo.Rows[0]["CKMB_Value"].ToString();
                        treatmentInfo.CKMB_UNIT = dt_TreatmentInfo.Rows[0]["CKMB_Unit"] == null ? "" : dt_TreatmentInfo.Rows[0]["CKMB_Unit"].ToString();
                        // Consultation notice fields: the notice flag, IMCD type, notice time and
                        // consultation time.
                        treatmentInfo.IS_NOTICE_IMCD = dt_TreatmentInfo.Rows[0]["Is_Notice_IMCD"] == null ? "" : dt_TreatmentInfo.Rows[0]["Is_Notice_IMCD"].ToString();
                        treatmentInfo.IMCD_TYPE = dt_TreatmentInfo.Rows[0]["IMCD_Type"] == null ? "" : dt_TreatmentInfo.Rows[0]["IMCD_Type"].ToString();
                        treatmentInfo.NOTICE_IMCD_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["Notice_IMCD_Time"]);
                        treatmentInfo.CONSULTATION_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["Consultation_Time"]);

                        // CP_DIAGNOSIS_CODE here comes from the in-hospital table. The discharge
                        // section reads a column of the same name from its own table, so the two
                        // are sent independently.
                        treatmentInfo.CP_DIAGNOSIS_CODE = dt_TreatmentInfo.Rows[0]["CP_Diagnosis_Code"] == null ? "" : dt_TreatmentInfo.Rows[0]["CP_Diagnosis_Code"].ToString();
                        // One remark per diagnosis branch. The branch blocks that follow (STEMI,
                        // NSTEMI, UA, AD, PE, NACS, OTHER, AWAIT) are all copied regardless of
                        // CP_DIAGNOSIS_CODE, so branches that do not apply are sent with whatever
                        // the record holds.
                        treatmentInfo.STEMI_PATIENT_REMARK = dt_TreatmentInfo.Rows[0]["STEMI_Patient_Remark"] == null ? "" : dt_TreatmentInfo.Rows[0]["STEMI_Patient_Remark"].ToString();
                        treatmentInfo.NSTEMI_PATIENT_REMARK = dt_TreatmentInfo.Rows[0]["NSTEMI_Patient_Remark"] == null ? "" : dt_TreatmentInfo.Rows[0]["NSTEMI_Patient_Remark"].ToString();

                        treatmentInfo.UA_PATIENT_REMARK = dt_TreatmentInfo.Rows[0]["UA_Patient_Remark"] == null ? "" : dt_TreatmentInfo.Rows[0]["UA_Patient_Remark"].ToString();
                        treatmentInfo.AD_PATIENT_REMARK = dt_TreatmentInfo.Rows[0]["AD_Patient_Remark"] == null ? "" : dt_TreatmentInfo.Rows[0]["AD_Patient_Remark"].ToString();
                        treatmentInfo.PE_PATIENT_REMARK = dt_TreatmentInfo.Rows[0]["PE_Patient_Remark"] == null ? "" : dt_TreatmentInfo.Rows[0]["PE_Patient_Remark"].ToString();
                        treatmentInfo.STEMI_GIVE_UP_TREATMENT = dt_TreatmentInfo.Rows[0]["STEMI_Give_UP_Treatment"] == null ? "" : dt_TreatmentInfo.Rows[0]["STEMI_Give_UP_Treatment"].ToString();
                        // STEMI diagnosis time and the diagnosing doctor open the STEMI block.
                        treatmentInfo.STEMI_DIAGNOSIS_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["STEMI_Diagnosis_Time"]); 

                        treatmentInfo.STEMI_DOCTOR_NAME = dt_TreatmentInfo.Rows[0]["STEMI_Doctor_Name"] == null ? "" : dt_TreatmentInfo.Rows[0]["STEMI_Doctor_Name"].ToString();
                        // Killip level and the two bypass flags are copied as stored codes.
                        treatmentInfo.STEMI_KILLIP_LEVEL = dt_TreatmentInfo.Rows[0]["STEMI_Killip_Level"] == null ? "" : dt_TreatmentInfo.Rows[0]["STEMI_Killip_Level"].ToString();
                        treatmentInfo.STEMI_IS_BYPASS_EMERGENCY = dt_TreatmentInfo.Rows[0]["STEMI_Is_Bypass_Emergency"] == null ? "" : dt_TreatmentInfo.Rows[0]["STEMI_Is_Bypass_Emergency"].ToString();
                        treatmentInfo.STEMI_IS_BYPASS_CCU = dt_TreatmentInfo.Rows[0]["STEMI_Is_Bypass_CCU"] == null ? "" : dt_TreatmentInfo.Rows[0]["STEMI_Is_Bypass_CCU"].ToString();
                        treatmentInfo.STEMI_IS_DRUG = dt_TreatmentInfo.Rows[0]["STEMI_Is_Drug"] == null ? "" : dt_TreatmentInfo.Rows[0]["STEMI_Is_Drug"].ToString();
                        // Aspirin, clopidogrel and ticagrelor doses are integers with 0 as
                        // default, each paired with a converted time. The anticoagulation dose
                        // further down stays text beside its own unit column.
                        treatmentInfo.STEMI_ASPIRIN_DOSE = PublicClass.ToInt32(dt_TreatmentInfo.Rows[0]["STEMI_Aspirin_Dose"],0);
                        treatmentInfo.STEMI_ASPIRIN_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["STEMI_Aspirin_Time"]);

                        treatmentInfo.STEMI_CLOPIDOGREL_DOSE = PublicClass.ToInt32(dt_TreatmentInfo.Rows[0]["STEMI_Clopidogrel_Dose"], 0);
                        treatmentInfo.STEMI_CLOPIDOGREL_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["STEMI_Clopidogrel_Time"]);
                        treatmentInfo.STEMI_TICAGRELOR_DOSE = PublicClass.ToInt32(dt_TreatmentInfo.Rows[0]["STEMI_Ticagrelor_Dose"], 0);
                        treatmentInfo.STEMI_TICAGRELOR_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["STEMI_Ticagrelor_Time"]);
                        // The anticoagulation flag, drug, dose, time and unit are read as a group
                        // but not checked against each other.
                        treatmentInfo.STEMI_IS_ANTICOAGULATION = dt_TreatmentInfo.Rows[0]["STEMI_Is_Anticoagulation"] == null ? "" : dt_TreatmentInfo.Rows[0]["STEMI_Is_Anticoagulation"].ToString();
                        treatmentInfo.STEMI_ANTICOAGULATION_DRUG = dt_TreatmentInfo.Rows[0]["STEMI_Anticoagulation_Drug"] == null ? "" : dt_TreatmentInfo.Rows[0]["STEMI_Anticoagulation_Drug"].ToString();
                        treatmentInfo.STEMI_ANTICOAGULATION_DOSE = dt_TreatmentInfo.Rows[0]["STEMI_Anticoagulation_Dose"] == null ? "" : dt_TreatmentInfo.Rows[0]["STEMI_Anticoagulation_Dose"].ToString();
                        treatmentInfo.STEMI_ANTICOAGULATION_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["STEMI_Anticoagulation_Time"]);
                        treatmentInfo.STEMI_ANTICOAGULATION_UNIT = dt_TreatmentInfo.Rows[0]["STEMI_Anticoagulation_Unit"] == null ? "" : dt_TreatmentInfo.Rows[0]["STEMI_Anticoagulation_Unit"].ToString();

                        // Statin and receptor retardant usage flags are text.
                        treatmentInfo.STEMI_INTENSIFY_STATINS_TREAT = dt_TreatmentInfo.Rows[0]["STEMI_Intensify_Statins_Treat"] == null ? "" : dt_TreatmentInfo.Rows[0]["STEMI_Intensify_Statins_Treat"].ToString();
                        treatmentInfo.STEMI_RECEPTOR_RETARDANT_USING = dt_TreatmentInfo.Rows[0]["STEMI_Receptor_Retardant_Using"] == null ? "" : dt_TreatmentInfo.Rows[0]["STEMI_Receptor_Retardant_Using"].ToString();
                        // The reperfusion flag and its no-reperfusion reason are both copied;
                        // nothing here requires that only one of them is filled.
                        treatmentInfo.STEMI_IS_REPERFUSION = dt_TreatmentInfo.Rows[0]["STEMI_Is_Reperfusion"] == null ? "" : dt_TreatmentInfo.Rows[0]["STEMI_Is_Reperfusion"].ToString();
                        treatmentInfo.STEMI_NO_REPERFUSION_REASON = dt_TreatmentInfo.Rows[0]["STEMI_No_Reperfusion_Reason"] == null ? "" : dt_TreatmentInfo.Rows[0]["STEMI_No_Reperfusion_Reason"].ToString();
                        treatmentInfo.STEMI_MEASURES = dt_TreatmentInfo.Rows[0]["STEMI_Measures"] == null ? "" : dt_TreatmentInfo.Rows[0]["STEMI_Measures"].ToString();

                        // Thrombolysis measure and the deciding doctor's name precede the STEMI
                        // timeline.
                        treatmentInfo.STEMI_MEASURES_THROMBOLYSIS = dt_TreatmentInfo.Rows[0]["STEMI_Measures_Thrombolysis"] == null ? "" : dt_TreatmentInfo.Rows[0]["STEMI_Measures_Thrombolysis"].ToString();
                        treatmentInfo.STEMI_MEASURES_DOCTOR_NAME = dt_TreatmentInfo.Rows[0]["STEMI_Measures_Doctor_Name"] == null ? "" : dt_TreatmentInfo.Rows[0]["STEMI_Measures_Doctor_Name"].ToString();
                        // Time points of the STEMI intervention path follow: operation decision,
                        // conduit start, consent start and signature, radiography start, and CABG
                        // decision and start. All are converted separately.
                        treatmentInfo.STEMI_DECISION_OPERATION_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["STEMI_Decision_Operation_Time"]);
                        treatmentInfo.STEMI_START_CONDUIT_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["STEMI_Start_Conduit_Time"]);
                        treatmentInfo.STEMI_START_AGREE_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["STEMI_Start_Agree_Time"]);
                        treatmentInfo.STEMI_SIGN_AGREE_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["STEMI_Sign_Agree_Time"]);
                        treatmentInfo.STEMI_START_RADIOGRAPHY_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["STEMI_Start_Radiography_Time"]);
                        treatmentInfo.STEMI_DECISION_CABG_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["STEMI_Decision_CABG_Time"]);
                        treatmentInfo.STEMI_START_CABG_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["STEMI_Start_CABG_Time"]);
                        // The TPCI type is text.
                        treatmentInfo.STEMI_TPCI_TYPE = dt_TreatmentInfo.Rows[0]["STEMI_TPCI_Type"] == null ? "" : dt_TreatmentInfo.Rows[0]["STEMI_TPCI_Type"].ToString();

                        // Columns with the _DT suffix and the STEMI screening fields describe the
                        // STEMI thrombolysis pathway and are copied even if STEMI_IS_THROMBOLYSIS
                        // says otherwise.
                        treatmentInfo.STEMI_SCREENING = dt_TreatmentInfo.Rows[0]["STEMI_Screening"] == null ? "" : dt_TreatmentInfo.Rows[0]["STEMI_Screening"].ToString();
                        treatmentInfo.STEMI_THROM_CONTRAINDICATION = dt_TreatmentInfo.Rows[0]["STEMI_Throm_Contraindication"] == null ? "" : dt_TreatmentInfo.Rows[0]["STEMI_Throm_Contraindication"].ToString();
                        treatmentInfo.STEMI_IS_THROMBOLYSIS = dt_TreatmentInfo.Rows[0]["STEMI_Is_Thrombolysis"] == null ? "" : dt_TreatmentInfo.Rows[0]["STEMI_Is_Thrombolysis"].ToString();
                        treatmentInfo.STEMI_IS_DIRECT = dt_TreatmentInfo.Rows[0]["STEMI_Is_Direct"] == null ? "" : dt_TreatmentInfo.Rows[0]["STEMI_Is_Direct"].ToString();
                        treatmentInfo.STEMI_DIAGNOSIS_UNIT_CODE_DT = dt_TreatmentInfo.Rows[0]["STEMI_Diagnosis_Unit_Code_DT"] == null ? "" : dt_TreatmentInfo.Rows[0]["STEMI_Diagnosis_Unit_Code_DT"].ToString();
                        treatmentInfo.STEMI_THROM_START_AGREE_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["STEMI_Throm_Start_Agree_Time"]);
                        treatmentInfo.STEMI_THROM_SIGN_AGREE_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["STEMI_Throm_Sign_Agree_Time"]);
                        treatmentInfo.STEMI_THROM_START_TIME_DT = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["STEMI_Throm_Start_Time_DT"]);
                        // STEMI_Throm_END_Time_DT differs in case from its neighbours and resolves
                        // through the same case-insensitive column lookup.
                        treatmentInfo.STEMI_THROM_END_TIME_DT = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["STEMI_Throm_END_Time_DT"]);
                        treatmentInfo.STEMI_THROM_DRUG_TYPE_DT = dt_TreatmentInfo.Rows[0]["STEMI_Throm_Drug_Type_DT"] == null ? "" : dt_TreatmentInfo.Rows[0]["STEMI_Throm_Drug_Type_DT"].ToString();

                        treatmentInfo.STEMI_THROM_DRUG_CODE_DT = dt_TreatmentInfo.Rows[0]["STEMI_Throm_Drug_Code_DT"] == null ? "" : dt_TreatmentInfo.Rows[0]["STEMI_Throm_Drug_Code_DT"].ToString();
                        treatmentInfo.STEMI_IS_REPATENCY_DT = dt_TreatmentInfo.Rows[0]["STEMI_Is_Repatency_DT"] == null ? "" : dt_TreatmentInfo.Rows[0]["STEMI_Is_Repatency_DT"].ToString();

                        // The NSTEMI block starts with the give-up flag and diagnosis time.
                        treatmentInfo.NSTEMI_GIVE_UP_TREATMENT = dt_TreatmentInfo.Rows[0]["NSTEMI_Give_UP_Treatment"] == null ? "" : dt_TreatmentInfo.Rows[0]["NSTEMI_Give_UP_Treatment"].ToString();
                        treatmentInfo.NSTEMI_DIAGNOSIS_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["NSTEMI_Diagnosis_Time"]);

                        //NSTEMI_
                        treatmentInfo.NSTEMI_DOCTOR_NAME = dt_TreatmentInfo.Rows[0]["NSTEMI_Doctor_Name"] == null ? "" : dt_TreatmentInfo.Rows[0]["NSTEMI_Doctor_Name"].ToString();
                        treatmentInfo.NSTEMI_KILLIP_LEVEL = dt_TreatmentInfo.Rows[0]["NSTEMI_Killip_Level"] == null ? "" : dt_TreatmentInfo.Rows[0]["NSTEMI_Killip_Level"].ToString();
                        treatmentInfo.NSTEMI_IS_BYPASS_EMERGENCY = dt_TreatmentInfo.Rows[0]["NSTEMI_Is_Bypass_Emergency"] == null ? "" : dt_TreatmentInfo.Rows[0]["NSTEMI_Is_Bypass_Emergency"].ToString();
                        treatmentInfo.NSTEMI_IS_BYPASS_CCU = dt_TreatmentInfo.Rows[0]["NSTEMI_Is_Bypass_CCU"] == null ? "" : dt_TreatmentInfo.Rows[0]["NSTEMI_Is_Bypass_CCU"].ToString();
                        treatmentInfo.NSTEMI_IS_DRUG = dt_TreatmentInfo.Rows[0]["NSTEMI_Is_Drug"] == null ? "" : dt_TreatmentInfo.Rows[0]["NSTEMI_Is_Drug"].ToString();
                        // NSTEMI repeats the STEMI drug fields, with integer doses defaulting to 0
                        // and dates through ToDateTime.
                        treatmentInfo.NSTEMI_ASPIRIN_DOSE = PublicClass.ToInt32(dt_TreatmentInfo.Rows[0]["NSTEMI_Aspirin_Dose"], 0);
                        treatmentInfo.NSTEMI_ASPIRIN_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["NSTEMI_Aspirin_Time"]);

                        treatmentInfo.NSTEMI_CLOPIDOGREL_DOSE = PublicClass.ToInt32(dt_TreatmentInfo.Rows[0]["NSTEMI_Clopidogrel_Dose"], 0);
                        treatmentInfo.NSTEMI_CLOPIDOGREL_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["NSTEMI_Clopidogrel_Time"]);
                        treatmentInfo.NSTEMI_TICAGRELOR_DOSE = PublicClass.ToInt32(dt_TreatmentInfo.Rows[0]["NSTEMI_Ticagrelor_Dose"], 0);
                        treatmentInfo.NSTEMI_TICAGRELOR_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["NSTEMI_Ticagrelor_Time"]);
                        treatmentInfo.NSTEMI_IS_ANTICOAGULATION = dt_TreatmentInfo.Rows[0]["NSTEMI_Is_Anticoagulation"] == null ? "" : dt_TreatmentInfo.Rows[0]["NSTEMI_Is_Anticoagulation"].ToString();
                        treatmentInfo.NSTEMI_ANTICOAGULATION_DRUG = dt_TreatmentInfo.Rows[0]["NSTEMI_Anticoagulation_Drug"] == null ? "" : dt_TreatmentInfo.Rows[0]["NSTEMI_Anticoagulation_Drug"].ToString();
                        treatmentInfo.NSTEMI_ANTICOAGULATION_DOSE = dt_TreatmentInfo.Rows[0]["NSTEMI_Anticoagulation_Dose"] == null ? "" : dt_TreatmentInfo.Rows[0]["NSTEMI_Anticoagulation_Dose"].ToString();
                        treatmentInfo.NSTEMI_ANTICOAGULATION_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["NSTEMI_Anticoagulation_Time"]);
                        treatmentInfo.NSTEMI_ANTICOAGULATION_UNIT = dt_TreatmentInfo.Rows[0]["NSTEMI_Anticoagulation_Unit"] == null ? "" : dt_TreatmentInfo.Rows[0]["NSTEMI_Anticoagulation_Unit"].ToString();

                        treatmentInfo.NSTEMI_INTENSIFY_STATINS_TREAT = dt_TreatmentInfo.Rows[0]["NSTEMI_Intensify_Statins_Treat"] == null ? "" : dt_TreatmentInfo.Rows[0]["NSTEMI_Intensify_Statins_Treat"].ToString();
                        // NSTEMI adds a beta blocker flag and GRACE score fields where STEMI has
                        // receptor retardant use and reperfusion.
                        treatmentInfo.NSTEMI_IS_BETA_BLOCKER = dt_TreatmentInfo.Rows[0]["NSTEMI_Is_Beta_Blocker"] == null ? "" : dt_TreatmentInfo.Rows[0]["NSTEMI_Is_Beta_Blocker"].ToString();
                        // The GRACE estimate, HR condition and value are copied as stored text; no
                        // score is computed in this method.
                        treatmentInfo.NSTEMI_GRACE_ESTIMATE = dt_TreatmentInfo.Rows[0]["NSTEMI_Grace_Estimate"] == null ? "" : dt_TreatmentInfo.Rows[0]["NSTEMI_Grace_Estimate"].ToString();

                        treatmentInfo.NSTEMI_GRACE_HR_CONDITION = dt_TreatmentInfo.Rows[0]["NSTEMI_Grace_HR_Condition"] == null ? "" : dt_TreatmentInfo.Rows[0]["NSTEMI_Grace_HR_Condition"].ToString();
                        treatmentInfo.NSTEMI_GRACE_VALUE = dt_TreatmentInfo.Rows[0]["NSTEMI_Grace_Value"] == null ? "" : dt_TreatmentInfo.Rows[0]["NSTEMI_Grace_Value"].ToString();
                        // The Risk_Lamination fields and the _AG time carry risk stratification
                        // exactly as recorded.
                        treatmentInfo.NSTEMI_RISK_LAMINATION = dt_TreatmentInfo.Rows[0]["NSTEMI_Risk_Lamination"] == null ? "" : dt_TreatmentInfo.Rows[0]["NSTEMI_Risk_Lamination"].ToString();
                        treatmentInfo.NSTEMI_RISK_LAMINATION_AG = dt_TreatmentInfo.Rows[0]["NSTEMI_Risk_Lamination_AG"] == null ? "" : dt_TreatmentInfo.Rows[0]["NSTEMI_Risk_Lamination_AG"].ToString();
                        treatmentInfo.NSTEMI_RISK_LAMINATION_AG_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["NSTEMI_Risk_Lamination_AG_Time"]);
                        // Strategy, invasive strategy and the deciding doctor are text; the
                        // decision, conduit, consent and actual intervention times follow as
                        // dates.
                        treatmentInfo.NSTEMI_STRATEGY = dt_TreatmentInfo.Rows[0]["NSTEMI_Strategy"] == null ? "" : dt_TreatmentInfo.Rows[0]["NSTEMI_Strategy"].ToString();
                        treatmentInfo.NSTEMI_INVASIVE_STRATEGY = dt_TreatmentInfo.Rows[0]["NSTEMI_Invasive_Strategy"] == null ? "" : dt_TreatmentInfo.Rows[0]["NSTEMI_Invasive_Strategy"].ToString();
                        treatmentInfo.NSTEMI_STRATEGY_DOCTOR_NAME = dt_TreatmentInfo.Rows[0]["NSTEMI_Strategy_Doctor_Name"] == null ? "" : dt_TreatmentInfo.Rows[0]["NSTEMI_Strategy_Doctor_Name"].ToString();
                        treatmentInfo.NSTEMI_DECISION_OPERATION_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["NSTEMI_Decision_Operation_Time"]);
                        treatmentInfo.NSTEMI_START_CONDUIT_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["NSTEMI_Start_Conduit_Time"]);
                        treatmentInfo.NSTEMI_START_AGREE_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["NSTEMI_Start_Agree_Time"]);
                        treatmentInfo.NSTEMI_SIGN_AGREE_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["NSTEMI_Sign_Agree_Time"]);
                        treatmentInfo.NSTEMI_ACTUAL_INTERVENT_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["NSTEMI_Actual_Intervent_Time"]);
                        //UA
                        treatmentInfo.UA_GIVE_UP_TREATMENT = dt_TreatmentInfo.Rows[0]["UA_Give_UP_Treatment"] == null ? "" : dt_TreatmentInfo.Rows[0]["UA_Give_UP_Treatment"].ToString();
                        treatmentInfo.UA_DIAGNOSIS_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["UA_Diagnosis_Time"]);
                        treatmentInfo.UA_DOCTOR_NAME = dt_TreatmentInfo.Rows[0]["UA_Doctor_Name"] == null ? "" : dt_TreatmentInfo.Rows[0]["UA_Doctor_Name"].ToString();
                        treatmentInfo.UA_KILLIP_LEVEL = dt_TreatmentInfo.Rows[0]["UA_Killip_Level"] == null ? "" : dt_TreatmentInfo.Rows[0]["UA_Killip_Level"].ToString();
                        treatmentInfo.UA_IS_BYPASS_EMERGENCY = dt_TreatmentInfo.Rows[0]["UA_Is_Bypass_Emergency"] == null ? "" : dt_TreatmentInfo.Rows[0]["UA_Is_Bypass_Emergency"].ToString();
                        treatmentInfo.UA_IS_BYPASS_CCU = dt_TreatmentInfo.Rows[0]["UA_Is_Bypass_CCU"] == null ? "" : dt_TreatmentInfo.Rows[0]["UA_Is_Bypass_CCU"].ToString();
                        treatmentInfo.UA_IS_DRUG = dt_TreatmentInfo.Rows[0]["UA_Is_Drug"] == null ? "" : dt_TreatmentInfo.Rows[0]["UA_Is_Drug"].ToString();
                        treatmentInfo.UA_ASPIRIN_DOSE = PublicClass.ToInt32(dt_TreatmentInfo.Rows[0]["UA_Aspirin_Dose"], 0);
                        treatmentInfo.UA_ASPIRIN_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["UA_Aspirin_Time"]);

                        treatmentInfo.UA_CLOPIDOGREL_DOSE = PublicClass.ToInt32(dt_TreatmentInfo.Rows[0]["UA_Clopidogrel_Dose"], 0);
                        treatmentInfo.UA_CLOPIDOGREL_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["UA_Clopidogrel_Time"]);
                        treatmentInfo.UA_TICAGRELOR_DOSE = PublicClass.ToInt32(dt_TreatmentInfo.Rows[0]["UA_Ticagrelor_Dose"], 0);
                        treatmentInfo.UA_TICAGRELOR_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["UA_Ticagrelor_Time"]);
                        treatmentInfo.UA_IS_ANTICOAGULATION = dt_TreatmentInfo.Rows[0]["UA_Is_Anticoagulation"] == null ? "" : dt_TreatmentInfo.Rows[0]["UA_Is_Anticoagulation"].ToString();
                        treatmentInfo.UA_ANTICOAGULATION_DRUG = dt_TreatmentInfo.Rows[0]["UA_Anticoagulation_Drug"] == null ? "" : dt_TreatmentInfo.Rows[0]["UA_Anticoagulation_Drug"].ToString();
                        treatmentInfo.UA_ANTICOAGULATION_DOSE = dt_TreatmentInfo.Rows[0]["UA_Anticoagulation_Dose"] == null ? "" : dt_TreatmentInfo.Rows[0]["UA_Anticoagulation_Dose"].ToString();
                        treatmentInfo.UA_ANTICOAGULATION_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["UA_Anticoagulation_Time"]);
                        treatmentInfo.UA_ANTICOAGULATION_UNIT = dt_TreatmentInfo.Rows[0]["UA_Anticoagulation_Unit"] == null ? "" : dt_TreatmentInfo.Rows[0]["UA_Anticoagulation_Unit"].ToString();

                        treatmentInfo.UA_INTENSIFY_STATINS_TREAT = dt_TreatmentInfo.Rows[0]["UA_Intensify_Statins_Treat"] == null ? "" : dt_TreatmentInfo.Rows[0]["UA_Intensify_Statins_Treat"].ToString();
                        treatmentInfo.UA_RECEPTOR_RETARDANT_USING = dt_TreatmentInfo.Rows[0]["UA_Receptor_Retardant_Using"] == null ? "" : dt_TreatmentInfo.Rows[0]["UA_Receptor_Retardant_Using"].ToString();
                        treatmentInfo.UA_GRACE_ESTIMATE = dt_TreatmentInfo.Rows[0]["UA_Grace_Estimate"] == null ? "" : dt_TreatmentInfo.Rows[0]["UA_Grace_Estimate"].ToString();

                        treatmentInfo.UA_GRACE_HR_CONDITION = dt_TreatmentInfo.Rows[0]["UA_Grace_HR_Condition"] == null ? "" : dt_TreatmentInfo.Rows[0]["UA_Grace_HR_Condition"].ToString();
                        treatmentInfo.UA_RISK_LAMINATION = dt_TreatmentInfo.Rows[0]["UA_Risk_Lamination"] == null ? "" : dt_TreatmentInfo.Rows[0]["UA_Risk_Lamination"].ToString();
                        // UA_GRACE_VALUE is requested in upper case and resolves through the
                        // DataTable's case-insensitive fallback like the mixed-case names around
                        // it.
                        treatmentInfo.UA_GRACE_VALUE = dt_TreatmentInfo.Rows[0]["UA_GRACE_VALUE"] == null ? "" : dt_TreatmentInfo.Rows[0]["UA_GRACE_VALUE"].ToString();
                        treatmentInfo.UA_RISK_LAMINATION_AG = dt_TreatmentInfo.Rows[0]["UA_Risk_Lamination_AG"] == null ? "" : dt_TreatmentInfo.Rows[0]["UA_Risk_Lamination_AG"].ToString();
                        treatmentInfo.UA_RISK_LAMINATION_AG_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["UA_Risk_Lamination_AG_Time"]);
                        treatmentInfo.UA_STRATEGY = dt_TreatmentInfo.Rows[0]["UA_Strategy"] == null ? "" : dt_TreatmentInfo.Rows[0]["UA_Strategy"].ToString();
                        treatmentInfo.UA_INVASIVE_STRATEGY = dt_TreatmentInfo.Rows[0]["UA_Invasive_Strategy"] == null ? "" : dt_TreatmentInfo.Rows[0]["UA_Invasive_Strategy"].ToString();
                        treatmentInfo.UA_STRATEGY_DOCTOR_NAME = dt_TreatmentInfo.Rows[0]["UA_Strategy_Doctor_Name"] == null ? "" : dt_TreatmentInfo.Rows[0]["UA_Strategy_Doctor_Name"].ToString();
                        treatmentInfo.UA_DECISION_OPERATION_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["UA_Decision_Operation_Time"]);
                        treatmentInfo.UA_START_CONDUIT_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["UA_Start_Conduit_Time"]);
                        treatmentInfo.UA_START_AGREE_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["UA_Start_Agree_Time"]);
                        treatmentInfo.UA_SIGN_AGREE_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["UA_Sign_Agree_Time"]);
                        // The UA_Actual_Intervent_Time column feeds the differently named
                        // UA_ACTUAL_INTERVENTION_TIME property.
                        treatmentInfo.UA_ACTUAL_INTERVENTION_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["UA_Actual_Intervent_Time"]);
                        //AD
                        treatmentInfo.AD_GIVE_UP_TREATMENT = dt_TreatmentInfo.Rows[0]["AD_Give_UP_Treatment"] == null ? "" : dt_TreatmentInfo.Rows[0]["AD_Give_UP_Treatment"].ToString();
                        treatmentInfo.AD_DIAGNOSIS_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["AD_Diagnosis_Time"]);
                        treatmentInfo.AD_DOCTOR_NAME = dt_TreatmentInfo.Rows[0]["AD_Doctor_Name"] == null ? "" : dt_TreatmentInfo.Rows[0]["AD_Doctor_Name"].ToString();
                        treatmentInfo.AD_IMG_EXAMINATION = dt_TreatmentInfo.Rows[0]["AD_IMG_Examination"] == null ? "" : dt_TreatmentInfo.Rows[0]["AD_IMG_Examination"].ToString();
                        treatmentInfo.AD_CT_NOTICE_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["AD_CT_Notice_Time"]);
                        treatmentInfo.AD_CT_FINISH_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["AD_CT_Finish_Time"]);
                        treatmentInfo.AD_CT_SCAN_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["AD_CT_Scan_Time"]);
                        treatmentInfo.AD_CT_REPORT_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["AD_CT_Report_Time"]);
                        // AD then adds CDU notice, check and result times, followed by IMCD notice
                        // and ECC consultation times.
                        treatmentInfo.AD_NOTICE_CDU_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["AD_Notice_CDU_Time"]);

                        treatmentInfo.AD_CDU_CHECK_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["AD_CDU_Check_Time"]);
                        treatmentInfo.AD_CHECK_RESULT_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["AD_Check_Result_Time"]);
                        treatmentInfo.AD_IMCD_NOTICE_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["AD_IMCD_Notice_Time"]);
                        treatmentInfo.AD_ECC_CONSULTATION_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["AD_ECC_Consultation_Time"]);
                        // Interlayer type and treatment strategy code close the AD block as text
                        // codes.
                        treatmentInfo.AD_INTERLAYER_TYPE = dt_TreatmentInfo.Rows[0]["AD_Interlayer_Type"] == null ? "" : dt_TreatmentInfo.Rows[0]["AD_Interlayer_Type"].ToString();
                        treatmentInfo.AD_TREATMENT_STRATEGY_CODE = dt_TreatmentInfo.Rows[0]["AD_Treatment_Strategy_Code"] == null ? "" : dt_TreatmentInfo.Rows[0]["AD_Treatment_Strategy_Code"].ToString();
                        //PE
                        treatmentInfo.PE_GIVE_UP_TREATMENT = dt_TreatmentInfo.Rows[0]["PE_Give_UP_Treatment"] == null ? "" : dt_TreatmentInfo.Rows[0]["PE_Give_UP_Treatment"].ToString();
                        treatmentInfo.PE_DIAGNOSIS_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["PE_Diagnosis_Time"]);
                        treatmentInfo.PE_DOCTOR_NAME = dt_TreatmentInfo.Rows[0]["PE_Doctor_Name"] == null ? "" : dt_TreatmentInfo.Rows[0]["PE_Doctor_Name"].ToString();
                        treatmentInfo.PE_IMG_EXAMINATION = dt_TreatmentInfo.Rows[0]["PE_IMG_Examination"] == null ? "" : dt_TreatmentInfo.Rows[0]["PE_IMG_Examination"].ToString();
                        treatmentInfo.PE_CT_NOTICE_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["PE_CT_Notice_Time"]);

                        treatmentInfo.PE_CT_FINISH_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["PE_CT_Finish_Time"]);
                        treatmentInfo.PE_CT_SCAN_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["PE_CT_Scan_Time"]);
                        treatmentInfo.PE_CT_REPORT_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["PE_CT_Report_Time"]);
                        treatmentInfo.PE_RISK_LAMINATION = dt_TreatmentInfo.Rows[0]["PE_Risk_Lamination"] == null ? "" : dt_TreatmentInfo.Rows[0]["PE_Risk_Lamination"].ToString();
                        treatmentInfo.PE_ANTI_TREATMENT_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["PE_ANTI_Treatment_Time"]);
                        treatmentInfo.PE_SCREENING = dt_TreatmentInfo.Rows[0]["PE_Screening"] == null ? "" : dt_TreatmentInfo.Rows[0]["PE_Screening"].ToString();
                        treatmentInfo.PE_THROM_CONTRAINDICATION = dt_TreatmentInfo.Rows[0]["PE_Throm_Contraindication"] == null ? "" : dt_TreatmentInfo.Rows[0]["PE_Throm_Contraindication"].ToString();
                        treatmentInfo.PE_IS_THROMBOLYSIS = dt_TreatmentInfo.Rows[0]["PE_Is_Thrombolysis"] == null ? "" : dt_TreatmentInfo.Rows[0]["PE_Is_Thrombolysis"].ToString();
                        //NACS
                        treatmentInfo.NACS_GIVE_UP_TREATMENT = dt_TreatmentInfo.Rows[0]["NACS_Give_UP_Treatment"] == null ? "" : dt_TreatmentInfo.Rows[0]["NACS_Give_UP_Treatment"].ToString();
                        treatmentInfo.NACS_DIAGNOSIS_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["NACS_Diagnosis_Time"]);
                        treatmentInfo.NACS_DOCTOR_NAME = dt_TreatmentInfo.Rows[0]["NACS_Doctor_Name"] == null ? "" : dt_TreatmentInfo.Rows[0]["NACS_Doctor_Name"].ToString();
                        treatmentInfo.NACS_TYPE = dt_TreatmentInfo.Rows[0]["NACS_Type"] == null ? "" : dt_TreatmentInfo.Rows[0]["NACS_Type"].ToString();
                        treatmentInfo.NACS_TREATMENT_TYPE = dt_TreatmentInfo.Rows[0]["NACS_Treatment_Type"] == null ? "" : dt_TreatmentInfo.Rows[0]["NACS_Treatment_Type"].ToString();
                        treatmentInfo.NACS_PATIENT_REMARK = dt_TreatmentInfo.Rows[0]["NACS_Patient_Remark"] == null ? "" : dt_TreatmentInfo.Rows[0]["NACS_Patient_Remark"].ToString();
                        //OTHER
                        treatmentInfo.OTHER_GIVE_UP_TREATMENT = dt_TreatmentInfo.Rows[0]["OTHER_Give_UP_Treatment"] == null ? "" : dt_TreatmentInfo.Rows[0]["OTHER_Give_UP_Treatment"].ToString();
                        treatmentInfo.OTHER_DIAGNOSIS_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["OTHER_Diagnosis_Time"]);
                        treatmentInfo.OTHER_DOCTOR_NAME = dt_TreatmentInfo.Rows[0]["OTHER_Doctor_Name"] == null ? "" : dt_TreatmentInfo.Rows[0]["OTHER_Doctor_Name"].ToString();
                        treatmentInfo.OTHER_TYPE = dt_TreatmentInfo.Rows[0]["OTHER_Type"] == null ? "" : dt_TreatmentInfo.Rows[0]["OTHER_Type"].ToString();
                        treatmentInfo.OTHER_TREATMENT_TYPE = dt_TreatmentInfo.Rows[0]["OTHER_Treatment_Type"] == null ? "" : dt_TreatmentInfo.Rows[0]["OTHER_Treatment_Type"].ToString();
                        treatmentInfo.OTHER_PATIENT_REMARK = dt_TreatmentInfo.Rows[0]["OTHER_Patient_Remark"] == null ? "" : dt_TreatmentInfo.Rows[0]["OTHER_Patient_Remark"].ToString();

                        // Unlike NACS and OTHER, the AWAIT block has no type field. It carries
                        // only give-up, diagnosis time, doctor, treatment type and remark.
                        treatmentInfo.AWAIT_GIVE_UP_TREATMENT = dt_TreatmentInfo.Rows[0]["AWAIT_Give_UP_Treatment"] == null ? "" : dt_TreatmentInfo.Rows[0]["AWAIT_Give_UP_Treatment"].ToString();
                        treatmentInfo.AWAIT_DIAGNOSIS_TIME = PublicClass.ToDateTime(dt_TreatmentInfo.Rows[0]["AWAIT_Diagnosis_Time"]);
                        treatmentInfo.AWAIT_DOCTOR_NAME = dt_TreatmentInfo.Rows[0]["AWAIT_Doctor_Name"] == null ? "" : dt_TreatmentInfo.Rows[0]["AWAIT_Doctor_Name"].ToString();
                        treatmentInfo.AWAIT_TREATMENT_TYPE = dt_TreatmentInfo.Rows[0]["AWAIT_Treatment_Type"] == null ? "" : dt_TreatmentInfo.Rows[0]["AWAIT_Treatment_Type"].ToString();
                        treatmentInfo.AWAIT_PATIENT_REMARK = dt_TreatmentInfo.Rows[0]["AWAIT_Patient_Remark"] == null ? "" : dt_TreatmentInfo.Rows[0]["AWAIT_Patient_Remark"].ToString();
                    }


                    //介入治疗
                    TreatmentPciInfo treatmentPciInfo = new TreatmentPciInfo();
                    // Interventional section, optional like the others. Its coronary angiography
                    // list depends on the Position column read below.
                    url = string.Format("api/service/T_Service_ChestPain_TreatmentPCIInfo/GetByPatientGuid?patientGuid={0}", patientGuid);
                    DataTable dt_TreatmentPCIInfo = DBHelpClass.Get(url);
                    if (dt_TreatmentPCIInfo != null && dt_TreatmentPCIInfo.Rows.Count > 0)
                    {
                        // Conduit activation and patient arrival times come first, followed by
                        // puncture, radiography and anticoagulation times.
                        treatmentPciInfo.ACTIVATE_CONDUIT_TIME = PublicClass.ToDateTime(dt_TreatmentPCIInfo.Rows[0]["Activate_Conduit_Time"]);
                        treatmentPciInfo.PATIENT_ARRIVED_CONDUIT_TIME = PublicClass.ToDateTime(dt_TreatmentPCIInfo.Rows[0]["Patient_Arrived_Conduit_Time"]);
                        treatmentPciInfo.INTERVENTION_PERSON = dt_TreatmentPCIInfo.Rows[0]["Intervention_Person"] == null ? "" : dt_TreatmentPCIInfo.Rows[0]["Intervention_Person"].ToString();
                        treatmentPciInfo.START_PUNCTURE_TIME = PublicClass.ToDateTime(dt_TreatmentPCIInfo.Rows[0]["Start_Puncture_Time"]);
                        treatmentPciInfo.START_RADIOGRAPHY_TIME = PublicClass.ToDateTime(dt_TreatmentPCIInfo.Rows[0]["Start_Radiography_Time"]);
                        treatmentPciInfo.ANTICOAGULATION_TIME = PublicClass.ToDateTime(dt_TreatmentPCIInfo.Rows[0]["Anticoagulation_Time"]);
                        treatmentPciInfo.ANTICOAGULATION_DRUG = dt_TreatmentPCIInfo.Rows[0]["Anticoagulation_Drug"] == null ? "" : dt_TreatmentPCIInfo.Rows[0]["Anticoagulation_Drug"].ToString();
                        treatmentPciInfo.ANTICOAGULATION_DOSE = dt_TreatmentPCIInfo.Rows[0]["Anticoagulation_Dose"] == null ? "" : dt_TreatmentPCIInfo.Rows[0]["Anticoagulation_Dose"].ToString();
                        treatmentPciInfo.ANTICOAGULATION_UNIT = dt_TreatmentPCIInfo.Rows[0]["Anticoagulation_Unit"] == null ? "" : dt_TreatmentPCIInfo.Rows[0]["Anticoagulation_Unit"].ToString();
                        treatmentPciInfo.END_OPERATION_TIME = PublicClass.ToDateTime(dt_TreatmentPCIInfo.Rows[0]["End_Operation_Time"]);
                        // DTWOB_TIME is sent as stored text; it is not recomputed from the dates
                        // above.
                        treatmentPciInfo.DTWOB_TIME = dt_TreatmentPCIInfo.Rows[0]["DTwoB_Time"] == null ? "" : dt_TreatmentPCIInfo.Rows[0]["DTwoB_Time"].ToString();
                        treatmentPciInfo.IS_DELAY = dt_TreatmentPCIInfo.Rows[0]["Is_Delay"] == null ? "" : dt_TreatmentPCIInfo.Rows[0]["Is_Delay"].ToString();
                        treatmentPciInfo.DELAY_REASON = dt_TreatmentPCIInfo.Rows[0]["Delay_Reason"] == null ? "" : dt_TreatmentPCIInfo.Rows[0]["Delay_Reason"].ToString();
                        treatmentPciInfo.ROUTE = dt_TreatmentPCIInfo.Rows[0]["Route"] == null ? "" : dt_TreatmentPCIInfo.Rows[0]["Route"].ToString();
                        // The summary preoperative TIMI level is read from the PCI row; each
                        // angiography entry below also carries its own value.
                        treatmentPciInfo.PREOPERATIVE_TIMI_LEVEL = dt_TreatmentPCIInfo.Rows[0]["PREOPERATIVE_TIMI_LEVEL"] == null ? "" : dt_TreatmentPCIInfo.Rows[0]["PREOPERATIVE_TIMI_LEVEL"].ToString();

                        // A non-empty Position is the trigger for loading per-vessel angiography
                        // rows. When Position is empty, CORONARY_ANGIOGRAPHIE_LIST is never
                        // assigned.
                        string pos = PublicClass.ToString(dt_TreatmentPCIInfo.Rows[0]["Position"],"");
                        treatmentPciInfo.POSITION = pos;
                        if (!string.IsNullOrEmpty(pos))
                        {
                            url = string.Format("api/service/T_Service_ChestPain_CoronaryAngiographie/GetByPatientGuid?patientGuid={0}", patientGuid);
                            DataTable dt = DBHelpClass.Get(url);
                            // No angiography rows despite a Position also leaves the list
                            // unassigned, the same as an empty Position.
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                treatmentPciInfo.CORONARY_ANGIOGRAPHIE_LIST = new List<CoronaryAngiographie>();
                                // Unlike the ECG and troponin lists, every angiography row is
                                // sent; there is no cap.
                                foreach (DataRow item in dt.Rows)
                                {
                                    CoronaryAngiographie coronaryAngiographie = new CoronaryAngiographie();
                                    // Each row carries its own Position, separate from the summary
                                    // POSITION string above.
                                    coronaryAngiographie.POSITION = item["Position"] == null ? "" : item["Position"].ToString();
                                    coronaryAngiographie.NARROW_LEVEL = item["Narrow_Level"] == null ? "" : item["Narrow_Level"].ToString();
                                    coronaryAngiographie.PREOPERATIVE_TIMI_LEVEL = item["Preoperative_TIMI_Level"] == null ? "" : item["Preoperative_TIMI_Level"].ToString();
                                    coronaryAngiographie.BRACKET_THROMBUS = item["Bracket_Thrombus"] == null ? "" : item["Bracket_Thrombus"].ToString();
                                    coronaryAngiographie.BRANCHING_SICK = item["Branching_Sick"] == null ? "" : item["Branching_Sick"].ToString();

                                    coronaryAngiographie.CTO = item["CTO"] == null ? "" : item["CTO"].ToString();
                                    coronaryAngiographie.CA_SICK = item["CA_Sick"] == null ? "" : item["CA_Sick"].ToString();
                                    coronaryAngiographie.CRIMINAL_SICK = item["Criminal_Sick"] == null ? "" : item["Criminal_Sick"].ToString();
                                    coronaryAngiographie.PCI = item["PCI"] == null ? "" : item["PCI"].ToString();
                                    coronaryAngiographie.INTRAOPERATIVE_HANDLE = item["Intraoperative_Handle"] == null ? "" : item["Intraoperative_Handle"].ToString();
                                    // BALLOON_EXPANSION_TIME is the only date in an angiography
                                    // row. All other fields, including Bracket_Num, are text.
                                    coronaryAngiographie.BALLOON_EXPANSION_TIME = PublicClass.ToDateTime(item["Balloon_expansion_Time"]);
                                    coronaryAngiographie.TIMI = item["TIMI"] == null ? "" : item["TIMI"].ToString();
                                    coronaryAngiographie.BRACKET_NUM = item["Bracket_Num"] == null ? "" : item["Bracket_Num"].ToString();
                                    coronaryAngiographie.BRAKET_TYPE = item["Braket_Type"] == null ? "" : item["Braket_Type"].ToString();
                                    // Entries are appended in the order the service returned the
                                    // rows.
                                    treatmentPciInfo.CORONARY_ANGIOGRAPHIE_LIST.Add(coronaryAngiographie);
                                }
                            }

                        }

                        // Intracavity imaging, function test and the device fields (IABP,
                        // Pacemaker, ECMO, auxiliary device) are read from the same PCI row after
                        // the angiography block.
                        treatmentPciInfo.INTRACAVITY_IMAGE = dt_TreatmentPCIInfo.Rows[0]["Intracavity_Image"] == null ? "" : dt_TreatmentPCIInfo.Rows[0]["Intracavity_Image"].ToString();
                        treatmentPciInfo.FUNCTION_TEST = dt_TreatmentPCIInfo.Rows[0]["Function_Test"] == null ? "" : dt_TreatmentPCIInfo.Rows[0]["Function_Test"].ToString();
                        treatmentPciInfo.FUNCTION_TEST_VALUE = dt_TreatmentPCIInfo.Rows[0]["Function_Test_Value"] == null ? "" : dt_TreatmentPCIInfo.Rows[0]["Function_Test_Value"].ToString();
                        treatmentPciInfo.IABP = dt_TreatmentPCIInfo.Rows[0]["IABP"] == null ? "" : dt_TreatmentPCIInfo.Rows[0]["IABP"].ToString();
                        treatmentPciInfo.PACEMAKER = dt_TreatmentPCIInfo.Rows[0]["Pacemaker"] == null ? "" : dt_TreatmentPCIInfo.Rows[0]["Pacemaker"].ToString();
                        treatmentPciInfo.ECMO = dt_TreatmentPCIInfo.Rows[0]["ECMO"] == null ? "" : dt_TreatmentPCIInfo.Rows[0]["ECMO"].ToString();
                        treatmentPciInfo.AUXILIARY_DEVICE = dt_TreatmentPCIInfo.Rows[0]["Auxiliary_Device"] == null ? "" : dt_TreatmentPCIInfo.Rows[0]["Auxiliary_Device"].ToString();
                        treatmentPciInfo.COMPLICATION = dt_TreatmentPCIInfo.Rows[0]["Complication"] == null ? "" : dt_TreatmentPCIInfo.Rows[0]["Complication"].ToString();
                    }

                    //离院
                    OutComeInfo outComeInfo = new OutComeInfo();
                    // Discharge section, optional. It owns the discharge drug detail list fetched
                    // further down.
                    url = string.Format("api/service/T_Service_ChestPain_OutComeInfo/GetByPatientGuid?patientGuid={0}", patientGuid);
                    DataTable dt_OutComeInfo = DBHelpClass.Get(url);
                    if (dt_OutComeInfo != null && dt_OutComeInfo.Rows.Count > 0)
                    {
                        // The discharge diagnosis code and time are read from the outcome table,
                        // independently of the in-hospital diagnosis code.
                        outComeInfo.CP_DIAGNOSIS_CODE = dt_OutComeInfo.Rows[0]["CP_Diagnosis_Code"] == null ? "" : dt_OutComeInfo.Rows[0]["CP_Diagnosis_Code"].ToString();
                        outComeInfo.DIAGNOSIS_TIME = PublicClass.ToDateTime(dt_OutComeInfo.Rows[0]["Diagnosis_Time"]);
                        // The heart failure flag and its NYHA level are separate text columns.
                        outComeInfo.IS_HEART_FAILURE = dt_OutComeInfo.Rows[0]["Is_Heart_Failure"] == null ? "" : dt_OutComeInfo.Rows[0]["Is_Heart_Failure"].ToString();
                        outComeInfo.HEART_FAILURE_NYHA_LEVEL = dt_OutComeInfo.Rows[0]["HEART_FAILURE_NYHA_LEVEL"] == null ? "" : dt_OutComeInfo.Rows[0]["HEART_FAILURE_NYHA_LEVEL"].ToString();
                        outComeInfo.COMPLICATION = dt_OutComeInfo.Rows[0]["Complication"] == null ? "" : dt_OutComeInfo.Rows[0]["Complication"].ToString();
                        outComeInfo.NACS_TYPE = dt_OutComeInfo.Rows[0]["NACS_Type"] == null ? "" : dt_OutComeInfo.Rows[0]["NACS_Type"].ToString();
                        outComeInfo.OTHER_NACS_TYPE = dt_OutComeInfo.Rows[0]["Other_NACS_Type"] == null ? "" : dt_OutComeInfo.Rows[0]["Other_NACS_Type"].ToString();
                        outComeInfo.FERITIN = dt_OutComeInfo.Rows[0]["Feritin"] == null ? "" : dt_OutComeInfo.Rows[0]["Feritin"].ToString();
                        outComeInfo.HYPERLIPEMIA= dt_OutComeInfo.Rows[0]["FeritinFeritin"] == null ? "" : dt_OutComeInfo.Rows[0]["FeritinFeritin"].ToString();
                        // From Diabetes through Therioma, the risk factor and comorbidity flags,
                        // with their type or description columns, are each passed as stored text.
                        outComeInfo.DIABETES = dt_OutComeInfo.Rows[0]["Diabetes"] == null ? "" : dt_OutComeInfo.Rows[0]["Diabetes"].ToString();
                        outComeInfo.SMOKING = dt_OutComeInfo.Rows[0]["Smoking"] == null ? "" : dt_OutComeInfo.Rows[0]["Smoking"].ToString();
                        outComeInfo.SMOKING_STATUS = dt_OutComeInfo.Rows[0]["Smoking_Status"] == null ? "" : dt_OutComeInfo.Rows[0]["Smoking_Status"].ToString();
                        outComeInfo.OBESITY = dt_OutComeInfo.Rows[0]["Obesity"] == null ? "" : dt_OutComeInfo.Rows[0]["Obesity"].ToString();
                        outComeInfo.FAMILY_DISEASE = dt_OutComeInfo.Rows[0]["Family_Disease"] == null ? "" : dt_OutComeInfo.Rows[0]["Family_Disease"].ToString();
                        outComeInfo.CHD = dt_OutComeInfo.Rows[0]["CHD"] == null ? "" : dt_OutComeInfo.Rows[0]["CHD"].ToString();
                        outComeInfo.PREVIOUS_REVASCULARIZATION = dt_OutComeInfo.Rows[0]["Previous_Revascularization"] == null ? "" : dt_OutComeInfo.Rows[0]["Previous_Revascularization"].ToString();
                        outComeInfo.AF = dt_OutComeInfo.Rows[0]["AF"] == null ? "" : dt_OutComeInfo.Rows[0]["AF"].ToString();
                        outComeInfo.AF_TYPE = dt_OutComeInfo.Rows[0]["AF_Type"] == null ? "" : dt_OutComeInfo.Rows[0]["AF_Type"].ToString();
                        outComeInfo.SLOW_HEART_FAILURE = dt_OutComeInfo.Rows[0]["Slow_Heart_Failure"] == null ? "" : dt_OutComeInfo.Rows[0]["Slow_Heart_Failure"].ToString();
                        outComeInfo.NYHA_LEVEL = dt_OutComeInfo.Rows[0]["NYHA_Level"] == null ? "" : dt_OutComeInfo.Rows[0]["NYHA_Level"].ToString();
                        outComeInfo.AVHD = dt_OutComeInfo.Rows[0]["AVHD"] == null ? "" : dt_OutComeInfo.Rows[0]["AVHD"].ToString();
                        outComeInfo.BRIAN_VASCELLUM = dt_OutComeInfo.Rows[0]["Brian_Vascellum"] == null ? "" : dt_OutComeInfo.Rows[0]["Brian_Vascellum"].ToString();
                        outComeInfo.BRIAN_VASCELLUM_DESC = dt_OutComeInfo.Rows[0]["Brian_Vascellum_Desc"] == null ? "" : dt_OutComeInfo.Rows[0]["Brian_Vascellum_Desc"].ToString();
                        outComeInfo.PERIPHERAL_ARTERY_DISEASE = dt_OutComeInfo.Rows[0]["Peripheral_Artery_Disease"] == null ? "" : dt_OutComeInfo.Rows[0]["Peripheral_Artery_Disease"].ToString();
                        outComeInfo.AORTIC_ANEURYSM = dt_OutComeInfo.Rows[0]["Aortic_Aneurysm"] == null ? "" : dt_OutComeInfo.Rows[0]["Aortic_Aneurysm"].ToString();
                        outComeInfo.COPD = dt_OutComeInfo.Rows[0]["COPD"] == null ? "" : dt_OutComeInfo.Rows[0]["COPD"].ToString();
                        outComeInfo.CHRONIC_KIDNEY_DISEASE = dt_OutComeInfo.Rows[0]["Chronic_Kidney_Disease"] == null ? "" : dt_OutComeInfo.Rows[0]["Chronic_Kidney_Disease"].ToString();
                        outComeInfo.ANEMIA = dt_OutComeInfo.Rows[0]["Anemia"] == null ? "" : dt_OutComeInfo.Rows[0]["Anemia"].ToString();
                        outComeInfo.PEPTIC_ULCER = dt_OutComeInfo.Rows[0]["Peptic_Ulcer"] == null ? "" : dt_OutComeInfo.Rows[0]["Peptic_Ulcer"].ToString();
                        outComeInfo.THYROID_DISEASE = dt_OutComeInfo.Rows[0]["Thyroid_Disease"] == null ? "" : dt_OutComeInfo.Rows[0]["Thyroid_Disease"].ToString();
                        outComeInfo.THERIOMA = dt_OutComeInfo.Rows[0]["Therioma"] == null ? "" : dt_OutComeInfo.Rows[0]["Therioma"].ToString();
                        // Peak troponin within 72 hours is recorded as a flag, a type, and a max
                        // value with unit, all text.
                        outComeInfo.TROPONIN_72H = dt_OutComeInfo.Rows[0]["Troponin_72h"] == null ? "" : dt_OutComeInfo.Rows[0]["Troponin_72h"].ToString();
                        outComeInfo.TROPONIN_72H_TYPE = dt_OutComeInfo.Rows[0]["Troponin_72h_Type"] == null ? "" : dt_OutComeInfo.Rows[0]["Troponin_72h_Type"].ToString();
                        outComeInfo.CTNI_MAX_VALUE = dt_OutComeInfo.Rows[0]["CTNI_Max_Value"] == null ? "" : dt_OutComeInfo.Rows[0]["CTNI_Max_Value"].ToString();
                        outComeInfo.CTNI_MAX_VALUE_UNIT = dt_OutComeInfo.Rows[0]["CTNI_MAX_VALUE_UNIT"] == null ? "" : dt_OutComeInfo.Rows[0]["CTNI_MAX_VALUE_UNIT"].ToString();

                        // BNP flag, type and value, then the lipid panel (TC, TG, HDL_C, LDL_C),
                        // come as flag-plus-value text pairs.
                        outComeInfo.BNP = dt_OutComeInfo.Rows[0]["BNP"] == null ? "" : dt_OutComeInfo.Rows[0]["BNP"].ToString();
                        outComeInfo.BNP_TYPE = dt_OutComeInfo.Rows[0]["BNP_Type"] == null ? "" : dt_OutComeInfo.Rows[0]["BNP_Type"].ToString();
                        outComeInfo.BNP_VALUE = dt_OutComeInfo.Rows[0]["BNP_Value"] == null ? "" : dt_OutComeInfo.Rows[0]["BNP_Value"].ToString();
                        outComeInfo.TC = dt_OutComeInfo.Rows[0]["TC"] == null ? "" : dt_OutComeInfo.Rows[0]["TC"].ToString();
                        outComeInfo.TC_VALUE = dt_OutComeInfo.Rows[0]["TC_Value"] == null ? "" : dt_OutComeInfo.Rows[0]["TC_Value"].ToString();
                        outComeInfo.TG = dt_OutComeInfo.Rows[0]["TG"] == null ? "" : dt_OutComeInfo.Rows[0]["TG"].ToString();
                        outComeInfo.TG_VALUE = dt_OutComeInfo.Rows[0]["TG_Value"] == null ? "" : dt_OutComeInfo.Rows[0]["TG_Value"].ToString();
                        outComeInfo.HDL_C = dt_OutComeInfo.Rows[0]["HDL_C"] == null ? "" : dt_OutComeInfo.Rows[0]["HDL_C"].ToString();
                        outComeInfo.HDL_C_VALUE = dt_OutComeInfo.Rows[0]["HDL_C_Value"] == null ? "" : dt_OutComeInfo.Rows[0]["HDL_C_Value"].ToString();
                        outComeInfo.LDL_C = dt_OutComeInfo.Rows[0]["LDL_C"] == null ? "" : dt_OutComeInfo.Rows[0]["LDL_C"].ToString();
                        outComeInfo.LDL_C_VALUE = dt_OutComeInfo.Rows[0]["LDL_C_Value"] == null ? "" : dt_OutComeInfo.Rows[0]["LDL_C_Value"].ToString();

                        // Echocardiography fields (UCG, LVEF, ventricular aneurysm and part) stay
                        // text, so LVEF is sent exactly as entered.
                        outComeInfo.UCG = dt_OutComeInfo.Rows[0]["UCG"] == null ? "" : dt_OutComeInfo.Rows[0]["UCG"].ToString();
                        outComeInfo.LVEF = dt_OutComeInfo.Rows[0]["LVEF"] == null ? "" : dt_OutComeInfo.Rows[0]["LVEF"].ToString();
                        outComeInfo.VNTRICULAR_ANEURYSM = dt_OutComeInfo.Rows[0]["Vntricular_Aneurysm"] == null ? "" : dt_OutComeInfo.Rows[0]["Vntricular_Aneurysm"].ToString();
                        outComeInfo.PART_VNTRICULAR = dt_OutComeInfo.Rows[0]["Part_Vntricular"] == null ? "" : dt_OutComeInfo.Rows[0]["Part_Vntricular"].ToString();
                        // HOD is the only integer in this section, with 0 as default. Total_Cost
                        // stays text, so its decimal formatting is passed unchanged.
                        outComeInfo.HOD = PublicClass.ToInt32(dt_OutComeInfo.Rows[0]["HOD"],0);
                        outComeInfo.TOTAL_COST = dt_OutComeInfo.Rows[0]["Total_Cost"] == null ? "" : dt_OutComeInfo.Rows[0]["Total_Cost"].ToString();
                        outComeInfo.OUTCOME_CODE = dt_OutComeInfo.Rows[0]["OutCome_Code"] == null ? "" : dt_OutComeInfo.Rows[0]["OutCome_Code"].ToString();

                        outComeInfo.LEAVE_TIME = PublicClass.ToDateTime(dt_OutComeInfo.Rows[0]["Leave_Time"]);
                        // Outcome code, leave time and treatment result code describe how the stay
                        // ended.
                        outComeInfo.TREATMENT_RESULT_CODE = dt_OutComeInfo.Rows[0]["Treatment_Result_Code"] == null ? "" : dt_OutComeInfo.Rows[0]["Treatment_Result_Code"].ToString();

                        // Discharge drug rows are fetched with GetJsonText rather than Get, and
                        // the resulting table is then split by Type.
                        url = string.Format("api/service/T_Service_ChestPain_OutDrugDetail/GetByPatientGuid?patientGuid={0}", patientGuid);
                        DataTable dt = DBHelpClass.GetJsonText(url);
                        // A null or empty drug result skips all four Type groups and leaves
                        // OUTDRUGDETAILS unassigned.
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            // Entries are added grouped as Type 1, then 2, then 3, then 4, with at
                            // most 2 + 1 + 3 + 1 = 7 in total. If the table holds rows but none of
                            // Types 1 to 4, the list exists but stays empty.
                            outComeInfo.OUTDRUGDETAILS = new List<OutDrugDetail>();
                            // DataTable.Select applies the filter expression and returns the
                            // matching rows as an array. An empty array means this loop never
                            // runs.
                            DataRow[] dt1 = dt.Select("Type='1'");
                            for (int i = 0; i < dt1.Length; i++)
                            {
                                // Type 1 keeps at most two rows. With four matching rows, i = 0
                                // and i = 1 are added and i = 2 and i = 3 are skipped. The loop
                                // does not break; it simply passes over the rest.
                                if (i < 2)
                                {
                                    OutDrugDetail  outDrug= new OutDrugDetail();
                                    outDrug.TYPE= dt1[i]["Type"] == null ? "" : dt1[i]["Type"].ToString();
                                    outDrug.NAME = dt1[i]["Name"] == null ? "" : dt1[i]["Name"].ToString();
                                    outDrug.DOSE = dt1[i]["Dose"] == null ? "" : dt1[i]["Dose"].ToString();
                                    outDrug.RETE_COUNT = dt1[i]["Rete_Count"] == null ? "" : dt1[i]["Rete_Count"].ToString();
                                    outDrug.RETE_TIME = dt1[i]["Rete_Time"] == null ? "" : dt1[i]["Rete_Time"].ToString();
                                    outDrug.OTHER_DRUG_NAME = dt1[i]["Other_Drug_Name"] == null ? "" : dt1[i]["Other_Drug_Name"].ToString();
                                    outComeInfo.OUTDRUGDETAILS.Add(outDrug);
                                }
                            }
                            DataRow[] dt2 = dt.Select("Type='2'");
                            // Type 2 contributes only its first matching row; further Type 2 rows
                            // are ignored.
                            if (dt2.Length > 0)
                            {
                                OutDrugDetail outDrug = new OutDrugDetail();
                                outDrug.TYPE = dt2[0]["Type"] == null ? "" : dt2[0]["Type"].ToString();
                                outDrug.NAME = dt2[0]["Name"] == null ? "" : dt2[0]["Name"].ToString();
                                outDrug.DOSE = dt2[0]["Dose"] == null ? "" : dt2[0]["Dose"].ToString();
                                outDrug.RETE_COUNT = dt2[0]["Rete_Count"] == null ? "" : dt2[0]["Rete_Count"].ToString();
                                outDrug.RETE_TIME = dt2[0]["Rete_Time"] == null ? "" : dt2[0]["Rete_Time"].ToString();
                                outDrug.OTHER_DRUG_NAME = dt2[0]["Other_Drug_Name"] == null ? "" : dt2[0]["Other_Drug_Name"].ToString();
                                // If no Type 1 rows matched, this Type 2 entry becomes the first
                                // item in the list.
                                outComeInfo.OUTDRUGDETAILS.Add(outDrug);
                            }
                            DataRow[] dt3 = dt.Select("Type='3'");
                            for (int i = 0; i < dt3.Length; i++)
                            {
                                // Type 3 is capped at three rows in the same way as Type 1,
                                // skipping rather than breaking.
                                if (i < 3)
                                {
                                    OutDrugDetail outDrug = new OutDrugDetail();
                                    outDrug.TYPE = dt3[i]["Type"] == null ? "" : dt3[i]["Type"].ToString();
                                    outDrug.NAME = dt3[i]["Name"] == null ? "" : dt3[i]["Name"].ToString();
                                    outDrug.DOSE = dt3[i]["Dose"] == null ? "" : dt3[i]["Dose"].ToString();
                                    outDrug.RETE_COUNT = dt3[i]["Rete_Count"] == null ? "" : dt3[i]["Rete_Count"].ToString();
                                    outDrug.RETE_TIME = dt3[i]["Rete_Time"] == null ? "" : dt3[i]["Rete_Time"].ToString();
                                    outDrug.OTHER_DRUG_NAME = dt3[i]["Other_Drug_Name"] == null ? "" : dt3[i]["Other_Drug_Name"].ToString();
                                    outComeInfo.OUTDRUGDETAILS.Add(outDrug);
                                }
                            }

                            DataRow[] dt4 = dt.Select("Type='4'");
                            // Type 4, like Type 2, sends only its first matching row.
                            if (dt4.Length > 0)
                            {
                                OutDrugDetail outDrug = new OutDrugDetail();
                                outDrug.TYPE = dt4[0]["Type"] == null ? "" : dt4[0]["Type"].ToString();
                                outDrug.NAME = dt4[0]["Name"] == null ? "" : dt4[0]["Name"].ToString();
                                outDrug.DOSE = dt4[0]["Dose"] == null ? "" : dt4[0]["Dose"].ToString();
                                outDrug.RETE_COUNT = dt4[0]["Rete_Count"] == null ? "" : dt4[0]["Rete_Count"].ToString();
                                outDrug.RETE_TIME = dt4[0]["Rete_Time"] == null ? "" : dt4[0]["Rete_Time"].ToString();
                                outDrug.OTHER_DRUG_NAME = dt4[0]["Other_Drug_Name"] == null ? "" : dt4[0]["Other_Drug_Name"].ToString();
                                outComeInfo.OUTDRUGDETAILS.Add(outDrug);
                            }
                        }

                        // The OUT_DRUG_IS_DAPT, _ACEIORARB, _STATINS and _RETARDANT flags come
                        // from the outcome row itself; they are not derived from the detail list
                        // built above.
                        outComeInfo.OUT_DRUG_IS_DAPT = dt_OutComeInfo.Rows[0]["OUT_DRUG_IS_DAPT"] == null ? "" : dt_OutComeInfo.Rows[0]["OUT_DRUG_IS_DAPT"].ToString();
                        outComeInfo.OUT_DRUG_IS_ACEIORARB = dt_OutComeInfo.Rows[0]["OUT_DRUG_IS_ACEIORARB"] == null ? "" : dt_OutComeInfo.Rows[0]["OUT_DRUG_IS_ACEIORARB"].ToString();
                        outComeInfo.OUT_DRUG_IS_STATINS = dt_OutComeInfo.Rows[0]["OUT_DRUG_IS_STATINS"] == null ? "" : dt_OutComeInfo.Rows[0]["OUT_DRUG_IS_STATINS"].ToString();
                        outComeInfo.OUT_DRUG_IS_RETARDANT = dt_OutComeInfo.Rows[0]["OUT_DRUG_IS_RETARDANT"] == null ? "" : dt_OutComeInfo.Rows[0]["OUT_DRUG_IS_RETARDANT"].ToString();

                        // Handover time, receiving hospital name and net-hospital flag open the
                        // transfer fields.
                        outComeInfo.HAND_TIME = PublicClass.ToDateTime(dt_OutComeInfo.Rows[0]["Hand_Time"]);
                        outComeInfo.HOSPITAL_NAME = dt_OutComeInfo.Rows[0]["Hospital_Name"] == null ? "" : dt_OutComeInfo.Rows[0]["Hospital_Name"].ToString();
                        outComeInfo.IS_NET_HOSPITAL = dt_OutComeInfo.Rows[0]["Is_Net_Hospital"] == null ? "" : dt_OutComeInfo.Rows[0]["Is_Net_Hospital"].ToString();
                        outComeInfo.IS_TRANS_PCI = dt_OutComeInfo.Rows[0]["Is_Trans_PCI"] == null ? "" : dt_OutComeInfo.Rows[0]["Is_Trans_PCI"].ToString();
                        outComeInfo.IS_DIRECT_CATHETER = dt_OutComeInfo.Rows[0]["Is_Direct_Catheter"] == null ? "" : dt_OutComeInfo.Rows[0]["Is_Direct_Catheter"].ToString();

                        // Transfer-related times and codes (decision, ECG transmission, way,
                        // post-thrombolysis radiography) are copied without checking IS_TRANS_PCI.
                        outComeInfo.DECISION_OPERATION_TIME = PublicClass.ToDateTime(dt_OutComeInfo.Rows[0]["Decision_Operation_Time"]);
                        outComeInfo.REMOTE_ECG_TRANSMISSION = dt_OutComeInfo.Rows[0]["Remote_ECG_Transmission"] == null ? "" : dt_OutComeInfo.Rows[0]["Remote_ECG_Transmission"].ToString();
                        outComeInfo.TRANS_ECG_TIME = PublicClass.ToDateTime(dt_OutComeInfo.Rows[0]["Trans_ECG_Time"]);
                        outComeInfo.TRANS_WAY = dt_OutComeInfo.Rows[0]["Trans_Way"] == null ? "" : dt_OutComeInfo.Rows[0]["Trans_Way"].ToString();
                        outComeInfo.AFTER_THROMBOLYSIS_RADIOGRAPHY = dt_OutComeInfo.Rows[0]["After_Thrombolysis_Radiography"] == null ? "" : dt_OutComeInfo.Rows[0]["After_Thrombolysis_Radiography"].ToString();
                        outComeInfo.START_RADIOGRAPHY_TIME = PublicClass.ToDateTime(dt_OutComeInfo.Rows[0]["Start_Radiography_Time"]);
                        // Transfer date, admitting department and reason are sent as stored.
                        outComeInfo.TRANSFER_DATE = PublicClass.ToDateTime(dt_OutComeInfo.Rows[0]["Transfer_Date"]);
                        outComeInfo.ADMISSION_DEPT = dt_OutComeInfo.Rows[0]["Admission_Dept"] == null ? "" : dt_OutComeInfo.Rows[0]["Admission_Dept"].ToString();
                        outComeInfo.TRANSFER_REASON = dt_OutComeInfo.Rows[0]["Transfer_Reason"] == null ? "" : dt_OutComeInfo.Rows[0]["Transfer_Reason"].ToString();
                        // Death time, cause code and description are read whatever OUTCOME_CODE
                        // holds.
                        outComeInfo.DEATH_TIME = PublicClass.ToDateTime(dt_OutComeInfo.Rows[0]["Death_Time"]);
                        outComeInfo.DEATH_CAUSE_CODE = dt_OutComeInfo.Rows[0]["Death_Cause_Code"] == null ? "" : dt_OutComeInfo.Rows[0]["Death_Cause_Code"].ToString();
                        outComeInfo.DEATH_CAUSE_DESC = dt_OutComeInfo.Rows[0]["Death_Cause_Desc"] == null ? "" : dt_OutComeInfo.Rows[0]["Death_Cause_Desc"].ToString();
                        outComeInfo.REMARK = dt_OutComeInfo.Rows[0]["Remark"] == null ? "" : dt_OutComeInfo.Rows[0]["Remark"].ToString();
                        // IS_JTYW/JTYWNAME, IS_KNYW/KNYWNAME and IS_PCSK9 with its name and dose
                        // follow the same flag-plus-detail pairing, all as text.
                        outComeInfo.IS_JTYW = dt_OutComeInfo.Rows[0]["IS_JTYW"] == null ? "" : dt_OutComeInfo.Rows[0]["IS_JTYW"].ToString();
                        outComeInfo.JTYWNAME = dt_OutComeInfo.Rows[0]["JTYWNAME"] == null ? "" : dt_OutComeInfo.Rows[0]["JTYWNAME"].ToString();
                        outComeInfo.IS_KNYW = dt_OutComeInfo.Rows[0]["IS_KNYW"] == null ? "" : dt_OutComeInfo.Rows[0]["IS_KNYW"].ToString();
                        outComeInfo.KNYWNAME = dt_OutComeInfo.Rows[0]["KNYWNAME"] == null ? "" : dt_OutComeInfo.Rows[0]["KNYWNAME"].ToString();
                        outComeInfo.IS_PCSK9 = dt_OutComeInfo.Rows[0]["IS_PCSK9"] == null ? "" : dt_OutComeInfo.Rows[0]["IS_PCSK9"].ToString();
                        outComeInfo.PCSK9_NAME = dt_OutComeInfo.Rows[0]["PCSK9_NAME"] == null ? "" : dt_OutComeInfo.Rows[0]["PCSK9_NAME"].ToString();
                        outComeInfo.PCSK9_DOSE = dt_OutComeInfo.Rows[0]["PCSK9_DOSE"] == null ? "" : dt_OutComeInfo.Rows[0]["PCSK9_DOSE"].ToString();
                        outComeInfo.MISSION_EDUCATION = dt_OutComeInfo.Rows[0]["Mission_Education"] == null ? "" : dt_OutComeInfo.Rows[0]["Mission_Education"].ToString();
                        outComeInfo.COVID19 = dt_OutComeInfo.Rows[0]["COVID19"] == null ? "" : dt_OutComeInfo.Rows[0]["COVID19"].ToString();
                        // The ARNI flag, dose, frequency and frequency range are separate text
                        // columns.
                        outComeInfo.IS_ARNI = dt_OutComeInfo.Rows[0]["IS_ARNI"] == null ? "" : dt_OutComeInfo.Rows[0]["IS_ARNI"].ToString();
                        outComeInfo.ARNI_DOSE = dt_OutComeInfo.Rows[0]["ARNI_DOSE"] == null ? "" : dt_OutComeInfo.Rows[0]["ARNI_DOSE"].ToString();
                        outComeInfo.ARNI_FREQUENCY = dt_OutComeInfo.Rows[0]["ARNI_FREQUENCY"] == null ? "" : dt_OutComeInfo.Rows[0]["ARNI_FREQUENCY"].ToString();
                        outComeInfo.ARNI_FREQUENCY_RANGE = dt_OutComeInfo.Rows[0]["ARNI_FREQUENCY_RANGE"] == null ? "" : dt_OutComeInfo.Rows[0]["ARNI_FREQUENCY_RANGE"].ToString();
                        // Lipoprotein with value and unit, then HbA1C with value, finish the
                        // outcome row.
                        outComeInfo.IS_LIPOPROTEIN = dt_OutComeInfo.Rows[0]["IS_LIPOPROTEIN"] == null ? "" : dt_OutComeInfo.Rows[0]["IS_LIPOPROTEIN"].ToString();
                        outComeInfo.LIPOPROTEIN_VALUE = dt_OutComeInfo.Rows[0]["LIPOPROTEIN_VALUE"] == null ? "" : dt_OutComeInfo.Rows[0]["LIPOPROTEIN_VALUE"].ToString();
                        outComeInfo.LIPOPROTEIN_UNIT = dt_OutComeInfo.Rows[0]["LIPOPROTEIN_UNIT"] == null ? "" : dt_OutComeInfo.Rows[0]["LIPOPROTEIN_UNIT"].ToString();
                        outComeInfo.IS_HbA1C = dt_OutComeInfo.Rows[0]["IS_HbA1C"] == null ? "" : dt_OutComeInfo.Rows[0]["IS_HbA1C"].ToString();
                        outComeInfo.HbA1C_VALUE = dt_OutComeInfo.Rows[0]["HbA1C_VALUE"] == null ? "" : dt_OutComeInfo.Rows[0]["HbA1C_VALUE"].ToString();

                    }

                    // Every section object is attached, even one whose table returned no rows, so
                    // the post always carries all five sections.
                    CCPCModel model = new CCPCModel();
                    model.RegisterInfo = registerInfo;
                    model.FirstAIDInfo = firstAIDInfo;
                    model.TreatmentInfo = treatmentInfo;
                    model.TreatmentPciInfo = treatmentPciInfo;
                    model.OutComeInfo = outComeInfo;

                    // content is filled by PostData and used only when the upload succeeds.
                    string content = string.Empty;
                    // A new HttpClient is created for this call. PostData on it takes the
                    // Config113 setting, the hospital's CCPC_AppID and CCPC_SecretKey (DBNull read
                    // as ""), and the model. It returns a ReturnModel and hands back a content
                    // string through the out parameter.
                    var client = new HttpClient();
                    ReturnModel returnModel = client.PostData(PublicClassForDataBase.Config113, dt_Hospital.Rows[0]["CCPC_AppID"] == null ? "" : dt_Hospital.Rows[0]["CCPC_AppID"].ToString(), dt_Hospital.Rows[0]["CCPC_SecretKey"] == null ? "" : dt_Hospital.Rows[0]["CCPC_SecretKey"].ToString(), model,out content);
                    // Success is an exact string match on "200". Any other code, including another
                    // 2xx value, takes the failure branch.
                    result = returnModel.ResultCode == "200" ? true : false;
                    if(result)
                    {
                        //上传成功确定日期
                        url = "api/service/T_Service_Patient/Update_CCPC_State";
                        // The update endpoint takes a list; here it holds exactly one DTO for this
                        // patient.
                        List<T_Service_PatientDTO> list = new List<T_Service_PatientDTO>();
                        T_Service_PatientDTO dto = new T_Service_PatientDTO();
                        dto.GUID = patientGuid;
                        // type from the caller becomes CCPC_State. The content string returned by
                        // PostData is saved as CCPC_Register_ID, so a later upload reads it back
                        // at the registration-ID check above and prefers it over the parameter.
                        dto.CCPC_State = type;
                        dto.CCPC_Register_ID = content;
                        // CreationDate, EditTime and RegisterTime are each set by a separate
                        // PublicClass.DateTimeNow() call.
                        dto.CreationDate = PublicClass.DateTimeNow();
                        dto.EditTime = PublicClass.DateTimeNow();
                        dto.RegisterTime = PublicClass.DateTimeNow();
                        list.Add(dto);
                        // The generic factory from the shared client library builds the Client
                        // through VisitFactory, and that Client posts the DTO list.
                        ClientFactory<T_Service_PatientDTO> httpClientFactory = new HttpClientFactory<T_Service_PatientDTO>(); 
                        Client<T_Service_PatientDTO> client1 = httpClientFactory.VisitFactory();
                        // result is overwritten by the local save outcome. A platform success
                        // followed by a failed save therefore returns false while flag stays 0 and
                        // message stays empty.
                        result = client1.Post(url, list).Success;
                    }
                    else
                    {
                        // flag 1 with a multi-line message holding the platform's result code,
                        // message and error text. No dialog is shown here, so presenting it is
                        // left to the caller.
                        flag = 1;
                        message = "上传数据失败！详细信息如下：" + Environment.NewLine + "返回码：" + returnModel.ResultCode + Environment.NewLine + "消息：" + returnModel.Message + Environment.NewLine + "错误消息：" + returnModel.Error;
                        // The same text is written to the error log under this form's caption.
                        PublicClass.WriteErrorLog(this.Text, "上传数据：" + Environment.NewLine + message);
                    }
                    #endregion
                }
                else
                {
                    // Hospital not found: flag 3 and a configuration hint, with no dialog and no
                    // log entry.
                    flag = 3;
                    message = "找不到当前医院信息，请检查接口配置。";
                    return false;
                }
                // Reached only after the upload branch. The value reflects both the remote result
                // code and, on success, the local save.
                return result;
            }
            catch (Exception ex)
            {
                // Any exception from the lookups, conversions, column access or either post ends
                // here with flag 4, a generic message for the user, and the full exception text
                // logged under the form's caption.
                flag = 4;
                message = "发生未知异常，请联系工程师。";
                PublicClass.WriteErrorLog(this.Text, "上传数据："+ Environment.NewLine + ex);
                return false;
            }
        }
        #endregion

    }
}
