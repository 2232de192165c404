namespace VR160
{
    /// <summary>
    /// バンクCH番号クラス。(2バイト: MEMORYBANKCH_NO_MAP)
    /// 
    /// @note   全フィールドパブリック公開。(Setting不要)
    /// </summary>
    public class BANK
    {
        /// <summary>バンクCH</summary>
        public int Ch;
        /// <summary>CH番号</summary>
        public int Ch_no;

        internal BANK Copy()
        {
            BANK outValue = new BANK();
            outValue.Ch = this.Ch;
            outValue.Ch_no = this.Ch_no;
            return outValue;
        }

        /// <summary>
        /// True means Ch or Ch_no differs.
        /// </summary>
        internal bool Compare(BANK bank)
        {
            if (bank.Ch != this.Ch)
            {
                return true;
            }
            if (bank.Ch_no != this.Ch_no)
            {
                return true;
            }
            return false;
        }
    }
}
