/*
 * Holds the four flag values and the comment text of one channel entry. It offers a field-by-field
 * Copy and a Compare that is true on any difference, so MEMORYCH_DIR can duplicate and diff whole
 * channel tables.
 */
namespace VR160
{
    /// <summary>
    /// チャネル1件のディレクトリ情報クラス。(4ビット + コメント)
    /// </summary>
    public class CHMEMORY_DIR
    {
        /// <summary>書き込み済み</summary>
        public int Memory_Write;
        /// <summary>使用</summary>
        public int Memory_Use;
        /// <summary>スキップ</summary>
        public int memory_Skip;
        /// <summary>プライオリティ</summary>
        public int Memory_Pref;
        /// <summary>コメント (メモリファイル拡張領域にのみ保存)</summary>
        public string ShowText = "";

        internal CHMEMORY_DIR Copy()
        {
            CHMEMORY_DIR outValue = new CHMEMORY_DIR();
            outValue.Memory_Write = this.Memory_Write;
            outValue.Memory_Use = this.Memory_Use;
            outValue.memory_Skip = this.memory_Skip;
            outValue.Memory_Pref = this.Memory_Pref;
            // Strings are immutable in .NET, so sharing the reference still leaves the copy
            // unaffected by later edits to this entry.
            outValue.ShowText = this.ShowText;
            return outValue;
        }

        /// <summary>
        /// True when a flag or the comment differs.
        /// </summary>
        internal bool Compare(CHMEMORY_DIR chDir)
        {
            if (chDir.Memory_Write != this.Memory_Write)
            {
                return true;
            }
            if (chDir.Memory_Use != this.Memory_Use)
            {
                return true;
            }
            if (chDir.memory_Skip != this.memory_Skip)
            {
                return true;
            }
            if (chDir.Memory_Pref != this.Memory_Pref)
            {
                return true;
            }
            // The static string.Equals compares ordinally and is case-sensitive. A null ShowText
            // equals only another null, so null against "" counts as a difference.
            if (!string.Equals(chDir.ShowText, this.ShowText))
            {
                return true;
            }
            return false;
        }
    }
}
