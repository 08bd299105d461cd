namespace HL_FristAidPlatform_ChestPain_Interface_CCPC
{
    /// <summary>
    /// 首次接诊数据
    /// </summary>
    public class FirstAIDInfo
    {
        /// <summary>
        /// 患者住院号
        /// </summary>
        public string INPATIENT_ID { get; set; }

        /// <summary>
        /// 患者门诊号
        /// </summary>
        public string OUTPATIENT_ID { get; set; }

        /// <summary>
        /// 发病时间
        /// </summary>
        public string ATTACK_TIME { get; set; }

        /// <summary>
        /// 发病地址（省）
        /// </summary>
        public string PROVINCE { get; set; }

        /// <summary>
        /// 发病地址（市）
        /// </summary>
        public string CITY { get; set; }

        /// <summary>
        /// 发病地址（区）
        /// </summary>
        public string AREA { get; set; }

        /// <summary>
        /// 发病地址（其他）
        /// </summary>
        public string ATTACK_ADDRESS { get; set; }

        /// <summary>
        /// 呼吸次数
        /// </summary>
        public int RESPIRATION_RATE { get; set; }

        /// <summary>
        /// 脉率
        /// </summary>
        public int PULSE_RATE { get; set; }

        /// <summary>
        /// 心率
        /// </summary>
        public int HEART_RATE { get; set; }

        /// <summary>
        /// 血压
        /// </summary>
        public string BLOOD_PRESSURE { get; set; }

        /// <summary>
        /// 体温
        /// </summary>
        public string TEMPERATURE { get; set; }

        /// <summary>
        /// 窘迫情况描述
        /// </summary>
        public string DISTRESS_CASE_DETAIL { get; set; }

        /// <summary>
        /// 是否知道发病时间
        /// </summary>
        public string IS_NULL_ATTACK_DETAIL_TIME { get; set; } = "";

        /// <summary>
        /// 医保编码（原始值）
        /// </summary>
        public string MEDICAL_INSURANCE_NO { get; set; }

        /// <summary>
        /// 发病区域
        /// </summary>
        public string ATTACK_ZONE { get; set; } = "";

        /// <summary>
        /// 医保类型
        /// </summary>
        public string MEDICAL_INSURANCE_TYPE { get; set; } = "";

        /// <summary>
        /// 是否参加城乡重大疾病医疗保险
        /// </summary>
        public string SERIOUS_ILLNESS_INSURANCE { get; set; } = "";

        /// <summary>
        /// 意识状态
        /// </summary>
        public string CONSCIOUSNESS_TYPE { get; set; } = "";

        /// <summary>
        /// 窘迫情况
        /// </summary>
        public string DISTRESS_CASE { get; set; } = "";

        /// <summary>
        /// 患者来院方式代码
        /// </summary>
        public string CW_COMING_WAY_CODE { get; set; } = "";

        /// <summary>
        /// 120急救呼叫时间
        /// </summary>
        public string CW_120_HELP_TIME { get; set; }

        /// <summary>
        /// 120到达负责医院医疗单元大门的时间
        /// </summary>
        public string CW_120_ARRIVED_HOSPITAL_TIME { get; set; }

        /// <summary>
        /// 120急救人员第一次医疗接触患者的时间
        /// </summary>
        public string CW_120_FIRST_MC_TIME { get; set; }

        /// <summary>
        /// 120急救人员发现并记录患者心电图ST段抬高时间
        /// </summary>
        public string CW_120_FIRST_DOCTOR_TIME { get; set; }

        /// <summary>
        /// 120急救发现并记录患者心电图ST段抬高的医师姓名
        /// </summary>
        public string CW_120_FIRST_DOCTOR_NAME { get; set; }

        /// <summary>
        /// 120急救是否导管室直升
        /// </summary>
        public string CW_120_IS_DIRECT_CONDUIT_ROOM { get; set; }

        /// <summary>
        /// 120急救分站
        /// </summary>
        public string CW_120_AMBULANCE_DEPARTMENT { get; set; } = "";

        /// <summary>
        /// 120急救是否转院
        /// </summary>
        public string CW_120_IS_TRANS_HOSPITAL { get; set; } = "";

        /// <summary>
        /// 转院情况-转院方式
        /// </summary>
        public string CW_ZY_TRANS_TYPE { get; set; }

        /// <summary>
        /// 是否转运医院
        /// </summary>
        public string CW_ZY_IS_TRANS_HOSPITAL { get; set; }

        /// <summary>
        /// 转运医院名称
        /// </summary>
        public string CW_ZY_TRANS_HOSPITAL_NAME { get; set; }

        /// <summary>
        /// 转院情况-第一次医疗接触时间
        /// </summary>
        public string CW_ZY_FIRST_MC_TIME { get; set; }

        /// <summary>
        /// 转院情况-转出医院就诊时间
        /// </summary>
        public string CW_ZY_OUTHOSPITAL_VISIT_TIME { get; set; }

        /// <summary>
        /// 转院情况-转院发出时间
        /// </summary>
        public string CW_ZY_TRANSFER_TIME { get; set; }

        /// <summary>
        /// 转院情况-离开转出医院时间
        /// </summary>
        public string CW_ZY_LEAVE_OUTHOSPITAL_TIME { get; set; }

        /// <summary>
        /// 转院情况-到达医院时间
        /// </summary>
        public string CW_ZY_ARRIVED_HOSPITAL_TIME { get; set; }

        /// <summary>
        /// 转院情况-入院时间
        /// </summary>
        public string CW_ZY_ADMISSION_TIME { get; set; }

        /// <summary>
        /// 转院情况-转院过程医师姓名
        /// </summary>
        public string CW_ZY_FIRST_DOCTOR_NAME { get; set; }

        /// <summary>
        /// 转院情况-是否导管室直升
        /// </summary>
        public string CW_ZY_IS_DIRECT_CONDUIT_ROOM { get; set; }

        /// <summary>
        /// 自行来院-到达医院时间
        /// </summary>
        public string CW_ZXLY_ARRIVED_HOSPITAL_TIME { get; set; }

        /// <summary>
        /// 自行来院-第一次医疗接触时间
        /// </summary>
        public string CW_ZXLY_FIRST_MC_TIME { get; set; }

        /// <summary>
        /// 自行来院-第一次记录ST段抬高时间
        /// </summary>
        public string CW_ZXLY_FIRST_DOCTOR_TIME { get; set; }

        /// <summary>
        /// 自行来院-发现并记录ST段抬高医生姓名
        /// </summary>
        public string CW_ZXLY_FIRST_DOCTOR_NAME { get; set; }

        /// <summary>
        /// 院内发病-发病科室
        /// </summary>
        public string CW_YNFB_ATTACK_DEPARTMENT { get; set; }

        /// <summary>
        /// 院内发病-第一次医疗接触时间
        /// </summary>
        public string CW_YNFB_FIRST_MC_TIME { get; set; }

        /// <summary>
        /// 院内发病-离开发病科室时间
        /// </summary>
        public string CW_YNFB_LEAVE_DEPARTMENT_TIME { get; set; }

        /// <summary>
        /// 院内发病-发现并记录ST段抬高医师姓名
        /// </summary>
        public string CW_YNFB_FIRST_DOCTOR_NAME { get; set; }

        /// <summary>
        /// 筛查及评估
        /// </summary>
        public string SCREENING { get; set; }

        /// <summary>
        /// 溶栓禁忌症排查
        /// </summary>
        public string THROM_CONTRAINDICATION { get; set; }

        /// <summary>
        /// 是否进行溶栓治疗
        /// </summary>
        public string IS_THROMBOLYSIS { get; set; }

        /// <summary>
        /// 是否直接溶栓
        /// </summary>
        public string IS_DIRECT { get; set; }

        /// <summary>
        /// 溶栓治疗地点
        /// </summary>
        public string THROM_TREATMENT_PLACE { get; set; }

        /// <summary>
        /// 医师发出知情同意书时间
        /// </summary>
        public string START_AGREE_TIME { get; set; }

        /// <summary>
        /// 医师签署知情同意书时间
        /// </summary>
        public string SIGN_AGREE_TIME { get; set; }

        /// <summary>
        /// 溶栓开始时间
        /// </summary>
        public string THROM_START_TIME { get; set; }

        /// <summary>
        /// 溶栓结束时间
        /// </summary>
        public string THROM_END_TIME { get; set; }

        /// <summary>
        /// 溶栓药物类型
        /// </summary>
        public string THROM_DRUG_TYPE { get; set; }

        /// <summary>
        /// 溶栓药物代码
        /// </summary>
        public string THROM_DRUG_CODE { get; set; }

        /// <summary>
        /// 溶栓后是否再通
        /// </summary>
        public string IS_REPATENCY { get; set; }

        /// <summary>
        /// 急诊造影开始时间
        /// </summary>
        public string START_RADIOGRAPHY_TIME { get; set; }

        /// <summary>
        /// 急诊造影是否行PCI术
        /// </summary>
        public string IS_REPCI { get; set; }

        /// <summary>
        /// 开通血管时间（球囊开通或植入支架开通）
        /// </summary>
        public string OPERATION_TIME { get; set; }

        /// <summary>
        /// 罪犯血管
        /// </summary>
        public string HOSPITAL_POSITION { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string PATIENT_REMARK { get; set; }

        /// <summary>
        /// 窘迫情况-其他
        /// </summary>
        public string DISTRESS_CASE_OTHER { get; set; }
    }
}
