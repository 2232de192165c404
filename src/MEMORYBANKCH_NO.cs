/*
 * Holds the bank channel-number area as 24 BANK_CH tables of 100 entries each, 2400 BANK entries
 * in all. It offers a deep Copy and a Compare that returns true at the first bank holding any
 * differing entry.
 */
namespace VR160
{
    /// <summary>
    /// メモリーバンク・CH番号領域クラス。(24バンク)
    /// </summary>
    public class MEMORYBANKCH_NO
    {
        public BANK_CH[] MemoryBank = new BANK_CH[24];

        public MEMORYBANKCH_NO()
        {
            for (int i = 0; i < MemoryBank.Length; i++)
            {
                MemoryBank[i] = new BANK_CH();
            }
        }

        internal MEMORYBANKCH_NO Copy()
        {
            MEMORYBANKCH_NO outValue = new MEMORYBANKCH_NO();
            for (int i = 0; i < MemoryBank.Length; i++)
            {
                // Each bank is replaced by its own deep copy, so edits to the copy never reach
                // this instance's BANK objects.
                outValue.MemoryBank[i] = MemoryBank[i].Copy();
            }
            return outValue;
        }

        /// <summary>
        /// True on the first differing bank.
        /// </summary>
        internal bool Compare(MEMORYBANKCH_NO memoryBankChNo)
        {
            for (int i = 0; i < MemoryBank.Length; i++)
            {
                if (MemoryBank[i].Compare(memoryBankChNo.MemoryBank[i]))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
