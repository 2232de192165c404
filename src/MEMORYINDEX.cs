/*
 * Describes where one item lives in a memory block as an inclusive byte range and an inclusive bit
 * range, with the start bit as the high bit.
 */
namespace VR160
{
    /// <summary>
    /// メモリーインデックスデータアクセスクラス
    /// </summary>
    public class MEMORYINDEX
    {
        public int StartAddress
        {
            get;
            set;
        }

        public int EndAddress
        {
            get;
            set;
        }

        public int Count
        {
            get;
            set;
        }

        public int StartBit
        {
            get;
            set;
        }

        public int EndBit
        {
            get;
            set;
        }

        public int CountBit
        {
            get;
            set;
        }

        /// <summary>
        /// BIT単位対応コンストラクタ
        /// </summary>
        public MEMORYINDEX(int pStartAddress, int pEndAddress, int pStartBit, int pEndBit)
        {
            this.StartAddress = pStartAddress;
            this.EndAddress = pEndAddress;
            this.StartBit = pStartBit;
            this.EndBit = pEndBit;
            // Both counts are worked out once here, so changing an address or bit property later
            // does not update them. For example, (0x08, 0x09, 7, 0) gives Count 2 and CountBit 8,
            // and (0x1A, 0x1A, 7, 4) gives Count 1 and CountBit 4.
            this.Count = this.EndAddress - this.StartAddress + 1;
            this.CountBit = this.StartBit - this.EndBit + 1;
        }
    }
}
