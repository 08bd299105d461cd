/*
 * Enumerations for how the patient screen opens, for critical-illness state and for treatment
 * stage, the last two with explicit numeric values.
 */
namespace HL_FristAidPlatform_Public.Enumerate
{
    /// <summary>患者主界面打开方式</summary>
    public enum PatientMainState
    {
        Audit
    }

    /// <summary>病危</summary>
    public enum EmergencyState
    {
        Yes = 0,
        No = 1,
        NoState = 2
    }

    /// <summary>救治状态</summary>
    public enum PatientStatus
    {
        院前 = 1,
        院内 = 2,
        出院 = 3,
        在途 = 4
    }
}
