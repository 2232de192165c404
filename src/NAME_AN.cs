namespace VR160
{
    /// <summary>
    /// バンク名称クラス。(6バイト: 6文字)
    /// 
    /// @note   文字はConvertToolの文字コード、0xFFは未使用
    /// </summary>
    public class NAME_AN
    {
        public int[] AN = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };

        internal NAME_AN Copy()
        {
            NAME_AN outValue = new NAME_AN();
            CommonTool.ListCopy(outValue.AN, this.AN);
            return outValue;
        }

        /// <summary>
        /// True when a character differs.
        /// </summary>
        internal bool Compare(NAME_AN nameAn)
        {
            return CommonTool.ListCompare(this.AN, nameAn.AN);
        }
    }
}
