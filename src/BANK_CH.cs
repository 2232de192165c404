/*
 * Holds one bank as a fixed array of 100 BANK entries. It offers a deep Copy and an entry-by-entry
 * Compare that returns true at the first entry that differs; MEMORYBANKCH_NO keeps 24 of these.
 */
namespace VR160
{
    /// <summary>
    /// メモリーバンク1つ分のCH番号クラス。(200バイト)
    /// </summary>
    public class BANK_CH
    {
        /// <summary>
        /// The constructor fills every slot, so Copy and Compare never meet a null entry unless
        /// code outside assigns one.
        /// </summary>
        public BANK[] BankCHs = new BANK[100];

        public BANK_CH()
        {
            for (int i = 0; i < BankCHs.Length; i++)
            {
                BankCHs[i] = new BANK();
            }
        }

        internal BANK_CH Copy()
        {
            BANK_CH outValue = new BANK_CH();
            for (int i = 0; i < BankCHs.Length; i++)
            {
                outValue.BankCHs[i] = BankCHs[i].Copy();
            }
            return outValue;
        }

        /// <summary>
        /// True on the first differing entry.
        /// </summary>
        internal bool Compare(BANK_CH bankCh)
        {
            for (int i = 0; i < BankCHs.Length; i++)
            {
                if (BankCHs[i].Compare(bankCh.BankCHs[i]))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
