/*
 * Reads and writes typed values in a byte list at the place a MEMORYINDEX gives: StartAddress and
 * Count pick the bytes, and StartBit, EndBit and CountBit pick bits within them. GetInt and SetInt
 * keep the machine's byte order, while the 2Byte and _Bit methods put the first byte high on a
 * little-endian machine, so a field should be read with the counterpart of the method that wrote
 * it. GetBool and SetBool work instead on one int held by the caller, using bit masks the static
 * constructor builds once. Strings are Shift-JIS and are zero-padded when written.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;

namespace VR160
{
    static class ByteReturn
    {
        #region メンバ変数
        /// <summary>
        /// Index n holds the mask of bit n; GetBool and SetBool index it with StartBit, so StartBit
        /// outside 0 to 7 makes the List indexer throw ArgumentOutOfRangeException.
        /// </summary>
        public static List<int> BITSMASK = new List<int>();  // ビット演算用リスト
        /// <summary>
        /// Each section is created without a previous section, so every one starts at bit 0 and
        /// they differ only in the largest value they can hold.
        /// </summary>
        public static List<BitVector32.Section> BITS_SECTION = new List<BitVector32.Section>();  // ビット演算用セット
        #endregion

        /// <summary>
        /// 本クラスのコンストラクタ
        /// </summary>
        static ByteReturn()
        {
            // ビット演算マスク値
            int maskbit1 = BitVector32.CreateMask();
            // CreateMask given the previous mask shifts it left by one, so the eight masks come
            // out as 1, 2, 4, 8, 16, 32, 64 and 128, and the Add order below fixes BITSMASK[0] = 1
            // up to BITSMASK[7] = 128.
            int maskbit2 = BitVector32.CreateMask(maskbit1);
            int maskbit3 = BitVector32.CreateMask(maskbit2);
            int maskbit4 = BitVector32.CreateMask(maskbit3);
            int maskbit5 = BitVector32.CreateMask(maskbit4);
            int maskbit6 = BitVector32.CreateMask(maskbit5);
            int maskbit7 = BitVector32.CreateMask(maskbit6);
            int maskbit8 = BitVector32.CreateMask(maskbit7);
            BITSMASK.Add(maskbit1);
            BITSMASK.Add(maskbit2);
            BITSMASK.Add(maskbit3);
            BITSMASK.Add(maskbit4);
            BITSMASK.Add(maskbit5);
            BITSMASK.Add(maskbit6);
            BITSMASK.Add(maskbit7);
            BITSMASK.Add(maskbit8);

            // ビット演算ビットセクションのインスタンス
            BitVector32.Section bit1 = BitVector32.CreateSection(1);
            BitVector32.Section bit2 = BitVector32.CreateSection(3);
            BitVector32.Section bit3 = BitVector32.CreateSection(6);
            BitVector32.Section bit4 = BitVector32.CreateSection(15);
            BitVector32.Section bit5 = BitVector32.CreateSection(31);
            BitVector32.Section bit6 = BitVector32.CreateSection(63);
            BitVector32.Section bit7 = BitVector32.CreateSection(127);
            BitVector32.Section bit8 = BitVector32.CreateSection(255);
            BITS_SECTION.Add(bit1);
            BITS_SECTION.Add(bit2);
            BITS_SECTION.Add(bit3);
            BITS_SECTION.Add(bit4);
            BITS_SECTION.Add(bit5);
            BITS_SECTION.Add(bit6);
            BITS_SECTION.Add(bit7);
            BITS_SECTION.Add(bit8);
        }

        /// <summary>
        /// 指定位置のbool値を取得
        /// </summary>
        /// <param name="srcByte">取得元リスト</param>
        /// <param name="targetArea">対象エリア</param>
        /// <returns>bool値</returns>
        public static bool GetBool(int srcByte, MEMORYINDEX targetArea)
        {
            BitVector32 bit = new BitVector32(srcByte);
            // The BitVector32 indexer with a mask is true only when every bit of that mask is set,
            // so with one-bit masks this tests bit StartBit: 0x05 with StartBit 2 uses mask 4 and
            // gives true, StartBit 1 gives false.
            return bit[BITSMASK[targetArea.StartBit]];
        }

        /// <summary>
        /// 指定位置にbool値を設定
        /// </summary>
        /// <param name="srcByte">設定元リスト</param>
        /// <param name="setBool">設定するbool値</param>
        /// <param name="targetArea">対象エリア</param>
        /// <returns>設定後のbyte値</returns>
        public static int SetBool(int srcByte, bool setBool, MEMORYINDEX targetArea)
        {
            BitVector32 bit = new BitVector32(srcByte);
            // Sets or clears just that bit and keeps the rest: 0x05 with StartBit 0 and false
            // returns 0x04. srcByte is an int passed by value, so the caller must keep the
            // returned value.
            bit[BITSMASK[targetArea.StartBit]] = setBool;
            return bit.Data;
        }

        /// <summary>
        /// 指定位置のint値を取得
        /// </summary>
        /// <param name="srcByte">取得元リスト</param>
        /// <param name="targetArea">対象エリア</param>
        /// <returns>int値</returns>
        public static int GetInt(List<byte> srcByte, MEMORYINDEX targetArea)
        {
            // GetRange throws when StartAddress plus Count runs past the end of the list.
            List<byte> byteArea = srcByte.GetRange(targetArea.StartAddress, targetArea.Count);
            // The buffer starts zeroed, so an area shorter than four bytes leaves the high bytes
            // 0, and Count above 4 makes CopyTo throw.
            byte[] desByte = new byte[4];
            byteArea.CopyTo(desByte);
            // BitConverter reads in the machine's byte order; on a little-endian machine the first
            // byte is the lowest, so 0x34 0x12 gives 4660. unchecked turns four 0xFF bytes into -1
            // instead of an overflow.
            return unchecked((int)BitConverter.ToUInt32(desByte, 0));
        }

        /// <summary>
        /// 指定位置の2バイトint値を取得
        /// 指定サイズが1以下の場合は、通常のUINT32に変換してint値を取得
        /// 指定サイズが2の場合は、UINT32→int16→intで変換
        /// </summary>
        /// <param name="srcByte">取得元リスト</param>
        /// <param name="targetArea">対象エリア</param>
        /// <returns>int値</returns>
        public static int GetInt2Byte(List<byte> srcByte, MEMORYINDEX targetArea)
        {
            // Uses the first two bytes only, first byte high: 0x12 0x34 gives 0x1234 = 4660. The
            // result stays within 0..65535. A one-byte field is read as it is: 0x05 gives 5.
            List<byte> byteArea = srcByte.GetRange(targetArea.StartAddress, targetArea.Count);
            byte[] desByte = new byte[4];
            byteArea.CopyTo(desByte);
            // A one-byte field, or any field on a big-endian machine, is read from the buffer
            // unchanged.
            if (BitConverter.IsLittleEndian && 1 < targetArea.Count)
            {
                Array.Reverse(desByte);
                // After the full reverse, indices 2 and 3 hold the second and first copied bytes,
                // which become the low and high byte of the result; any bytes past the first two
                // are dropped.
                byte[] fourByteArray = { desByte[2], desByte[3], 0x00, 0x00 };
                desByte = fourByteArray;
            }

            return unchecked((int)BitConverter.ToUInt32(desByte, 0));
        }

        /// <summary>
        /// 指定位置のint値を設定
        /// </summary>
        /// <param name="srcByte">設定元リスト</param>
        /// <param name="setInt">設定するint値</param>
        /// <param name="targetArea">対象エリア</param>
        public static void SetInt(List<byte> srcByte, int setInt, MEMORYINDEX targetArea)
        {
            // GetBytes gives the int in machine order, so on a little-endian machine the low byte
            // is written first: 4660 with Count 2 writes 0x34 0x12, the layout GetInt reads back.
            // A one-byte field keeps only the low byte.
            byte[] desByte = BitConverter.GetBytes(setInt);
            int byteSize = targetArea.Count;
            int targetIndex = targetArea.StartAddress;
            for (int i = 0; i < byteSize; i++)
            {
                if (i > desByte.Length)
                    break;

                srcByte[targetIndex] = desByte[i];
                targetIndex++;
            }
        }
        /// <summary>
        /// 指定位置の2バイトint値を設定
        /// </summary>
        /// <param name="srcByte">設定元リスト</param>
        /// <param name="setInt">設定するint値</param>
        /// <param name="targetArea">対象エリア</param>
        public static void SetInt2Byte(List<byte> srcByte, int setInt, MEMORYINDEX targetArea)
        {
            // Writes the low 16 bits high byte first, mirroring GetInt2Byte: 4660 with Count 2
            // writes 0x12 0x34. Any further bytes get 0x00. A one-byte field gets the low byte.
            byte[] desByte = BitConverter.GetBytes(setInt);
            if (BitConverter.IsLittleEndian && 1 < targetArea.Count)
            {
                Array.Reverse(desByte);
                // Trace for 4660: GetBytes gives 0x34 0x12 0x00 0x00, the reverse gives 0x00 0x00
                // 0x12 0x34, and indices 2 and 3 give 0x12 0x34 0x00 0x00.
                byte[] fourByteArray = { desByte[2], desByte[3], 0x00, 0x00 };
                desByte = fourByteArray;
            }
            int byteSize = targetArea.Count;
            int targetIndex = targetArea.StartAddress;
            for (int i = 0; i < byteSize; i++)
            {
                if (i > desByte.Length)
                    break;

                srcByte[targetIndex] = desByte[i];
                targetIndex++;
            }
        }
        /// <summary>
        /// bit指定でbit列の値をint値で取得
        /// </summary>
        /// <param name="srcByte">取得元リスト</param>
        /// <param name="targetArea">対象エリア</param>
        /// <returns>int値</returns>
        public static int GetInt_Bit(List<byte> srcByte, MEMORYINDEX targetArea)
        {
            // Starts from the machine-order value of the area; for a one-byte area that is the
            // byte itself.
            int tmpData = GetInt(srcByte, targetArea);
            string str = System.Convert.ToString(tmpData, 2);
            // For a multi-byte area the two low bytes of the value are swapped so the first stored
            // byte becomes bits 15 to 8, the same layout GetInt2Byte uses.
            if (1 < targetArea.Count)
            {
                tmpData = System.Convert.ToInt32(str, 2);
                byte[] strByte = BitConverter.GetBytes(tmpData);
                Array.Reverse(strByte);
                byte[] twoByte = { strByte[2], strByte[3], 0x00, 0x00 };
                tmpData = BitConverter.ToInt32(twoByte, 0);
                str = System.Convert.ToString(tmpData, 2);
            }
            str = str.PadLeft(16, '0');
            // StartBit is the highest bit of the field, counted from bit 0 at the right, and
            // CountBit bits are taken downward from it: bytes 0x12 0x34 give 0001001000110100, and
            // StartBit 11 with CountBit 4 takes Substring(4, 4) = 0010, returning 2.
            return System.Convert.ToInt32(str.Substring(15 - targetArea.StartBit, targetArea.CountBit), 2);
        }

        /// <summary>
        /// bit指定でbit列の値を設定
        /// </summary>
        /// <param name="srcByte">設定元リスト</param>
        /// <param name="setInt">設定するint値</param>
        /// <param name="targetArea">対象エリア</param>
        public static void SetInt_Bit(List<byte> srcByte, int setInt, MEMORYINDEX targetArea)
        {
            List<byte> byteArea = srcByte.GetRange(targetArea.StartAddress, targetArea.Count);
            string targetString = System.Convert.ToString(setInt, 2);

            List<byte> newByteList = new List<byte>();
            // The first two bytes go in swapped order so that, read as a little-endian int, the
            // first stored byte is the high one: 0x12 0x34 gives 0x1234.
            if (1 < targetArea.Count)
            {
                newByteList.Add(byteArea[1]);
                newByteList.Add(byteArea[0]);
            }
            else
            {
                newByteList.AddRange(byteArea);
            }
            int blankByteLength = newByteList.Count;
            // Zero bytes pad the list to four so ToInt32 has a whole int to read.
            if (4 > blankByteLength)
            {
                for (int i = 0; i < (4 - blankByteLength); i++)
                {
                    newByteList.Add(0x00);
                }
            }
            int oldValue = BitConverter.ToInt32(newByteList.ToArray(), 0);
            string oldString = System.Convert.ToString(oldValue, 2);
            int stringDigit = 8;
            // Two-byte areas are worked on as 16 binary digits, one-byte areas as 8.
            if (8 < targetArea.CountBit || 1 < targetArea.Count)
            {
                stringDigit = 16;
            }
            oldString = oldString.PadLeft(stringDigit, '0');
            targetString = targetString.PadLeft(targetArea.CountBit, '0');

            int tmpIndex = 0;
            string newString = "";
            int tmpBit = stringDigit - 1;
            for (int i = 0; i < oldString.Length; i++)
            {
                // tmpBit counts down from the leftmost digit, so digits whose bit lies from
                // StartBit down to EndBit are taken in order from the new value and all others are
                // copied: byte 0xA5 (10100101) with StartBit 5, EndBit 3 and setInt 2 (010)
                // becomes 10010101 = 0x95.
                if (tmpBit <= targetArea.StartBit && tmpBit >= targetArea.EndBit)
                {
                    newString += targetString[tmpIndex];
                    tmpIndex++;
                }
                else
                {
                    newString += oldString[i];
                }
                tmpBit -= 1;
            }
            oldValue = System.Convert.ToInt32(newString, 2);
            byte[] desByte = BitConverter.GetBytes(oldValue);
            // A multi-byte area is written back high byte first, undoing the swap made when
            // reading; a one-byte area takes the low byte of the little-endian result.
            if (1 < targetArea.Count)
            {
                Array.Reverse(desByte);
                byte[] twoByte = { desByte[2], desByte[3], 0x00, 0x00 };
                for (int i = 0; i < 4; i++)
                {
                    desByte[i] = twoByte[i];
                }
            }

            // Only Count bytes from StartAddress are written, so bytes outside the area keep their
            // values.
            for (int i = 0; i < targetArea.Count; i++)
            {
                srcByte[targetArea.StartAddress + i] = desByte[i];
            }
        }

        /// <summary>
        /// 変換の必要のないBOOL値を取得
        /// </summary>
        /// <param name="str">変換元文字列</param>
        /// <returns>BOOL値</returns>
        public static bool StrToBool(string str)
        {
            bool ret = false;
            // Only the exact string "1" gives true; "0", "true", " 1" and null all give false, and
            // null does not throw because Equals is called on the literal.
            if ("1".Equals(str))
                ret = true;
            return ret;
        }

        /// <summary>
        /// 指定位置の文字列を取得
        /// </summary>
        /// <param name="srcByte">取得元リスト</param>
        /// <param name="targetArea">対象エリア</param>
        /// <returns>文字列</returns>
        public static string GetString(List<byte> srcByte, MEMORYINDEX targetArea)
        {

            System.Text.Encoding code = System.Text.Encoding.GetEncoding("Shift-JIS");
            // Every byte of the area is decoded, so zero padding written by SetString comes back
            // as '\0' characters at the end of the string.
            List<byte> byteArea = srcByte.GetRange(targetArea.StartAddress, targetArea.Count);
            byte[] dstByte = byteArea.ToArray();
            return code.GetString(dstByte);
        }

        /// <summary>
        /// 指定位置の文字列を設定
        /// </summary>
        /// <param name="srcByte">設定元リスト</param>
        /// <param name="setString">設定する文字列</param>
        /// <param name="targetArea">対象エリア</param>
        public static void SetString(List<byte> srcByte, string setString, MEMORYINDEX targetArea)
        {
            System.Text.Encoding code = System.Text.Encoding.GetEncoding("Shift-JIS");
            // Shift-JIS stores ASCII characters in one byte and Japanese characters mostly in two,
            // so the byte count can exceed the character count.
            byte[] desByte = code.GetBytes(setString);
            int byteSize = desByte.Length;
            int targetIndex = targetArea.StartAddress;
            for (int i = 0; i < byteSize; i++)
            {
                srcByte[targetIndex] = desByte[i];
                targetIndex++;
            }
            // The rest of the area after the text is set to 0x00 so none of the earlier content
            // remains: "AB" in a four-byte area gives 0x41 0x42 0x00 0x00.
            if (targetArea.Count > byteSize)
            {
                for (int i = byteSize; i < targetArea.Count; i++)
                {
                    srcByte[targetArea.StartAddress + i] = 0x00;
                }
            }
        }

        #region ShiftJIS変換

        /// <summary>
        /// 文字列を1バイトごとに数値化して配列にして返す
        /// 文字列内の日本語はShiftJISで変換
        /// </summary>
        /// <param name="setString">設定する文字列</param>
        /// <returns>配列</returns>
        internal  static List<byte> toStringList(string setString)
        {
            List<byte> strAry = new List<byte>();
        
            System.Text.Encoding code = System.Text.Encoding.GetEncoding("Shift-JIS");

            // The raw encoded bytes are returned as a new list with no padding or terminator: "A"
            // gives the single byte 0x41.
            byte[] dstByte = code.GetBytes(setString);

            for(int i=0;i<dstByte.Length;i++){
                strAry.Add(dstByte[i]);
            }
            return strAry;
        }
        #endregion

    }
}
