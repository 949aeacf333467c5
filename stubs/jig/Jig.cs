// Stand-in for the TSM12C evaluation jig with the chip on it (a device): answers the program's packets
// ("@" key content "#") on stdin with "$" key data "#" on stdout, as ../../../shared/design.md's protocol table says.
// Its touch input is a file named on the command line: 13 numbers, the touch percent of CH1..CH12 and DM.
namespace Jig
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading;

    class Jig
    {
        private const int RELAY_I2C_EN = 0x01, RELAY_VDD = 0x02, RELAY_I2C = 0x04, NEW_JIG = 0x80;

        private static readonly object m_outLock = new object();
        private static readonly byte[] m_regs = new byte[256];
        private static string m_touchFile;
        private static int m_relays;
        private static string m_i2cAddr = "D0";
        private static int m_i2cSpeed = 400;
        private static volatile bool m_monTouch, m_monDetails;

        static void Main(string[] args)
        {
            m_touchFile = args.Length > 0 ? args[0] : null;
            PowerOn();
            new Thread(Monitor) { IsBackground = true }.Start();

            Stream input = Console.OpenStandardInput();
            StringBuilder packet = new StringBuilder();
            int b;
            while ((b = input.ReadByte()) != -1)
            {
                char c = (char)b;
                if (c == '@')
                {
                    packet.Clear();
                }
                packet.Append(c);
                if (c == '#' && packet[0] == '@' && packet.Length >= 4)
                {
                    Answer(packet.ToString(3, packet.Length - 4), packet.ToString(1, 2));
                    packet.Clear();
                }
            }
        }

        // The chip's power-on register values; the rest read 00.
        private static void PowerOn()
        {
            Array.Clear(m_regs, 0, m_regs.Length);
            m_regs[0x00] = 0x51;
            m_regs[0x01] = 0x68;
            for (int a = 0x02; a <= 0x07; a++)
            {
                m_regs[a] = 0xBB;
            }
            m_regs[0x08] = 0x22;
            m_regs[0x09] = 0x03;
        }

        // Bits the chip takes on a write: 02-0F are the writable registers, 09, 0B, 0D and 0F with four bits only.
        private static int WriteMask(int addr) => addr < 0x02 || addr > 0x0F ? 0x00 : (addr >= 0x09 && addr % 2 == 1 ? 0x0F : 0xFF);

        private static bool ChipReachable => (m_relays & (RELAY_VDD | RELAY_I2C | RELAY_I2C_EN)) == (RELAY_VDD | RELAY_I2C | RELAY_I2C_EN);

        private static int Hex(string s, int pos) => int.Parse(s.Substring(pos, 2), NumberStyles.HexNumber);

        private static void Answer(string content, string key)
        {
            switch (key)
            {
                case "HR": Send("HR", (m_relays | NEW_JIG).ToString("X2")); break;
                case "HW": m_relays = Hex(content, 0); break;
                case "HF": Send("HF", "V1.0020200106TSM12C"); break;
                case "HL": Send("HL", "V1.0220200315"); break;
                case "HD": Send("HD", m_i2cSpeed.ToString("X4")); break;
                case "HP": m_i2cSpeed = int.Parse(content, NumberStyles.HexNumber); Send("HP", m_i2cSpeed.ToString("X4")); break;
                case "RT": m_monTouch = content == "E"; break;
                case "RP": m_monDetails = content == "E"; break;
                case "RR": Send("RR", ChipReachable ? ReadRegisters(content) : "00"); break;
            }
            if (!ChipReachable)
            {
                return;
            }
            switch (key)
            {
                case "RW": Send("RW", WriteRegisters(content)); break;
                case "RA": Send("RA", m_regs[0x00].ToString("X2")); break;
                case "RX": Send("RX", content + m_regs[Hex(content, 0)].ToString("X2")); break;
                case "RY": WriteRegister(Hex(content, 0), Hex(content, 2)); Send("RY", content.Substring(0, 2) + m_regs[Hex(content, 0)].ToString("X2")); break;
                case "RI": case "RD": PowerOn(); break;
                case "RC": Send("RC", m_i2cAddr); break;
                case "RH": m_i2cAddr = content; Send("RH", m_i2cAddr); break;
            }
        }

        private static void WriteRegister(int addr, int val) => m_regs[addr] = (byte)((m_regs[addr] & ~WriteMask(addr)) | (val & WriteMask(addr)));

        // <nn> then nn addresses -> <nn> then nn times <aa><vv>
        private static string ReadRegisters(string content)
        {
            int count = Hex(content, 0);
            StringBuilder sb = new StringBuilder(content.Substring(0, 2));
            for (int i = 0; i < count; i++)
            {
                sb.Append(content.Substring(2 + i * 2, 2) + m_regs[Hex(content, 2 + i * 2)].ToString("X2"));
            }
            return sb.ToString();
        }

        // <nn> then nn times <aa><vv>: writes them all, then reads them back; S, or F with the first address that differs.
        private static string WriteRegisters(string content)
        {
            int count = Hex(content, 0);
            for (int i = 0; i < count; i++)
            {
                WriteRegister(Hex(content, 2 + i * 4), Hex(content, 4 + i * 4));
            }
            for (int i = 0; i < count; i++)
            {
                int addr = Hex(content, 2 + i * 4), val = Hex(content, 4 + i * 4);
                if (m_regs[addr] != val)
                {
                    return "F" + addr.ToString("X2") + val.ToString("X2") + m_regs[addr].ToString("X2");
                }
            }
            return "S000000";
        }

        // About every 100 ms, while monitoring is on: the touch frame and the 13 detail frames.
        private static void Monitor()
        {
            while (true)
            {
                Thread.Sleep(100);
                if (!ChipReachable || !(m_monTouch || m_monDetails))
                {
                    continue;
                }
                double[] percent = ReadTouchFile();
                if (m_monTouch)
                {
                    StringBuilder frame = new StringBuilder();
                    for (int k = 0; k < 3; k++)
                    {
                        int val = 0;
                        for (int j = 0; j < 4; j++)
                        {
                            val |= Level(percent[k * 4 + j]) << (j * 2);
                        }
                        frame.Append(val.ToString("X2"));
                    }
                    Send("RT", frame.ToString());
                }
                for (int ch = 0; m_monDetails && ch < 13; ch++)
                {
                    int refer = 3000 + ch * 10;
                    int sen = (int)(refer * (1 + percent[ch] / 100));
                    int per = Math.Min(0xFF, (int)Math.Round(percent[ch] / 0.05));
                    Send("RP", ch.ToString("X2") + sen.ToString("X4") + refer.ToString("X4") + per.ToString("X2"));
                }
            }
        }

        private static int Level(double percent) => percent < 1 ? 0 : percent < 3 ? 1 : percent < 6 ? 2 : 3;

        private static double[] ReadTouchFile()
        {
            double[] percent = new double[13];
            try
            {
                string[] words = File.ReadAllText(m_touchFile).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < Math.Min(13, words.Length); i++)
                {
                    percent[i] = double.Parse(words[i], CultureInfo.InvariantCulture);
                }
            }
            catch (Exception)
            {
            }
            return percent;
        }

        private static void Send(string key, string data)
        {
            lock (m_outLock)
            {
                Console.Out.Write("$" + key + data + "#");
                Console.Out.Flush();
            }
        }
    }
}
