/*
 * Holds 20 VFOMEMORYCH_FORMAT channels at their default values and copies or compares them slot by
 * slot through VFOMEMORYCH_FORMAT. Compare returns true at the first channel that differs and
 * false when all 20 match.
 */
namespace VR160
{
    /// <summary>
    /// スペシャルメモリー設定クラス。
    /// 
    /// @note   全フィールドパブリック公開。(Setting不要)
    /// @note   SPCh1～20の設定値保持
    /// </summary>
    public class SPECIAL_SQUELCH
    {
        public VFOMEMORYCH_FORMAT[] Special_Ch = new VFOMEMORYCH_FORMAT[20];

        public SPECIAL_SQUELCH()
        {
            for (int i = 0; i < Special_Ch.Length; i++)
            {
                Special_Ch[i] = new VFOMEMORYCH_FORMAT();
            }
        }

        internal SPECIAL_SQUELCH Copy()
        {
            SPECIAL_SQUELCH outValue = new SPECIAL_SQUELCH();
            for (int i = 0; i < Special_Ch.Length; i++)
            {
                // Each fresh channel from the constructor is replaced by a copy of the source
                // channel, so the two instances share no channel objects.
                outValue.Special_Ch[i] = Special_Ch[i].Copy();
            }
            return outValue;
        }

        internal bool Compare(SPECIAL_SQUELCH sp_Squelch)
        {
            for (int i = 0; i < Special_Ch.Length; i++)
            {
                if (Special_Ch[i].Compare(sp_Squelch.Special_Ch[i]))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
