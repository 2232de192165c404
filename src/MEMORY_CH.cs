/*
 * Holds the channel data tables of VFOMEMORYCH_FORMAT entries: 900 in Memory_Ch, 100 in
 * ScanSkip_Ch and 100 in Pms_Ch. It deep-copies and compares them table by table, using the same
 * fill, copy and first-difference helpers as the directory tables.
 */
namespace VR160
{
    /// <summary>
    /// メモリCH領域・走査スキップCH領域・PMS領域クラス。
    /// 
    /// @note   メモリCHと走査スキップCHは合わせて1000件 (Mr_Dir の1件ずつ)
    /// </summary>
    public class MEMORY_CH
    {
        /// <summary>
        /// Memory_Ch and ScanSkip_Ch give 900 + 100 = 1000 slots, and Pms_Ch matches the 100
        /// entries of MEMORYCH_DIR.Pms_Dir. Changing a length here without changing the matching
        /// directory table breaks that one-to-one pairing.
        /// </summary>
        public VFOMEMORYCH_FORMAT[] Memory_Ch = new VFOMEMORYCH_FORMAT[900];
        public VFOMEMORYCH_FORMAT[] ScanSkip_Ch = new VFOMEMORYCH_FORMAT[100];
        public VFOMEMORYCH_FORMAT[] Pms_Ch = new VFOMEMORYCH_FORMAT[100];

        public MEMORY_CH()
        {
            Fill(Memory_Ch);
            Fill(ScanSkip_Ch);
            Fill(Pms_Ch);
        }

        private static void Fill(VFOMEMORYCH_FORMAT[] chs)
        {
            for (int i = 0; i < chs.Length; i++)
            {
                chs[i] = new VFOMEMORYCH_FORMAT();
            }
        }

        internal MEMORY_CH Copy()
        {
            MEMORY_CH outValue = new MEMORY_CH();
            Copy(outValue.Memory_Ch, Memory_Ch);
            Copy(outValue.ScanSkip_Ch, ScanSkip_Ch);
            Copy(outValue.Pms_Ch, Pms_Ch);
            return outValue;
        }

        private static void Copy(VFOMEMORYCH_FORMAT[] toChs, VFOMEMORYCH_FORMAT[] fromChs)
        {
            for (int i = 0; i < fromChs.Length; i++)
            {
                toChs[i] = fromChs[i].Copy();
            }
        }

        /// <summary>
        /// True on the first differing channel.
        /// </summary>
        internal bool Compare(MEMORY_CH memoryCh)
        {
            // Tables are checked in field order, and || stops at the first table that reports a
            // difference, so later tables are then not visited.
            return Compare(Memory_Ch, memoryCh.Memory_Ch)
                || Compare(ScanSkip_Ch, memoryCh.ScanSkip_Ch)
                || Compare(Pms_Ch, memoryCh.Pms_Ch);
        }

        private static bool Compare(VFOMEMORYCH_FORMAT[] chs, VFOMEMORYCH_FORMAT[] toChs)
        {
            for (int i = 0; i < chs.Length; i++)
            {
                if (chs[i].Compare(toChs[i]))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
