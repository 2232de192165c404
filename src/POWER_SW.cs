/*
 * Holds a single Power_sw value that defaults to 0xC9, plus a string Rsv1. Copy and Compare deal
 * only with Power_sw, and Compare returns true when the two values differ.
 */
namespace VR160
{
    /// <summary>
    /// POWER_SW設定クラス。
    /// 
    /// @note   全フィールドパブリック公開。(Setting不要)
    /// </summary>
    public class POWER_SW
    {
        public int Power_sw = 0xC9;
        public string Rsv1;

        internal POWER_SW Copy()
        {
            POWER_SW outValue = new POWER_SW();
            outValue.Power_sw = this.Power_sw;
            return outValue;
        }

        internal bool Compare(POWER_SW powerSw)
        {
            if (powerSw.Power_sw != this.Power_sw)
            {
                return true;
            }
            return false;
        }
    }
}
