// Stand-in for the maker's PelneMex library (PelneMex.SingleRegister), which can't be had:
// one chip register, its value as two upper-case hex digits; bitName and BitEnabled list bit 7 first.
namespace PelneMex
{
    public class SingleRegister
    {
        public SingleRegister(string addr, bool isRdOnly, bool isEEPROM, string name, string[] bitName)
        {
            this.Addr = addr;
            this.IsRdOnly = isRdOnly;
            this.IsEEPROM = isEEPROM;
            this.Name = name;
            this.BitName = bitName;
        }

        public string Addr { get; }
        public bool IsRdOnly { get; }
        public bool IsEEPROM { get; }
        public string Name { get; }
        public string[] BitName { get; }
        public string Value { get; set; } = "00";
        public bool[] BitEnabled { get; set; } = { true, true, true, true, true, true, true, true };
        public bool AdminOnly { get; set; }
    }
}
