/*
 * Translates between display strings and integer character codes through one static lookup table.
 * The static constructor of ConvertTool fills Character_Table with CharacterStatus pairs before
 * any member is used, and every lookup scans that list from the start. GetCharacterTable and
 * GetIndexTable map a single entry in each direction, GetString and SetString apply them across an
 * int array, and CutEnableString filters a string down to the characters the table knows. The code
 * 0xff is absent from the table, so SetString uses it both for unsupported characters and for
 * unused slots, and GetString drops such slots again because they map to an empty string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// Namespace for VR160
/// </summary>
namespace VR160
{
    /// <summary>
    /// Datastore for Display Status
    /// </summary>
    public class CharacterStatus
    {
        /// <summary>
        /// Getter/Setter for display character.
        /// </summary>
        public string Character { get; set; }
        /// <summary>
        /// Getter/Setter for Index.
        /// This setter is set with hexadecimal value.
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="setChar">display character</param>
        /// <param name="setIndex">Index</param>
        public CharacterStatus(string setChar, int setIndex)
        {
            // Values are stored as given with no check; Index is compared as a plain int, so
            // writing it in hex in the table is only notation.
            Character = setChar;
            Index = setIndex;
        }
        
    }

    /// <summary>
    /// support to convert to display
    /// </summary>
    static class ConvertTool
    {
        /// <summary>
        /// Character Supported table.
        /// Supports Japanese and English.
        /// </summary>
        public static List<CharacterStatus> Character_Table;
        /// <summary>
        /// Character Supported table define.
        /// </summary>
        static ConvertTool()
        {
            #region "Character table"
            // Builds 171 entries in ascending Index order. Lookups stop at the first match, so if
            // an entry repeated a Character or an Index, the earlier one would win in that
            // direction. Codes between the listed ones, such as 0x22 to 0x27, 0x2c, 0x5e, 0x60 and
            // 0x7b to 0x7f, have no entry, and neither does anything above 0xd8, including 0xff.
            Character_Table = new List<CharacterStatus>();
            // Entries hold the full-width forms (for example 'Ａ', not 'A'), so an ASCII character
            // does not match and is treated as unsupported.
            Character_Table.Add(new CharacterStatus("　", 0x20));
            Character_Table.Add(new CharacterStatus("！", 0x21));
            Character_Table.Add(new CharacterStatus("（", 0x28));
            Character_Table.Add(new CharacterStatus("）", 0x29));
            Character_Table.Add(new CharacterStatus("＊", 0x2a));
            Character_Table.Add(new CharacterStatus("＋", 0x2b));
            Character_Table.Add(new CharacterStatus("－", 0x2d));
            Character_Table.Add(new CharacterStatus("．", 0x2e));
            Character_Table.Add(new CharacterStatus("／", 0x2f));
            Character_Table.Add(new CharacterStatus("０", 0x30));
            Character_Table.Add(new CharacterStatus("１", 0x31));
            Character_Table.Add(new CharacterStatus("２", 0x32));
            Character_Table.Add(new CharacterStatus("３", 0x33));
            Character_Table.Add(new CharacterStatus("４", 0x34));
            Character_Table.Add(new CharacterStatus("５", 0x35));
            Character_Table.Add(new CharacterStatus("６", 0x36));
            Character_Table.Add(new CharacterStatus("７", 0x37));
            Character_Table.Add(new CharacterStatus("８", 0x38));
            Character_Table.Add(new CharacterStatus("９", 0x39));
            Character_Table.Add(new CharacterStatus("：", 0x3a));
            Character_Table.Add(new CharacterStatus("；", 0x3b));
            Character_Table.Add(new CharacterStatus("＜", 0x3c));
            Character_Table.Add(new CharacterStatus("＝", 0x3d));
            Character_Table.Add(new CharacterStatus("＞", 0x3e));
            Character_Table.Add(new CharacterStatus("？", 0x3f));
            Character_Table.Add(new CharacterStatus("＠", 0x40));
            Character_Table.Add(new CharacterStatus("Ａ", 0x41));
            Character_Table.Add(new CharacterStatus("Ｂ", 0x42));
            Character_Table.Add(new CharacterStatus("Ｃ", 0x43));
            Character_Table.Add(new CharacterStatus("Ｄ", 0x44));
            Character_Table.Add(new CharacterStatus("Ｅ", 0x45));
            Character_Table.Add(new CharacterStatus("Ｆ", 0x46));
            Character_Table.Add(new CharacterStatus("Ｇ", 0x47));
            Character_Table.Add(new CharacterStatus("Ｈ", 0x48));
            Character_Table.Add(new CharacterStatus("Ｉ", 0x49));
            Character_Table.Add(new CharacterStatus("Ｊ", 0x4a));
            Character_Table.Add(new CharacterStatus("Ｋ", 0x4b));
            Character_Table.Add(new CharacterStatus("Ｌ", 0x4c));
            Character_Table.Add(new CharacterStatus("Ｍ", 0x4d));
            Character_Table.Add(new CharacterStatus("Ｎ", 0x4e));
            Character_Table.Add(new CharacterStatus("Ｏ", 0x4f));
            Character_Table.Add(new CharacterStatus("Ｐ", 0x50));
            Character_Table.Add(new CharacterStatus("Ｑ", 0x51));
            Character_Table.Add(new CharacterStatus("Ｒ", 0x52));
            Character_Table.Add(new CharacterStatus("Ｓ", 0x53));
            Character_Table.Add(new CharacterStatus("Ｔ", 0x54));
            Character_Table.Add(new CharacterStatus("Ｕ", 0x55));
            Character_Table.Add(new CharacterStatus("Ｖ", 0x56));
            Character_Table.Add(new CharacterStatus("Ｗ", 0x57));
            Character_Table.Add(new CharacterStatus("Ｘ", 0x58));
            Character_Table.Add(new CharacterStatus("Ｙ", 0x59));
            Character_Table.Add(new CharacterStatus("Ｚ", 0x5a));
            Character_Table.Add(new CharacterStatus("［", 0x5b));
            Character_Table.Add(new CharacterStatus("￥", 0x5c));
            Character_Table.Add(new CharacterStatus("］", 0x5d));
            Character_Table.Add(new CharacterStatus("＿", 0x5f));
            Character_Table.Add(new CharacterStatus("ａ", 0x61));
            Character_Table.Add(new CharacterStatus("ｂ", 0x62));
            Character_Table.Add(new CharacterStatus("ｃ", 0x63));
            Character_Table.Add(new CharacterStatus("ｄ", 0x64));
            Character_Table.Add(new CharacterStatus("ｅ", 0x65));
            Character_Table.Add(new CharacterStatus("ｆ", 0x66));
            Character_Table.Add(new CharacterStatus("ｇ", 0x67));
            Character_Table.Add(new CharacterStatus("ｈ", 0x68));
            Character_Table.Add(new CharacterStatus("ｉ", 0x69));
            Character_Table.Add(new CharacterStatus("ｊ", 0x6a));
            Character_Table.Add(new CharacterStatus("ｋ", 0x6b));
            Character_Table.Add(new CharacterStatus("ｌ", 0x6c));
            Character_Table.Add(new CharacterStatus("ｍ", 0x6d));
            Character_Table.Add(new CharacterStatus("ｎ", 0x6e));
            Character_Table.Add(new CharacterStatus("ｏ", 0x6f));
            Character_Table.Add(new CharacterStatus("ｐ", 0x70));
            Character_Table.Add(new CharacterStatus("ｑ", 0x71));
            Character_Table.Add(new CharacterStatus("ｒ", 0x72));
            Character_Table.Add(new CharacterStatus("ｓ", 0x73));
            Character_Table.Add(new CharacterStatus("ｔ", 0x74));
            Character_Table.Add(new CharacterStatus("ｕ", 0x75));
            Character_Table.Add(new CharacterStatus("ｖ", 0x76));
            Character_Table.Add(new CharacterStatus("ｗ", 0x77));
            Character_Table.Add(new CharacterStatus("ｘ", 0x78));
            Character_Table.Add(new CharacterStatus("ｙ", 0x79));
            Character_Table.Add(new CharacterStatus("ｚ", 0x7a));
            Character_Table.Add(new CharacterStatus("", 0x80));
            Character_Table.Add(new CharacterStatus("。", 0x81));
            Character_Table.Add(new CharacterStatus("「", 0x82));
            Character_Table.Add(new CharacterStatus("」", 0x83));
            Character_Table.Add(new CharacterStatus("、", 0x84));
            Character_Table.Add(new CharacterStatus("・", 0x85));
            Character_Table.Add(new CharacterStatus("ヲ", 0x86));
            Character_Table.Add(new CharacterStatus("ァ", 0x87));
            Character_Table.Add(new CharacterStatus("ィ", 0x88));
            Character_Table.Add(new CharacterStatus("ゥ", 0x89));
            Character_Table.Add(new CharacterStatus("ェ", 0x8a));
            Character_Table.Add(new CharacterStatus("ォ", 0x8b));
            Character_Table.Add(new CharacterStatus("ャ", 0x8c));
            Character_Table.Add(new CharacterStatus("ュ", 0x8d));
            Character_Table.Add(new CharacterStatus("ョ", 0x8e));
            Character_Table.Add(new CharacterStatus("ッ", 0x8f));
            Character_Table.Add(new CharacterStatus("ー", 0x90));
            Character_Table.Add(new CharacterStatus("ア", 0x91));
            Character_Table.Add(new CharacterStatus("イ", 0x92));
            Character_Table.Add(new CharacterStatus("ウ", 0x93));
            Character_Table.Add(new CharacterStatus("エ", 0x94));
            Character_Table.Add(new CharacterStatus("オ", 0x95));
            Character_Table.Add(new CharacterStatus("カ", 0x96));
            Character_Table.Add(new CharacterStatus("キ", 0x97));
            Character_Table.Add(new CharacterStatus("ク", 0x98));
            Character_Table.Add(new CharacterStatus("ケ", 0x99));
            Character_Table.Add(new CharacterStatus("コ", 0x9a));
            Character_Table.Add(new CharacterStatus("サ", 0x9b));
            Character_Table.Add(new CharacterStatus("シ", 0x9c));
            Character_Table.Add(new CharacterStatus("ス", 0x9d));
            Character_Table.Add(new CharacterStatus("セ", 0x9e));
            Character_Table.Add(new CharacterStatus("ソ", 0x9f));
            Character_Table.Add(new CharacterStatus("タ", 0xa0));
            Character_Table.Add(new CharacterStatus("チ", 0xa1));
            Character_Table.Add(new CharacterStatus("ツ", 0xa2));
            Character_Table.Add(new CharacterStatus("テ", 0xa3));
            Character_Table.Add(new CharacterStatus("ト", 0xa4));
            Character_Table.Add(new CharacterStatus("ナ", 0xa5));
            Character_Table.Add(new CharacterStatus("ニ", 0xa6));
            Character_Table.Add(new CharacterStatus("ヌ", 0xa7));
            Character_Table.Add(new CharacterStatus("ネ", 0xa8));
            Character_Table.Add(new CharacterStatus("ノ", 0xa9));
            Character_Table.Add(new CharacterStatus("ハ", 0xaa));
            Character_Table.Add(new CharacterStatus("ヒ", 0xab));
            Character_Table.Add(new CharacterStatus("フ", 0xac));
            Character_Table.Add(new CharacterStatus("ヘ", 0xad));
            Character_Table.Add(new CharacterStatus("ホ", 0xae));
            Character_Table.Add(new CharacterStatus("マ", 0xaf));
            Character_Table.Add(new CharacterStatus("ミ", 0xb0));
            Character_Table.Add(new CharacterStatus("ム", 0xb1));
            Character_Table.Add(new CharacterStatus("メ", 0xb2));
            Character_Table.Add(new CharacterStatus("モ", 0xb3));
            Character_Table.Add(new CharacterStatus("ヤ", 0xb4));
            Character_Table.Add(new CharacterStatus("ユ", 0xb5));
            Character_Table.Add(new CharacterStatus("ヨ", 0xb6));
            Character_Table.Add(new CharacterStatus("ラ", 0xb7));
            Character_Table.Add(new CharacterStatus("リ", 0xb8));
            Character_Table.Add(new CharacterStatus("ル", 0xb9));
            Character_Table.Add(new CharacterStatus("レ", 0xba));
            Character_Table.Add(new CharacterStatus("ロ", 0xbb));
            Character_Table.Add(new CharacterStatus("ワ", 0xbc));
            Character_Table.Add(new CharacterStatus("ン", 0xbd));
            Character_Table.Add(new CharacterStatus("゛", 0xbe));
            Character_Table.Add(new CharacterStatus("゜", 0xbf));
            Character_Table.Add(new CharacterStatus("ガ", 0xc0));
            Character_Table.Add(new CharacterStatus("ギ", 0xc1));
            Character_Table.Add(new CharacterStatus("グ", 0xc2));
            Character_Table.Add(new CharacterStatus("ゲ", 0xc3));
            Character_Table.Add(new CharacterStatus("ゴ", 0xc4));
            Character_Table.Add(new CharacterStatus("ザ", 0xc5));
            Character_Table.Add(new CharacterStatus("ジ", 0xc6));
            Character_Table.Add(new CharacterStatus("ズ", 0xc7));
            Character_Table.Add(new CharacterStatus("ゼ", 0xc8));
            Character_Table.Add(new CharacterStatus("ゾ", 0xc9));
            Character_Table.Add(new CharacterStatus("ダ", 0xca));
            Character_Table.Add(new CharacterStatus("ヂ", 0xcb));
            Character_Table.Add(new CharacterStatus("ヅ", 0xcc));
            Character_Table.Add(new CharacterStatus("デ", 0xcd));
            Character_Table.Add(new CharacterStatus("ド", 0xce));
            Character_Table.Add(new CharacterStatus("バ", 0xcf));
            Character_Table.Add(new CharacterStatus("ビ", 0xd0));
            Character_Table.Add(new CharacterStatus("ブ", 0xd1));
            Character_Table.Add(new CharacterStatus("ベ", 0xd2));
            Character_Table.Add(new CharacterStatus("ボ", 0xd3));
            Character_Table.Add(new CharacterStatus("パ", 0xd4));
            Character_Table.Add(new CharacterStatus("ピ", 0xd5));
            Character_Table.Add(new CharacterStatus("プ", 0xd6));
            Character_Table.Add(new CharacterStatus("ペ", 0xd7));
            Character_Table.Add(new CharacterStatus("ポ", 0xd8));
            #endregion
        }

        /// <summary>
        /// Get display character by char code.
        /// </summary>
        /// <param name="charCode">char code</param>
        /// <returns>display character</returns>
        public static string GetCharacterTable(int charCode)
        {
            // Returns the Character of the first entry whose Index equals charCode. For example
            // 0x41 returns 'Ａ', while 0x2c, which has no entry, falls through to the empty result.
            // The 0xff filler written by SetString also falls through, which is what lets
            // GetString skip it.
            for (int i = 0; i < Character_Table.Count; i++)
            {
                CharacterStatus pSrcCs = Character_Table[i];
                if (charCode == pSrcCs.Index)
                {
                    // Returning inside the loop ends the scan at the first hit, so codes near the
                    // end of the list, such as the kana, take the most comparisons.
                    return pSrcCs.Character;
                }
            }
            // An empty string rather than null, so callers can concatenate the result without a
            // check.
            return "";
        }

        /// <summary>
        /// Get char code by display character.
        /// </summary>
        /// <param name="charValue"></param>
        /// <returns></returns>
        public static int GetIndexTable(string charValue)
        {

            // Reverse of GetCharacterTable: compares the whole charValue with each Character using
            // ordinal string equality and returns the Index of the first match. Callers pass one
            // character at a time, for example '１' gives 0x31.
            for (int i = 0; i < Character_Table.Count; i++)
            {
                CharacterStatus pSrcCs = Character_Table[i];
                if (charValue == pSrcCs.Character)
                {
                    return pSrcCs.Index;
                }
            }
            // 0xff is the not-found marker; since no table entry uses it, callers such as
            // CutEnableString can test against it directly.
            return 0xff;
        }

        /// <summary>
        /// Convert from int[] to string.
        /// </summary>
        /// <param name="p">character array</param>
        /// <returns>string to convert</returns>
        public static string GetString(int[] p)
        {
            // Concatenates one lookup per array element in array order, so codes with no entry,
            // including 0xff, add nothing: {0x41, 0x31, 0xff, 0xff} yields 'Ａ１'. An empty array
            // yields an empty string, and the array is not changed.
            string outPut = "";
            for (int i = 0; i < p.Length; i++)
            {
                outPut += GetCharacterTable(p[i]);
            }
            return outPut;
        }

        /// <summary>
        /// Convert from string to int[].
        /// If display character isn't supported in table.
        /// Set char code to 0xFF.
        /// </summary>
        /// <param name="p">array to set</param>
        /// <param name="setString">string to set</param>
        public static void SetString(int[] p, string setString)
        {
            // Fills the caller's array in place rather than returning a new one, so the array's
            // length fixes how many slots are written.
            for (int i = 0; i < p.Length; i++)
            {
                // Every slot is reset to 0xff first, so slots past the end of setString, or the
                // whole array when setString is null, read as unused afterwards.
                p[i] = 0xff;
            }

            // A null string leaves the array all 0xff; an empty string gives the same result
            // because the loop below runs zero times.
            if (setString == null)
            {
                return;
            }

            // Writes the code for character i into p[i], so p needs at least setString.Length
            // slots. Tracing an int[4] with 'Ａ１' gives {0x41, 0x31, 0xff, 0xff}. An unsupported
            // character such as ASCII 'A' becomes 0xff at its own position, so later characters
            // stay aligned with their index in the string.
            for (int i = 0; i < setString.Length; i++)
            {
                // Substring(i, 1) takes one UTF-16 code unit per step, the same unit the table
                // entries are compared against.
                p[i] = GetIndexTable(setString.Substring(i, 1));
            }
        }


        /// <summary>
        /// Get display characters supported in L and S
        /// </summary>
        /// <param name="setString">target</param>
        /// <returns>suppoted characters</returns>
        public static string CutEnableString(string setString)
        {
            // Keeps only the characters whose lookup does not return 0xff, preserving their order.
            // For example, 'Ａ-Ｂ' with an ASCII hyphen becomes 'ＡＢ'. The result can then go to
            // SetString without leaving 0xff gaps between characters.
            string ret = "";
            for (int i = 0; i < setString.Length; i++)
            {
                // Convert.ToString on the char gives the one-character string form the table
                // compares against, the same single-unit split that SetString makes with
                // Substring.
                string strChar = Convert.ToString(setString[i]);
                if (0xff != GetIndexTable(strChar))
                {
                    ret += strChar;
                }
            }

            // A string made only of unsupported characters returns an empty string.
            return ret;
        }

    }

}
