/*
 * Builds and parses the text frames exchanged with the device. GetSendPacketString writes an
 * outgoing frame as "@", a two-letter code, an optional body and "#". RecvSet takes the two-letter
 * head from positions 1–2 and the body that lies between it and the final character. _set_pkkind
 * then maps the head to Kind and sets IsPacket, and _set_pk decodes the body into the fields for
 * that kind. For relay-status, single-read and I2C-speed replies, decoding also writes into shared
 * state in Define. A parse exception clears IsPacket rather than propagating.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace IC
{
    class Packet
    {
        #region << DEFINE >>
        /// <summary>
        /// GetSendPacketString looks up a code by position with ElementAt((int)kind), so the
        /// members from RegMonTouch on must keep the same order as the entries in m_dicPacket;
        /// adding a kind to only one of them shifts every code after it.
        /// </summary>
        public enum Kinds
        {
            None = -1,
            RegMonTouch,
            RegMonDetails,
            RegSingleRead,
            RegSingleWrite,
            RegRead,
            RegWrite,
            RegReadBaseInfo,
            RegSwReset,
            RegReadI2cAddr,
            RegWriteI2cAddr,
            RegHwReset,
            HwReadRelayStatus,
            HwSetRelay,
            HwReadJigFwVer,
            HwReadJigLibVer,
            HwReadJigI2cSpeed,
            HwSetJigI2cSpeed,
        }
        #endregion

        #region << VARIABLE >>
        /// <summary>
        /// True only when the head was recognised and _set_pk decoded the body without an
        /// exception.
        /// </summary>
        private bool m_bPKData;
        private string m_sRecv;
        private Kinds m_PKKind;
        private string m_sHead;
        private string m_sData;
        private string m_sTouch;
        private int m_iRCnt;
        private string m_sRegData;
        private string m_sChipID;
        private string m_sSucc;
        private string m_sFWVer;
        private string m_sMakeDate;
        private string m_sFWTargetIC;
        private byte m_ch;
        private ushort m_senCnt;
        private ushort m_refCnt;
        private byte m_touchPer;
        private string m_jigLibVer;
        private UInt16 m_jigI2cSpeed;
        #endregion

        #region << PROPERTY >>
        public string JigLibVer
        {
            get
            {
                return m_jigLibVer;
            }
            set
            {
                m_jigLibVer = value;
            }
        }
        public bool IsPacket
        {
            get { return m_bPKData; }
        }
        public Kinds Kind
        {
            get { return m_PKKind; }
        }
        public byte Channel
        {
            get { return m_ch; }
        }
        // For Read
        public int RCount
        {
            // Holds the register count from a RegRead reply, or -1 when the device reported
            // failure (count "FF" or 0).
            get { return m_iRCnt; }
        }
        public string RegData
        {
            get { return m_sRegData; }
        }
        public string I2cAddr
        {
            get { return m_sChipID; }
        }
        public string Succ
        {
            get { return m_sSucc; }
        }
        public string Touch
        {
            get { return m_sTouch; }
        }
        public string FWVersion
        {
            get { return m_sFWVer; }
        }
        public string FWMakeDate
        {
            get { return m_sMakeDate; }
        }
        public string FWTargetIC
        {
            get { return m_sFWTargetIC; }
        }
        public ushort SenCount
        {
            get { return m_senCnt; }
        }
        public ushort RefCount
        {
            get { return m_refCnt; }
        }
        public byte TouchPer
        {
            get { return m_touchPer; }
            set { m_touchPer = value; }
        }
        // For Write ( Succ + 3byte-verify-read )
        public string[] VerifyResult { get; } = new string[3];
        #endregion

        #region << CONSTRUCTOR >>
        /// <summary>
        /// m_senCnt, m_refCnt and m_jigI2cSpeed stay 0 here, and m_jigLibVer stays null rather than
        /// "".
        /// </summary>
        public Packet()
        {
            m_bPKData = false;
            m_PKKind = Kinds.None;
            m_sRecv = "";
            m_sHead = "";
            m_sData = "";
            m_sTouch = "";
            m_ch = 0x00;
            m_iRCnt = 0;
            m_sRegData = "";
            m_sChipID = "";
            m_sSucc = "";
            m_sFWVer = "";
            m_sMakeDate = "";
            m_sFWTargetIC = "";
            m_touchPer = 0;
        }

        /// <summary>
        /// Exceptions from RecvSet's Substring calls are not caught, so a frame shorter than four
        /// characters throws out of this constructor.
        /// </summary>
        public Packet(string recvdata)
        {
            RecvSet(recvdata);
        }

        public Packet(Packet pk)
        {
            RecvSet(pk);
        }
        #endregion

        #region << STATIC METHOD >>
        /// <summary>
        /// Maps each two-letter frame code to its kind; _set_pkkind decodes the same codes with its
        /// own switch, so a new code must be added in both places.
        /// </summary>
        private static Dictionary<string, Kinds> m_dicPacket = new Dictionary<string, Kinds>()
        {
            {@"RT", Kinds.RegMonTouch},
            {@"RP", Kinds.RegMonDetails},
            {@"RX", Kinds.RegSingleRead},
            {@"RY", Kinds.RegSingleWrite},
            {@"RR", Kinds.RegRead},
            {@"RW", Kinds.RegWrite},
            {@"RA", Kinds.RegReadBaseInfo},
            {@"RI", Kinds.RegSwReset},
            {@"RC", Kinds.RegReadI2cAddr},
            {@"RH", Kinds.RegWriteI2cAddr},
            {@"RD", Kinds.RegHwReset},
            {@"HR", Kinds.HwReadRelayStatus},
            {@"HW", Kinds.HwSetRelay},
            {@"HF", Kinds.HwReadJigFwVer},
            {@"HL", Kinds.HwReadJigLibVer},
            {@"HD", Kinds.HwReadJigI2cSpeed},
            {@"HP", Kinds.HwSetJigI2cSpeed},
        };

        public static string GetSendPacketString(params object[] args)
        {
            Kinds kind = (Kinds)args[0]; // 0= kind, 1= content, 2= ...

            // Kinds.None (-1) makes ElementAt throw ArgumentOutOfRangeException.
            string sKey = m_dicPacket.ElementAt((int)kind).Key;

            string content = "";
            switch (kind)
            {
                case Kinds.RegSingleRead:
                case Kinds.RegSingleWrite:
                case Kinds.RegRead:
                case Kinds.RegWrite:
                case Kinds.RegWriteI2cAddr:
                case Kinds.HwSetRelay:
                case Kinds.HwSetJigI2cSpeed:
                    content = (string)args[1];
                    break;

                case Kinds.RegMonTouch:
                case Kinds.RegMonDetails:
                    // An args[1] that is not a bool throws InvalidCastException.
                    content = (bool)args[1] ? "E" : "D";
                    break;
            }

            return "@" + sKey + content + "#";
        }
        #endregion

        #region << PUBLIC METHOD >>
        /// <summary>
        /// The first character is not checked; only positions 1–2 choose the kind.
        /// </summary>
        public virtual void RecvSet(string recvdata)
        {
            m_sRecv = recvdata;
            m_sHead = m_sRecv.Substring(1, 2);
            _set_pkkind();

            // Skips the marker and the head (3 characters) and drops the final character. Example:
            // "@RC5A#" has length 6, so this is Substring(3, 2) = "5A".
            m_sData = m_sRecv.Substring(3, m_sRecv.Length - 2 - 2);
            _set_pk();
        }

        /// <summary>
        /// Copies every field from pk. VerifyResult is get-only, so its three elements are copied
        /// into this packet's own array rather than replacing the array.
        /// </summary>
        public virtual void RecvSet(Packet pk)
        {
            m_bPKData = pk.m_bPKData;
            m_PKKind = pk.m_PKKind;
            m_sRecv = pk.m_sRecv;
            m_sHead = pk.m_sHead;
            m_sData = pk.m_sData;
            m_sTouch = pk.m_sTouch;
            m_ch = pk.m_ch;
            m_touchPer = pk.m_touchPer;
            m_iRCnt = pk.m_iRCnt;
            m_sRegData = pk.m_sRegData;
            m_sChipID = pk.m_sChipID;
            m_sSucc = pk.m_sSucc;
            m_sFWVer = pk.m_sFWVer;
            m_sMakeDate = pk.m_sMakeDate;
            m_sFWTargetIC = pk.m_sFWTargetIC;
            m_senCnt = pk.m_senCnt;
            m_refCnt = pk.m_refCnt;
            m_jigLibVer = pk.m_jigLibVer;
            m_jigI2cSpeed = pk.m_jigI2cSpeed;
            pk.VerifyResult.CopyTo(VerifyResult, 0);

        }
        #endregion

        #region << PRIVATE METHOD >>
        /// <summary>
        /// On an unknown head, Kind is left unchanged and only IsPacket turns false, so IsPacket is
        /// the sole signal of an unrecognised frame.
        /// </summary>
        private void _set_pkkind()
        {
            m_bPKData = true;

            switch (m_sHead)
            {
                case @"RT":
                    m_PKKind = Kinds.RegMonTouch;
                    break;
                case @"RP":
                    m_PKKind = Kinds.RegMonDetails;
                    break;
                case @"RR":
                    m_PKKind = Kinds.RegRead;
                    break;
                case @"RW":
                    m_PKKind = Kinds.RegWrite;
                    break;
                case @"RX":
                    m_PKKind = Kinds.RegSingleRead;
                    break;
                case @"RY":
                    m_PKKind = Kinds.RegSingleWrite;
                    break;
                case @"RA":
                    m_PKKind = Kinds.RegReadBaseInfo;
                    break;
                case @"RI":
                    m_PKKind = Kinds.RegSwReset;
                    break;
                case @"RC":
                    m_PKKind = Kinds.RegReadI2cAddr;
                    break;
                case @"RH":
                    m_PKKind = Kinds.RegWriteI2cAddr;
                    break;
                case "RD":
                    m_PKKind = Kinds.RegHwReset;
                    break;
                case @"HR":
                    m_PKKind = Kinds.HwReadRelayStatus;
                    break;
                case @"HW":
                    m_PKKind = Kinds.HwSetRelay;
                    break;
                case @"HF":
                    m_PKKind = Kinds.HwReadJigFwVer;
                    break;
                case @"HL":
                    m_PKKind = Kinds.HwReadJigLibVer;
                    break;
                case @"HD":
                    m_PKKind = Kinds.HwReadJigI2cSpeed;
                    break;
                case @"HP":
                    m_PKKind = Kinds.HwSetJigI2cSpeed;
                    break;
                default:
                    m_bPKData = false;
                    break;
            }
        }
        /// <summary>
        /// Fields set before an exception keep their values; only IsPacket is reset in the catch.
        /// </summary>
        private void _set_pk()
        {
            try
            {
                switch (m_PKKind)
                {
                    case Kinds.RegMonTouch:
                        m_sTouch = m_sData;
                        break;
                    case Kinds.RegMonDetails:
                        // The body holds 12 hex digits: channel (2), sensor count (4), reference
                        // count (4) and touch percent (2). For example, "0301F401F432" gives
                        // channel 3, counts 500 and 500, and percent 50.
                        m_ch = Convert.ToByte(m_sData.Substring(0, 2), 16);
                        m_senCnt = Convert.ToUInt16(m_sData.Substring(2, 4), 16);
                        m_refCnt = Convert.ToUInt16(m_sData.Substring(6, 4), 16);
                        m_touchPer = Convert.ToByte(m_sData.Substring(10, 2), 16);
                        break;
                    case Kinds.RegReadI2cAddr:
                    case Kinds.RegWriteI2cAddr:
                        m_sChipID = m_sData.Substring(0, 2);
                        break;
                    case Kinds.RegRead:
                        // The first two hex digits are the count. "FF" parses to 255, which is
                        // positive, so it has to be caught by the string test. For example,
                        // "03AABBCC" gives RCount 3, Succ "S" and RegData "AABBCC".
                        m_iRCnt = Convert.ToInt16(m_sData.Substring(0, 2), 16);
                        if (m_sData.Substring(0, 2) == "FF" || m_iRCnt == 0)
                        {
                            m_iRCnt = -1;
                            m_sSucc = "F";
                        }
                        if (m_iRCnt > 0)
                        {
                            m_sSucc = "S";
                            m_sRegData = m_sData.Substring(2);
                        }
                        break;
                    case Kinds.RegWrite:
                        // The body has a one-character success flag followed by three 2-character
                        // verify values, so at least 7 characters. For example, "SAABBCC" gives
                        // Succ "S" and the values "AA", "BB" and "CC".
                        m_sSucc = m_sData.Substring(0, 1);
                        VerifyResult[0] = m_sData.Substring(1, 2);
                        VerifyResult[1] = m_sData.Substring(3, 2);
                        VerifyResult[2] = m_sData.Substring(5, 2);
                        break;
                    case Kinds.HwReadRelayStatus:
                        // The raw body is handed to the shared relay state in GV; this packet
                        // keeps no copy of it.
                        Define.GV.Relay.Set(m_sData);
                        break;
                    case Kinds.HwReadJigFwVer:
                        // The version is 5 characters and the make date 8; whatever follows the
                        // 13th character is the target IC.
                        m_sFWVer = m_sData.Substring(0, 5);
                        m_sMakeDate = m_sData.Substring(5, 8);
                        m_sFWTargetIC = m_sData.Substring(13);
                        break;
                    case Kinds.RegSingleRead:
                        m_sSucc = "S";
                        // The address and value (2 characters each) are stored in the shared
                        // register controller and forced into its register values.
                        Define.RegControl.OneByteAddr = m_sData.Substring(0, 2);
                        Define.RegControl.OneByteVal = m_sData.Substring(2, 2);

                        Define.RegControl.ForceSetVal(Define.RegControl.OneByteAddr, Define.RegControl.OneByteVal);
                        break;
                    case Kinds.HwReadJigLibVer:
                        m_jigLibVer = m_sData;
                        break;
                    case Kinds.HwReadJigI2cSpeed:
                    case Kinds.HwSetJigI2cSpeed:
                        // The whole body is read as one 16-bit hex number. Control.Invoke then
                        // runs the display delegate on the form's UI thread and blocks until it
                        // returns.
                        m_jigI2cSpeed = Convert.ToUInt16(m_sData, 16);
                        if (Define.FrmChangeI2cSpeed != null)
                        {
                            Define.FrmChangeI2cSpeed.Invoke(Define.GV.delDisplaySpeed, m_jigI2cSpeed);
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // The body is logged along with the exception so that the frame that failed to
                // parse can be identified.
                ADLib.SystemLog.ERROUT(string.Format("[Packet][_set_pk() : {0}]", m_sData));
                ADLib.SystemLog.ExceptionLog(ex);
                m_bPKData = false;
            }
        }
        #endregion
    }
}
