/*
 * Mirrors the jig's relay lines as flags. Set(string) decodes a hexadecimal status value bit by
 * bit, and GetHWStr encodes the current flags back into two hex digits. Clear, Set(Relay) and the
 * constructors reset or copy all six flags.
 */
using System;

namespace Class.Data
{
    class Relay
    {
        /// <summary>
        /// Each line owns one bit: I2C enable 0x01, VDD 0x02, I2C 0x04 and reset 0x08, while 0x80
        /// marks a new jig.
        /// </summary>
        private const int VAL_ALL_RELAY_OFF = 0;
        private const int VAL_I2C_EN = 1;
        private const int VAL_VDD = 2;
        private const int VAL_I2C = 4;
        private const int VAL_RST = 8;
        private const int VAL_NEW_JIG = 0x80;

        private bool m_i2cEn = false;    // I2C enable
        private bool m_vdd = false;      // VDD
        private bool m_i2c = false;      // I2C master SCL/SDA
        private bool m_reset = false;    // RST
        private bool m_relay = false;    // all relay
        private bool m_isNewJig = false;

        public bool HwI2cEn
        {
            get => m_i2cEn;
            set => m_i2cEn = value;
        }

        public bool HwVdd
        {
            get => m_vdd;
            set => m_vdd = value;
        }

        public bool HwI2c
        {
            get => m_i2c;
            set => m_i2c = value;
        }

        public bool HwReset
        {
            get => m_reset;
            set => m_reset = value;
        }

        public bool HwRelay
        {
            get => m_relay;
            set => m_relay = value;
        }

        public bool HwIsNewJig
        {
            get => m_isNewJig;
            set => m_isNewJig = value;
        }

        public Relay()
        {
            Clear();
        }

        public Relay(Relay hwinfo)
        {
            Set(hwinfo);
        }

        public void Clear()
        {
            m_i2cEn = false;
            m_vdd = false;
            m_i2c = false;
            m_reset = false;
            m_relay = false;
            m_isNewJig = false;
        }

        public void Set(Relay hwinfo)
        {
            m_i2cEn = hwinfo.m_i2cEn;
            m_vdd = hwinfo.m_vdd;
            m_i2c = hwinfo.m_i2c;
            m_reset = hwinfo.m_reset;
            m_relay = hwinfo.m_relay;
            m_isNewJig = hwinfo.m_isNewJig;
        }

        public void Set(string data)
        {
            try
            {
                // The whole value is parsed before any flag changes, so a bad string leaves every
                // flag as it was and is only logged. For "8D" (0x8D = 141), I2C enable, I2C, reset
                // and new-jig become true and VDD becomes false.
                int val = Convert.ToInt16(data, 16);

                m_i2cEn = (val & VAL_I2C_EN) == VAL_I2C_EN;
                m_vdd = (val & VAL_VDD) == VAL_VDD;
                m_i2c = (val & VAL_I2C) == VAL_I2C;
                m_reset = (val & VAL_RST) == VAL_RST;
                // HwRelay is not touched here; it changes only through its setter, Clear or
                // Set(Relay).
                m_isNewJig = (val & VAL_NEW_JIG) == VAL_NEW_JIG;
            }
            catch (Exception ex)
            {
                PelneMex.SystemLog.ExceptionLog(ex);
            }
        }

        /// <summary>
        /// Encodes only the four low line bits and leaves out the new-jig flag and HwRelay. With
        /// I2C enable and VDD on, val is 1 | 2 = 3 and the result is "03".
        /// </summary>
        public string GetHWStr()
        {
            int val = 0;
            val |= m_i2cEn ? VAL_I2C_EN : 0;
            val |= m_vdd ? VAL_VDD : 0;
            val |= m_i2c ? VAL_I2C : 0;
            val |= m_reset ? VAL_RST : 0;

            return val.ToString("X2");
        }
    }
}
