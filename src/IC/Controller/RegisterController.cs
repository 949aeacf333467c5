/*
 * Builds the map of the touch IC's 8-bit registers, keyed by two-digit hex address. Each entry
 * records a read-only flag, an EEPROM flag (false for every entry here), a name and eight bit
 * labels, with empty strings for unnamed bits. The constructor runs RegistRegisters, which fills
 * the map, applies SetBitEnabled and then stores the register count. SetBitEnabled must run after
 * the entries exist because it indexes them by key, and for non-Admin logins it enables only the
 * four named bits of registers 09, 0B, 0D and 0F.
 */
namespace IC
{
    using PelneMex;

    class RegisterController : RegisterCotrollerBase
    {
        public RegisterController()
        {
            RegistRegisters();
        }

        /// <summary>
        /// Registers 29 addresses in ascending order: 00–0F, 13–17, 20–21 and 3B–40. Addresses 00,
        /// 01 and everything from 13 up are flagged read-only, and 02–0F are writable.
        /// </summary>
        public override void RegistRegisters()
        {
            // The labels name six chip-ID bits followed by two cut-number bits.
            m_dicReg["00"]
                = new SingleRegister(
                addr: "00"
                , isRdOnly: true
                , isEEPROM: false
                , name: "CUT_ID"
                , bitName: new string[]
                {
                    "CHIP_ID_5",
                    "CHIP_ID_4",
                    "CHIP_ID_3",
                    "CHIP_ID_2",
                    "CHIP_ID_1",
                    "CHIP_ID_0",
                    "CUT_NUMBER_1",
                    "CUT_NUMBER_0"
                });

            // The first label is empty, which leaves a 7-bit host address in the remaining seven
            // entries.
            m_dicReg["01"]
                = new SingleRegister(
                addr: "01"
                , isRdOnly: true
                , isEEPROM: false
                , name: "HOST_ADDR"
                , bitName: new string[]
                {
                    "",
                    "HOST_ADDRESS_6",
                    "HOST_ADDRESS_5",
                    "HOST_ADDRESS_4",
                    "HOST_ADDRESS_3",
                    "HOST_ADDRESS_2",
                    "HOST_ADDRESS_1",
                    "HOST_ADDRESS_0"
                });

            // SENSITIVITY1–6 (02–07) each pack two channels. The first four labels belong to the
            // even channel (an HL flag and a 3-bit M field) and the last four to the odd one, so
            // 02 covers CH2 and CH1.
            m_dicReg["02"]
                = new SingleRegister(
                addr: "02"
                , isRdOnly: false
                , isEEPROM: false
                , name: "SENSITIVITY1"
                , bitName: new string[]
                {
                    "CH2HL",
                    "CH2M_2",
                    "CH2M_1",
                    "CH2M_0",
                    "CH1HL",
                    "CH1M_2",
                    "CH1M_1",
                    "CH1M_0"
                });

            m_dicReg["03"]
                = new SingleRegister(
                addr: "03"
                , isRdOnly: false
                , isEEPROM: false
                , name: "SENSITIVITY2"
                , bitName: new string[]
                {
                    "CH4HL",
                    "CH4M_2",
                    "CH4M_1",
                    "CH4M_0",
                    "CH3HL",
                    "CH3M_2",
                    "CH3M_1",
                    "CH3M_0"
                });

            m_dicReg["04"]
                = new SingleRegister(
                addr: "04"
                , isRdOnly: false
                , isEEPROM: false
                , name: "SENSITIVITY3"
                , bitName: new string[]
                {
                    "CH6HL",
                    "CH6M_2",
                    "CH6M_1",
                    "CH6M_0",
                    "CH5HL",
                    "CH5M_2",
                    "CH5M_1",
                    "CH5M_0"
                });

            m_dicReg["05"]
                = new SingleRegister(
                addr: "05"
                , isRdOnly: false
                , isEEPROM: false
                , name: "SENSITIVITY4"
                , bitName: new string[]
                {
                    "CH8HL",
                    "CH8M_2",
                    "CH8M_1",
                    "CH8M_0",
                    "CH7HL",
                    "CH7M_2",
                    "CH7M_1",
                    "CH7M_0"
                });

            m_dicReg["06"]
                = new SingleRegister(
                 addr: "06"
                , isRdOnly: false
                , isEEPROM: false
                , name: "SENSITIVITY5"
                , bitName: new string[]
                {
                    "CH10HL",
                    "CH10M_2",
                    "CH10M_1",
                    "CH10M_0",
                    "CH9HL",
                    "CH9M_2",
                    "CH9M_1",
                    "CH9M_0"
                });

            // This is the last sensitivity register; 02–07 give six registers × 2 channels = 12
            // channels.
            m_dicReg["07"]
                = new SingleRegister(
                addr: "07"
                , isRdOnly: false
                , isEEPROM: false
                , name: "SENSITIVITY6"
                , bitName: new string[]
                {
                    "CH12HL",
                    "CH12M_2",
                    "CH12M_1",
                    "CH12M_0",
                    "CH11HL",
                    "CH11M_2",
                    "CH11M_1",
                    "CH11M_0"
                });

            // CTRL1 labels a single MS bit, two 2-bit fields FTC and ILC, and a 3-bit RTC field: 1
            // + 2 + 2 + 3 = 8.
            m_dicReg["08"]
                = new SingleRegister(
                addr: "08"
                , isRdOnly: false
                , isEEPROM: false
                , name: "CTRL1"
                , bitName: new string[]
                {
                    "MS",
                    "FTC_1",
                    "FTC_0",
                    "ILC_1",
                    "ILC_0",
                    "RTC_2",
                    "RTC_1",
                    "RTC_0"
                });

            // Only the last four labels are named (SRST, SLEEP and a 2-bit MFM_SEL). SetBitEnabled
            // turns off the four unnamed entries for non-Admin logins.
            m_dicReg["09"]
                = new SingleRegister(
                addr: "09"
                , isRdOnly: false
                , isEEPROM: false
                , name: "CTRL2"
                , bitName: new string[]
                {
                    "",
                    "",
                    "",
                    "",
                    "SRST",
                    "SLEEP",
                    "MFM_SEL_1",
                    "MFM_SEL_0"
                });

            // REF_RST1 and REF_RST2 form a 12-channel mask: 0A labels CH8 down to CH1, and 0B
            // labels CH12 down to CH9 in its last four entries.
            m_dicReg["0A"]
                = new SingleRegister(
                addr: "0A"
                , isRdOnly: false
                , isEEPROM: false
                , name: "REF_RST1"
                , bitName: new string[]
                {
                    "CH8",
                    "CH7",
                    "CH6",
                    "CH5",
                    "CH4",
                    "CH3",
                    "CH2",
                    "CH1"
                });

            // Its four empty entries are disabled for non-Admin logins, as in 09.
            m_dicReg["0B"]
                = new SingleRegister(
                addr: "0B"
                , isRdOnly: false
                , isEEPROM: false
                , name: "REF_RST2"
                , bitName: new string[]
                {
                    "",
                    "",
                    "",
                    "",
                    "CH12",
                    "CH11",
                    "CH10",
                    "CH9"
                });

            // CH_HOLD1/2 and the CAL_HOLD pair at 0E–0F use the same 8 + 4 channel split as
            // REF_RST.
            m_dicReg["0C"]
                = new SingleRegister(
                addr: "0C"
                , isRdOnly: false
                , isEEPROM: false
                , name: "CH_HOLD1"
                , bitName: new string[]
                {
                    "CH8",
                    "CH7",
                    "CH6",
                    "CH5",
                    "CH4",
                    "CH3",
                    "CH2",
                    "CH1"
                });

            // This is the second half of the hold mask; SetBitEnabled handles its empty entries
            // the same way as 0B.
            m_dicReg["0D"]
                = new SingleRegister(
                addr: "0D"
                , isRdOnly: false
                , isEEPROM: false
                , name: "CH_HOLD2"
                , bitName: new string[]
                {
                    "",
                    "",
                    "",
                    "",
                    "CH12",
                    "CH11",
                    "CH10",
                    "CH9"
                });

            // Uses the same 8-channel half as 0C, for the calibration hold.
            m_dicReg["0E"]
                = new SingleRegister(
                addr: "0E"
                , isRdOnly: false
                , isEEPROM: false
                , name: "CAL_HOLD1"
                , bitName: new string[]
                {
                    "CH8",
                    "CH7",
                    "CH6",
                    "CH5",
                    "CH4",
                    "CH3",
                    "CH2",
                    "CH1"
                });

            // This is the last register that SetBitEnabled touches; its four empty entries stay
            // disabled for non-Admin logins.
            m_dicReg["0F"]
                = new SingleRegister(
                addr: "0F"
                , isRdOnly: false
                , isEEPROM: false
                , name: "CAL_HOLD2"
                , bitName: new string[]
                {
                    "",
                    "",
                    "",
                    "",
                    "CH12",
                    "CH11",
                    "CH10",
                    "CH9"
                });

            // Addresses 10–12 are skipped. TEST is flagged read-only and labels only its last two
            // entries.
            m_dicReg["13"]
                = new SingleRegister(
                addr: "13"
                , isRdOnly: true
                , isEEPROM: false
                , name: "TEST"
                , bitName: new string[]
                {
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "TEST_EN1",
                    "TEST_EN0"
                });

            // SEN_CNT1 and SEN_CNT2 split one count by their labels: 14 holds SEN_CNT_7..0 and 15
            // holds SEN_CNT_13..8, so the labels describe a 14-bit value from 0 to 16383.
            m_dicReg["14"]
                = new SingleRegister(
                addr: "14"
                , isRdOnly: true
                , isEEPROM: false
                , name: "SEN_CNT1"
                , bitName: new string[]
                {
                    "SEN_CNT_7",
                    "SEN_CNT_6",
                    "SEN_CNT_5",
                    "SEN_CNT_4",
                    "SEN_CNT_3",
                    "SEN_CNT_2",
                    "SEN_CNT_1",
                    "SEN_CNT_0"
                });

            // The first two entries are unnamed because only bits 13..8 remain. By the labels,
            // 0x12 here with 0x34 in 14 names 0x1234 = 4660.
            m_dicReg["15"]
                = new SingleRegister(
                addr: "15"
                , isRdOnly: true
                , isEEPROM: false
                , name: "SEN_CNT2"
                , bitName: new string[]
                {
                    "",
                    "",
                    "SEN_CNT_13",
                    "SEN_CNT_12",
                    "SEN_CNT_11",
                    "SEN_CNT_10",
                    "SEN_CNT_9",
                    "SEN_CNT_8"
                });

            // DUMMY_CNT1/2 use the same 8 + 6 split as the sensing count.
            m_dicReg["16"]
                = new SingleRegister(
                addr: "16"
                , isRdOnly: true
                , isEEPROM: false
                , name: "DUMMY_CNT1"
                , bitName: new string[]
                {
                    "DUMMY_CNT_7",
                    "DUMMY_CNT_6",
                    "DUMMY_CNT_5",
                    "DUMMY_CNT_4",
                    "DUMMY_CNT_3",
                    "DUMMY_CNT_2",
                    "DUMMY_CNT_1",
                    "DUMMY_CNT_0"
                });

            // As with 15, the top two entries are unnamed.
            m_dicReg["17"]
                = new SingleRegister(
                addr: "17"
                , isRdOnly: true
                , isEEPROM: false
                , name: "DUMMY_CNT2"
                , bitName: new string[]
                {
                    "",
                    "",
                    "DUMMY_CNT_13",
                    "DUMMY_CNT_12",
                    "DUMMY_CNT_11",
                    "DUMMY_CNT_10",
                    "DUMMY_CNT_9",
                    "DUMMY_CNT_8"
                });

            // Addresses 18–1F are skipped. ERROR_PERCENT labels all eight entries as one 8-bit
            // value.
            m_dicReg["20"]
                = new SingleRegister(
                addr: "20"
                , isRdOnly: true
                , isEEPROM: false
                , name: "ERROR_PERCENT"
                , bitName: new string[]
                {
                    "ERROR_PERCENT_7",
                    "ERROR_PERCENT_6",
                    "ERROR_PERCENT_5",
                    "ERROR_PERCENT_4",
                    "ERROR_PERCENT_3",
                    "ERROR_PERCENT_2",
                    "ERROR_PERCENT_1",
                    "ERROR_PERCENT_0"
                });

            // SAFE_PERCENT uses the same full 8-bit labelling, and 22–3A are skipped after it.
            m_dicReg["21"]
                = new SingleRegister(
                addr: "21"
                , isRdOnly: true
                , isEEPROM: false
                , name: "SAFE_PERCENT"
                , bitName: new string[]
                {
                    "SAFE_PERCENT_7",
                    "SAFE_PERCENT_6",
                    "SAFE_PERCENT_5",
                    "SAFE_PERCENT_4",
                    "SAFE_PERCENT_3",
                    "SAFE_PERCENT_2",
                    "SAFE_PERCENT_1",
                    "SAFE_PERCENT_0"
                });

            // LOCK_FLAG labels all eight entries as one read-only field.
            m_dicReg["3B"]
                = new SingleRegister(
                addr: "3B"
                , isRdOnly: true
                , isEEPROM: false
                , name: "LOCK_FLAG"
                , bitName: new string[]
                {
                    "LOCK_FLAG_7",
                    "LOCK_FLAG_6",
                    "LOCK_FLAG_5",
                    "LOCK_FLAG_4",
                    "LOCK_FLAG_3",
                    "LOCK_FLAG_2",
                    "LOCK_FLAG_1",
                    "LOCK_FLAG_0"
                });

            // TEST_CLK_SEL labels a 4-bit SEN_CLK_OUT_SEL field, one unnamed entry, T_DEG_OUT and
            // a 2-bit SYS_CLK_OUT_SEL: 4 + 1 + 1 + 2 = 8.
            m_dicReg["3C"]
                = new SingleRegister(
                addr: "3C"
                , isRdOnly: true
                , isEEPROM: false
                , name: "TEST_CLK_SEL"
                , bitName: new string[]
                {
                    "SEN_CLK_OUT_SEL_3",
                    "SEN_CLK_OUT_SEL_2",
                    "SEN_CLK_OUT_SEL_1",
                    "SEN_CLK_OUT_SEL_0",
                    "",
                    "T_DEG_OUT",
                    "SYS_CLK_OUT_SEL_1",
                    "SYS_CLK_OUT_SEL_0"
                });

            // BIST_START names four start bits in its last four entries. It is flagged read-only,
            // and SetBitEnabled leaves it alone.
            m_dicReg["3D"]
                = new SingleRegister(
                addr: "3D"
                , isRdOnly: true
                , isEEPROM: false
                , name: "BIST_START"
                , bitName: new string[]
                {
                    "",
                    "",
                    "",
                    "",
                    "BIST4_START",
                    "BIST3_START",
                    "BIST2_START",
                    "BIST1_START"
                });

            // BIST_RESULT labels a 3-bit CNT0_RESULT field (indices 3..1) and three BIST result
            // bits, with two unnamed entries.
            m_dicReg["3E"]
                = new SingleRegister(
                addr: "3E"
                , isRdOnly: true
                , isEEPROM: false
                , name: "BIST_RESULT"
                , bitName: new string[]
                {
                    "",
                    "CNT0_RESULT_3",
                    "CNT0_RESULT_2",
                    "CNT0_RESULT_1",
                    "",
                    "BIST3_RESULT",
                    "BIST2_RESULT",
                    "BIST1_RESULT"
                });

            // The first two labels are JITT_NUM_9 and JITT_NUM_8, the top bits of the jitter count
            // whose bits 7..0 sit in 40. The rest are a 4-bit PCNT option and a 2-bit check
            // period.
            m_dicReg["3F"]
                = new SingleRegister(
                addr: "3F"
                , isRdOnly: true
                , isEEPROM: false
                , name: "BIST_JITT_OPT"
                , bitName: new string[]
                {
                    "JITT_NUM_9",
                    "JITT_NUM_8",
                    "JITT_PCNT_OPT_3",
                    "JITT_PCNT_OPT_2",
                    "JITT_PCNT_OPT_1",
                    "JITT_PCNT_OPT_0",
                    "JITT_CHK_PRD_1",
                    "JITT_CHK_PRD_0"
                });

            // Together with the two bits in 3F, the labels describe a 10-bit jitter count from 0
            // to 1023.
            m_dicReg["40"]
                = new SingleRegister(
                addr: "40"
                , isRdOnly: true
                , isEEPROM: false
                , name: "BIST_JITT_NUM"
                , bitName: new string[]
                {
                    "JITT_NUM_7",
                    "JITT_NUM_6",
                    "JITT_NUM_5",
                    "JITT_NUM_4",
                    "JITT_NUM_3",
                    "JITT_NUM_2",
                    "JITT_NUM_1",
                    "JITT_NUM_0"
                });

            // This must follow the registrations above, because SetBitEnabled reads entries 09,
            // 0B, 0D and 0F by key.
            SetBitEnabled();

            // The count is taken after every assignment, so it counts all keys present. The 29
            // addresses above give 29 unless the map already held other keys.
            m_iTotalRegCnt = m_dicReg.Count;
        }

        /// <summary>
        /// Only non-Admin logins are restricted; for Admin, BitEnabled stays whatever the entries
        /// already hold.
        /// </summary>
        public override void SetBitEnabled()
        {
            if (Define.LoginId != Define.LoginIds.Admin)
            {
                // Each array lines up with the eight labels: false for the four empty entries and
                // true for the four named ones.
                m_dicReg["09"].BitEnabled = new bool[] { false, false, false, false, true, true, true, true };
                m_dicReg["0B"].BitEnabled = new bool[] { false, false, false, false, true, true, true, true };
                m_dicReg["0D"].BitEnabled = new bool[] { false, false, false, false, true, true, true, true };
                m_dicReg["0F"].BitEnabled = new bool[] { false, false, false, false, true, true, true, true };
            }
        }
    }
}
