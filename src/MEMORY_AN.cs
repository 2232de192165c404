namespace VR160
{
    /// <summary>
    /// TV・Wxメモリ名称クラス。(9バイト: 8文字 + ON/OFF)
    /// 
    /// @note   文字はConvertToolの文字コード、0xFFは未使用
    /// </summary>
    public class MEMORY_AN
    {
        public int[] AN = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
        /// <summary>名称表示 ON/OFF</summary>
        public int OnOff;

        internal MEMORY_AN Copy()
        {
            MEMORY_AN outValue = new MEMORY_AN();
            CommonTool.ListCopy(outValue.AN, this.AN);
            outValue.OnOff = this.OnOff;
            return outValue;
        }

        /// <summary>
        /// True when a character or OnOff differs.
        /// </summary>
        internal bool Compare(MEMORY_AN memoryAn)
        {
            if (CommonTool.ListCompare(this.AN, memoryAn.AN))
            {
                return true;
            }
            if (memoryAn.OnOff != this.OnOff)
            {
                return true;
            }
            return false;
        }
    }
}
