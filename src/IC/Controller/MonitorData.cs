/*
 * Keeps per-channel readings and writes two monitoring logs in the log folder under the startup
 * path. SetTouch unpacks 2-bit touch states from a hex string and logs a "touch" row. SetDetails
 * stores one channel's counts from a Packet on each call and writes a "details" row when the DM
 * channel arrives. Both rows read values through Define.MonData and are written only for the
 * logins checked in each method, and only while MonLogEnabled is set on Define.GV.
 */
namespace IC
{
    using System;
    using System.Threading;
    using System.Windows.Forms;
    using PelneMex;

    class MonitorData
    {
        private static Mutex m_TDMutex = new Mutex();

        private ChannelData[] m_Channel = new ChannelData[Define.MAX_CH_CNT];
        private byte channel;

        public ChannelData[] Channel
        {
            get => m_Channel;
            set => m_Channel = value;
        }

        public byte ChannelNo
        {
            set => channel = value;
            get => channel;
        }

        private PelneMex.MonitoringLog m_printSimple = new PelneMex.MonitoringLog();
        private PelneMex.MonitoringLog m_printDetails = new PelneMex.MonitoringLog();

        /// <summary>
        /// Every slot is filled here, so GetData and the setters never meet a null channel.
        /// </summary>
        public MonitorData()
        {
            for (int i = 0; i < Define.MAX_CH_CNT; i++)
            {
                m_Channel[i] = new ChannelData();
            }

            m_printSimple.PrefixFileName = "touch";
            m_printSimple.Path = Application.StartupPath + "\\log\\";

            string strTemp = "";
            for (int i = 0; i < Define.TOUCH_CH_CNT; i++)
            {
                strTemp += " CH" + (i + 1).ToString();
            }
            m_printSimple.HeaderText = strTemp;

            m_printDetails.PrefixFileName = "details";
            m_printDetails.Path = Application.StartupPath + "\\log\\";

            // The details header is built once, from the login in effect at construction. The DM
            // channel always gets sensing, reference and percent columns, while other channels get
            // their two count columns only for Admin, plus a percent column.
            strTemp = "";
            for (int i = 0; i < Define.MAX_CH_CNT; i++)
            {
                if (i == Define.DM_CH_IDX)
                {
                    strTemp += " DM_SEN_CNT";
                    strTemp += " DM_REF_CNT";
                    strTemp += " DM_TCH_PER(%)";
                }
                else
                {
                    if (Define.LoginId == Define.LoginIds.Admin)
                    {
                        strTemp += " CH" + (i + 1).ToString() + "_SEN_CNT";
                        strTemp += " CH" + (i + 1).ToString() + "_REF_CNT";
                    }

                    strTemp += " CH" + (i + 1).ToString() + "_TCH_PER(%)";
                }
            }
            m_printDetails.HeaderText = strTemp;
        }

        /// <summary>
        /// Only the array's own bounds apply, so an index outside 0..MAX_CH_CNT-1 throws.
        /// </summary>
        public ChannelData GetData(int channel)
        {
            return m_Channel[channel];
        }

        public void SetTouch(string touchStr)
        {
            try
            {
                byte val;
                string str = "";

                // Each byte is two hex characters and packs four channels at two bits each, lowest
                // bits first. "E4" (binary 11100100) gives channels 0–3 the states 0, 1, 2 and 3.
                for (int i = 0; i < Define.TOUCH_OUT_REG_SZ; i++)
                {
                    // A string shorter than 2 × TOUCH_OUT_REG_SZ characters throws here. The
                    // exception is logged, and channels decoded before the throw keep their new
                    // states.
                    val = Convert.ToByte(touchStr.Substring(i * 2, 2), 16);

                    for (int j = 0; j < 4; j++)
                    {
                        m_Channel[i * 4 + j].Touch = (byte)((val >> (j * 2)) & 0x03);
                    }
                }

                if (Define.LoginId == Define.LoginIds.Admin)
                {
                    for (int j = 0; j < Define.TOUCH_CH_CNT; j++)
                    {
                        str += " " + Define.MonData.Channel[j].Touch.ToString();
                    }

                    if (Define.GV.MonLogEnabled == true)
                        m_printSimple.Print(str);
                }
            }
            catch(Exception ex)
            {
                PelneMex.SystemLog.ExceptionLog(ex);
            }
        }

        public void SetDetails(Packet rpk)
        {
            try
            {
                // Locks on the instance so that concurrent callers of SetDetails update a channel
                // and build a row one at a time.
                lock (this)
                {
                    channel = rpk.Channel;

                    m_Channel[channel].SenCount = rpk.SenCount;
                    m_Channel[channel].RefCount = rpk.RefCount;
                    // The raw value is scaled by 0.05, so 412 gives 20.6 percent. The float cast
                    // keeps single precision, and the log prints two decimals.
                    m_Channel[channel].Percent = (float)(rpk.TouchPer * 0.05);

                    if (Define.LoginId == Define.LoginIds.Admin || Define.LoginId == Define.LoginIds.Maker)
                    {
                        // A row is written only when the DM channel's packet arrives, so each row
                        // holds the latest value of every channel at that moment.
                        if (channel == Define.DM_CH_IDX)
                        {
                            string str = "";
                            for (int i = 0; i < Define.MAX_CH_CNT; i++)
                            {
                                if (Define.LoginId == Define.LoginIds.Admin)
                                {
                                    str += " " + Define.MonData.Channel[i].SenCount.ToString();
                                    str += " " + Define.MonData.Channel[i].RefCount.ToString();
                                }

                                str += " " + Define.MonData.Channel[i].Percent.ToString("F2");
                            }

                            if (Define.GV.MonLogEnabled == true)
                                m_printDetails.Print(str);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                PelneMex.SystemLog.ExceptionLog(ex);
            }
        }
    }
}
