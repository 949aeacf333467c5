/*
 * Holds the jig's firmware, firmware-library and hardware settings. SetFWInfo and SetFWLibInfo
 * slice fixed-width text fields, while the chip ID, I2C speed and monitor upload speed are parsed
 * from hexadecimal strings. The parameterless constructor runs Clear to set defaults, and Set and
 * the copy constructor copy every field from another instance.
 */
using System;

namespace Class.Data
{
    class JigInfo
    {
        // Offset
        private const int C_OFFSET_FW_VER = 0x00;
        /// <summary>
        /// Each offset is the previous offset plus the previous size. The version takes 0–4, the
        /// make date starts at 5 (0 + 5) and runs 8 characters, and the target IC text starts at 13
        /// (5 + 8) and runs to the end.
        /// </summary>
        private const int C_OFFSET_FW_MKDATE = C_OFFSET_FW_VER + C_SZ_FW_VER;
        private const int C_OFFSET_FW_TARGETIC = C_OFFSET_FW_MKDATE + C_SZ_FW_MKDATE;

        // Size
        private const int C_SZ_FW_VER = 5;
        private const int C_SZ_FW_MKDATE = 8;

        // Fw lib

        // Offset
        private const int C_OFFSET_FWLIB_VER = 0x00;
        private const int C_OFFSET_FWLIB_MKDATE = C_OFFSET_FWLIB_VER + C_SZ_FWLIB_VER;

        // Size
        private const int C_SZ_FWLIB_VER = 5;
        private const int C_SZ_FWLIB_MKDATE = 8;

        private string m_sFWVer = "";
        private string m_sMakeDate = "";
        private string m_sFWTargetIC = "";

        private byte m_iChipID;
        private int m_iMonDataUpSpeed;
        private bool m_bNewJig;

        private string m_sFWLibVer = "";
        private string m_sFWLibMakeDate = "";
        private int m_iJigI2CSpd;

        public string Version
        {
            get => m_sFWVer;
            set => m_sFWVer = value;
        }

        public string MakeDate
        {
            get => m_sMakeDate;
            set => m_sMakeDate = value;
        }

        public string TargetIC
        {
            get => m_sFWTargetIC;
            set => m_sFWTargetIC = value;
        }

        public byte ChipID
        {
            get => m_iChipID;
            set => m_iChipID = value;
        }

        public int MonDataUpSpeed
        {
            get => m_iMonDataUpSpeed;
            set => m_iMonDataUpSpeed = value;
        }

        public bool IsNewJig
        {
            get => m_bNewJig;
            set => m_bNewJig = value;
        }

        public string LibVersion
        {
            get => m_sFWLibVer;
            set => m_sFWLibVer = value;
        }

        public string LibMakeDate
        {
            get => m_sFWLibMakeDate;
            set => m_sFWLibMakeDate = value;
        }

        public int JigI2CSpd
        {
            get => m_iJigI2CSpd;
            set => m_iJigI2CSpd = value;
        }

        public JigInfo()
        {
            Clear();
        }

        public JigInfo(JigInfo ji)
        {
            Set(ji);
        }

        public void Clear()
        {
            m_sFWVer = "";
            m_sMakeDate = "";
            m_sFWTargetIC = "";
            // The chip ID default is 0x58, not zero, so a cleared object reports that value until
            // SetJigChipID succeeds.
            m_iChipID = 0x58;
            m_iMonDataUpSpeed = 0;
            m_bNewJig = false;
            m_sFWLibVer = "";
            m_sFWLibMakeDate = "";
            m_iJigI2CSpd = 0;
        }

        /// <summary>
        /// Copies field by field, and a null argument throws. Strings are immutable, so the two
        /// objects can share them.
        /// </summary>
        public void Set(JigInfo ji)
        {
            m_sFWVer = ji.m_sFWVer;
            m_sMakeDate = ji.m_sMakeDate;
            m_sFWTargetIC = ji.m_sFWTargetIC;
            m_iChipID = ji.m_iChipID;
            m_iMonDataUpSpeed = ji.m_iMonDataUpSpeed;
            m_bNewJig = ji.m_bNewJig;

            m_sFWLibVer = ji.m_sFWLibVer;
            m_sFWLibMakeDate = ji.m_sFWLibMakeDate;
            m_iJigI2CSpd = ji.m_iJigI2CSpd;
        }

        /// <summary>
        /// Nothing is caught here: null throws, and text shorter than 13 characters throws at the
        /// date slice after the version has already been replaced. For "V1.00ABCDEFGHIC16" the
        /// version is "V1.00", the date is "ABCDEFGH" and the target IC is "IC16".
        /// </summary>
        public void SetFWInfo(string data)
        {
            m_sFWVer = data.Substring(C_OFFSET_FW_VER, C_SZ_FW_VER);
            m_sMakeDate = data.Substring(C_OFFSET_FW_MKDATE, C_SZ_FW_MKDATE);
            m_sFWTargetIC = data.Substring(C_OFFSET_FW_TARGETIC);
        }
        /// <summary>
        /// Uses the same 5-then-8 layout but reads no trailing field, so characters after index 12
        /// are ignored. Shorter text throws uncaught.
        /// </summary>
        public void SetFWLibInfo(string data)
        {
            m_sFWLibVer = data.Substring(C_OFFSET_FWLIB_VER, C_SZ_FWLIB_VER);
            m_sFWLibMakeDate = data.Substring(C_OFFSET_FWLIB_MKDATE, C_SZ_FWLIB_MKDATE);
        }

        public void SetJigChipID(string data)
        {
            try
            {
                // Parses hexadecimal, so "3A" gives 58. On a parse error the exception is logged
                // and the previous chip ID stays.
                m_iChipID = Convert.ToByte(data, 16);
            }
            catch(Exception ex)
            {
                PelneMex.SystemLog.ExceptionLog(ex);
            }
        }

        public void SetJigI2cSpeed(string data)
        {
            try
            {
                // Convert.ToInt16 with base 16 reads four hex digits as two's complement, so
                // "0190" gives 400 but "FFFF" gives -1. A failure is logged and the old speed
                // stays.
                m_iJigI2CSpd = Convert.ToInt16(data, 16);
            }
            catch (Exception ex)
            {
                PelneMex.SystemLog.ExceptionLog(ex);
            }
        }

        public void SetMonDataUpSpeed(string data)
        {
            try
            {
                // Uses the same hex rule, so "0064" gives 100, and a parse failure keeps the
                // previous value.
                m_iMonDataUpSpeed = Convert.ToInt16(data, 16);
            }
            catch(Exception ex)
            {
                PelneMex.SystemLog.ExceptionLog(ex);
            }
        }
    }
}
