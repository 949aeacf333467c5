/*
 * Holds the program-wide static state that forms and packet parsing share: channel-count
 * constants, the current login and COM port, queues for received text and parsed packets, monitor
 * data, the register controller and references to open forms. Packet decoding writes relay status
 * into GV and register values into RegControl here, and it calls the I2C speed form through
 * FrmChangeI2cSpeed only when that reference is non-null.
 */
using System;
using System.Collections.Generic;

namespace IC
{
    class Define
    {
        #region << STATIC VARIABLE >>
        private static volatile Class.GlobalVariables gv = new Class.GlobalVariables();

        /// <summary>
        /// Total channel count: the 12 touch channels plus one more channel, which sits at index 12
        /// (DM_CH_IDX), the last valid index.
        /// </summary>
        public const int MAX_CH_CNT = 13;
        public const int TOUCH_CH_CNT = 12;
        public const int DM_CH_IDX = 12;
        public const int TOUCH_OUT_REG_SZ = 3;
        #endregion

        #region << ENUM >>
        public enum LoginIds
        {
            /// <summary>
            /// None is -1 so that the real logins number from 0 upward.
            /// </summary>
            None = -1,
            Engineer,
            Test,
            Work,
            Admin,
            Maker,
        }
        #endregion

        #region << CONSTRUCTOR >>
        public Define() { }
        #endregion

        #region << PROPERTY >>
        public static LoginIds LoginId { get; set; }
        public static string ComPort { get; set; }
        public static string Version { get; } = "V1.31";
        #endregion

        #region << DELEGATE & EVENT >>
        public delegate void DelUpdateGraph(int ch);
        #endregion

        #region << STATIC PROPERTY >>
        public static Queue<string> RecvDataQue { get; } = new Queue<string>();
        public static Queue<Packet> RpkQue { get; } = new Queue<Packet>();
        public static MonitorData MonData { get; } = new MonitorData();
        public static FormLogin FrmLogin { get; set; }
        public static FormMain FrmMain { get; set; }
        public static Class.GlobalVariables GV { get { return gv; } }
        /// <summary>
        /// Public delegate field; it stays null until some form assigns a handler, so callers must
        /// check it before invoking.
        /// </summary>
        public static DelUpdateGraph delUpdateGraph;
        public static RegisterController RegControl { get; } = new RegisterController();
        public static FormChangeI2cSpeed FrmChangeI2cSpeed { get; set; }
        public static FormChangeI2cAddr FrmChangeI2cAddr { get; set; }
        #endregion
    }
}
