// Stand-in for the maker's ADLib library (ADLib.Function), which can't be had:
// converts between a byte value and its bits, bits[i] being bit i.
namespace ADLib
{
    public class Function
    {
        public static int BinArrToInt(bool[] bits)
        {
            int val = 0;
            for (int i = 0; i < bits.Length; i++)
            {
                val |= bits[i] ? 1 << i : 0;
            }
            return val;
        }

        public static void IntToBinArr(int val, bool[] bits)
        {
            for (int i = 0; i < bits.Length; i++)
            {
                bits[i] = ((val >> i) & 1) == 1;
            }
        }
    }
}
