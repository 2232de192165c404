/*
 * Keeps 64 Beep/Timer pairs in Offset, and the constructor creates every slot so none is null.
 * Copy builds a fresh BEEP and copies the two values of each slot into the new instance's own
 * entries, so the copy shares no BEEP_TIMER objects with the source.
 */
namespace VR160
{
    /// <summary>
    /// BEEP設定クラス。
    /// 
    /// @note   全フィールドパブリック公開。(Setting不要)
    /// @note   Panel1～64の設定値保持
    /// </summary>
    public class BEEP
    {
        public BEEP_TIMER[] Offset = new BEEP_TIMER[64];

        public BEEP()
        {
            for (int i = 0; i < Offset.Length; i++)
            {
                Offset[i] = new BEEP_TIMER();
            }
        }

        public BEEP Copy()
        {
            BEEP outValue = new BEEP();
            for (int i = 0; i < Offset.Length; i++)
            {
                outValue.Offset[i].Beep = Offset[i].Beep;
                outValue.Offset[i].Timer = Offset[i].Timer;
            }
            return outValue;
        }

        /// <summary>
        /// Returns true at the first index whose Beep or Timer differs, and false only when all 64
        /// pairs match, so true means changed; it reads beep.Offset at the same indexes.
        /// </summary>
        internal bool Compare(BEEP beep)
        {
            for (int i = 0; i < Offset.Length; i++)
            {
                if (Offset[i].Beep != beep.Offset[i].Beep)
                {
                    return true;
                }
                if (Offset[i].Timer != beep.Offset[i].Timer)
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// BEEP/Timer設定クラス。
    /// 
    /// @note   全フィールドパブリック公開。(Setting不要)
    /// @note   BEEP有無、Timerサイズ
    /// </summary>
    public class BEEP_TIMER
    {
        public int Beep = 0xFF;
        public int Timer = 50;
    }
}
