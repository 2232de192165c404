/*
 * Groups three BEEP sets in Beep_User and hands copying and comparing to BEEP. Copy replaces each
 * fresh BEEP in the new instance with a deep copy of the source's set. Compare returns true as
 * soon as any set's BEEP.Compare reports a difference.
 */
namespace VR160
{
    /// <summary>
    /// BEEP設定クラス。
    /// 
    /// @note   全フィールドパブリック公開。(Setting不要)
    /// @note   User1～3の設定値保持
    /// </summary>
    public class BEEP_USER
    {
        public BEEP[] Beep_User = new BEEP[3];

        public BEEP_USER()
        {
            for (int i = 0; i < Beep_User.Length; i++)
            {
                Beep_User[i] = new BEEP();
            }
        }

        internal BEEP_USER Copy()
        {
            BEEP_USER outValue = new BEEP_USER();
            for (int i = 0; i < outValue.Beep_User.Length; i++)
            {
                outValue.Beep_User[i] = Beep_User[i].Copy();
            }
            return outValue;
        }

        public bool Compare(BEEP_USER toBeep)
        {
            // The loop runs over toBeep's array length, which is 3 for any BEEP_USER built by the
            // constructor.
            for (int i = 0; i < toBeep.Beep_User.Length; i++)
            { 
                if (Beep_User[i].Compare(toBeep.Beep_User[i]))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
