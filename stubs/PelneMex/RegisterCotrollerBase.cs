// Stand-in for the maker's PelneMex library (PelneMex.RegisterCotrollerBase), which can't be had:
// the chip's registers by address, the user's edit rules, and the strings of the jig protocol and the register file.
namespace PelneMex
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    public abstract class RegisterCotrollerBase
    {
        protected Dictionary<string, SingleRegister> m_dicReg = new Dictionary<string, SingleRegister>();
        protected int m_iTotalRegCnt;

        public abstract void RegistRegisters();

        public abstract void SetBitEnabled();

        public Dictionary<string, SingleRegister> Registers => this.m_dicReg;

        public string OneByteAddr { get; set; } = "";

        public string OneByteVal { get; set; } = "";

        public bool HasRegister(string addr) => this.m_dicReg.ContainsKey(addr);

        public string GetRegisterName(string addr) => this.HasRegister(addr) ? this.m_dicReg[addr].Name : "";

        public string GetBitName(string addr, int idx) => this.m_dicReg[addr].BitName[idx];

        public bool GetRegisterBitEnabled(string addr, int idx) => !this.m_dicReg[addr].IsRdOnly && this.m_dicReg[addr].BitEnabled[idx];

        public int GetRegCnt(bool isAdmin) => this.m_dicReg.Values.Count(r => isAdmin || !r.AdminOnly);

        // An edit by a user who isn't Admin: a read-only register keeps its value, only enabled bits change.
        public void SetVal(string addr, string val)
        {
            if (!this.HasRegister(addr) || this.m_dicReg[addr].IsRdOnly)
            {
                return;
            }

            int mask = 0;
            for (int i = 0; i < 8; i++)
            {
                mask |= this.m_dicReg[addr].BitEnabled[i] ? 0x80 >> i : 0;
            }
            int old = Convert.ToInt32(this.m_dicReg[addr].Value, 16);
            this.m_dicReg[addr].Value = ((old & ~mask) | (Convert.ToInt32(val, 16) & mask)).ToString("X2");
        }

        public void ForceSetVal(string addr, string val)
        {
            if (this.HasRegister(addr))
            {
                this.m_dicReg[addr].Value = Convert.ToInt32(val, 16).ToString("X2");
            }
        }

        // count times <aa><vv>
        public void SetVals(int count, string data)
        {
            for (int i = 0; i < count; i++)
            {
                this.ForceSetVal(data.Substring(i * 4, 2), data.Substring(i * 4 + 2, 2));
            }
        }

        public string GetReadStr() => this.m_dicReg.Count.ToString("X2") + string.Concat(this.m_dicReg.Keys);

        public string GetWriteStr(bool isEEPROM)
        {
            var regs = this.m_dicReg.Values.Where(r => !r.IsRdOnly && r.IsEEPROM == isEEPROM).ToList();
            return regs.Count.ToString("X2") + string.Concat(regs.Select(r => r.Addr + r.Value));
        }

        public string GetFileSaveStr()
        {
            StringBuilder sb = new StringBuilder("ADDR:VALUE");
            foreach (SingleRegister reg in this.m_dicReg.Values)
            {
                sb.Append(Environment.NewLine + reg.Addr + ":" + reg.Value);
            }
            return sb.ToString();
        }
    }
}
