/*
 * Holds 20 VFOMEMORYCH_FORMAT channels whose Pr_Frq starts at 13 instead of the usual 0, and
 * passes each slot to VFOMEMORYCH_FORMAT.Copy and VFOMEMORYCH_FORMAT.Compare.
 */
namespace VR160
{
    /// <summary>
    /// JRスケルチ設定クラス。
    /// </summary>
    public class JR_SQUELCH
    {
        public VFOMEMORYCH_FORMAT[] Jr_Ch = new VFOMEMORYCH_FORMAT[20];

        public JR_SQUELCH()
        {
            for (int i = 0; i < Jr_Ch.Length; i++)
            {
                Jr_Ch[i] = new VFOMEMORYCH_FORMAT();
                Jr_Ch[i].Pr_Frq = 13;
            }
        }

        internal JR_SQUELCH Copy()
        {
            JR_SQUELCH outValue = new JR_SQUELCH();
            for (int i = 0; i < Jr_Ch.Length; i++)
            {
                // Replaces each new channel with a copy of the source channel, so the copy's
                // Pr_Frq comes from the source and not from the constructor's 13.
                outValue.Jr_Ch[i] = Jr_Ch[i].Copy();
            }
            return outValue;
        }

        internal bool Compare(JR_SQUELCH jrSquelch)
        {
            for (int i = 0; i < Jr_Ch.Length; i++)
            {
                if (Jr_Ch[i].Compare(jrSquelch.Jr_Ch[i]))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
