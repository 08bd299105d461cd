/*
 * Plain data carriers for patient, user and hospital records; they only hold values and have no
 * behaviour.
 */
using System;

namespace HL_FristAidPlatform_DTO
{
    public class T_Service_PatientDTO
    {
        public string GUID { get; set; }
        public int CCPC_State { get; set; }
        public string CCPC_Register_ID { get; set; }
        public DateTime CreationDate { get; set; }
        public DateTime EditTime { get; set; }
        public DateTime RegisterTime { get; set; }
    }

    public class T_SYS_UserDTO
    {
        public int ID { get; set; }
        public string FullName { get; set; }
    }

    public class T_Base_HospitalDTO
    {
        public string GUID { get; set; }
    }
}
