/*
 * Holds the name records for the TV memories, the Wx memories and the bank names as three
 * fixed-size arrays of 62, 10 and 24 entries, with a deep copy and a change check. The constructor
 * fills every slot, so Copy and Compare can index both objects without null checks. Both walk the
 * arrays in the same order: TV, then Wx, then banks.
 */
namespace VR160
{
    /// <summary>
    /// テレビメモリ・Wxメモリ・バンクネーム領域クラス。
    /// </summary>
    public class TVMEMORY_AN
    {
        /// <summary>TVメモリ名称 (0x22E バイト / 9)</summary>
        public MEMORY_AN[] TvMemory_An = new MEMORY_AN[62];
        /// <summary>Wxメモリ名称 (0x5A バイト / 9)</summary>
        public MEMORY_AN[] WxMemory_An = new MEMORY_AN[10];
        /// <summary>バンク名称 (0x90 バイト / 6)</summary>
        public NAME_AN[] BankName_An = new NAME_AN[24];

        public TVMEMORY_AN()
        {
            for (int i = 0; i < TvMemory_An.Length; i++)
            {
                TvMemory_An[i] = new MEMORY_AN();
            }
            for (int i = 0; i < WxMemory_An.Length; i++)
            {
                WxMemory_An[i] = new MEMORY_AN();
            }
            for (int i = 0; i < BankName_An.Length; i++)
            {
                BankName_An[i] = new NAME_AN();
            }
        }

        internal TVMEMORY_AN Copy()
        {
            // Starts from a fresh instance and replaces each slot with that entry's own Copy, so
            // the result shares no element objects with this one.
            TVMEMORY_AN outValue = new TVMEMORY_AN();
            for (int i = 0; i < TvMemory_An.Length; i++)
            {
                outValue.TvMemory_An[i] = TvMemory_An[i].Copy();
            }
            for (int i = 0; i < WxMemory_An.Length; i++)
            {
                outValue.WxMemory_An[i] = WxMemory_An[i].Copy();
            }
            for (int i = 0; i < BankName_An.Length; i++)
            {
                outValue.BankName_An[i] = BankName_An[i].Copy();
            }
            return outValue;
        }

        /// <summary>
        /// True on the first differing name.
        /// </summary>
        internal bool Compare(TVMEMORY_AN tvMemoryAn)
        {
            // Both objects get the same array lengths from the field initializers, so indexing
            // tvMemoryAn by this object's lengths stays in range; false comes only after all 96
            // entries report no difference.
            for (int i = 0; i < TvMemory_An.Length; i++)
            {
                if (TvMemory_An[i].Compare(tvMemoryAn.TvMemory_An[i]))
                {
                    return true;
                }
            }
            for (int i = 0; i < WxMemory_An.Length; i++)
            {
                if (WxMemory_An[i].Compare(tvMemoryAn.WxMemory_An[i]))
                {
                    return true;
                }
            }
            for (int i = 0; i < BankName_An.Length; i++)
            {
                if (BankName_An[i].Compare(tvMemoryAn.BankName_An[i]))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
