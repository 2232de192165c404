/*
 * Declares fixed memory layouts as static MEMORYINDEX descriptors, each with an inclusive byte
 * range and a bit range from high bit to low bit, and addresses in every map start at 0x00. Items
 * smaller than a byte share one address and split it by bits: MEMORYDIR_MAP packs eight one-bit
 * flags into byte 0x00, and the Rx Freq entries use bits 7-4 and 3-0 of bytes 0x1A-0x1D.
 * REFFREQ_RX takes bits 1 to 0, so its CountBit is 2. Wider items span several bytes, as
 * MEMORYCH_NO does over 0x08-0x09 with Count 2. The classes have empty constructors and hold their
 * layouts only in static fields.
 */
using System;

namespace VR160
{
    /// <summary>
    /// BEEP_USER使用メモリーマップ
    /// </summary>
    public class BEEP_MAP
    {
        /// <summary>
        /// デフォルト値
        /// コンストラクタ
        /// </summary>
        public BEEP_MAP()
        {

        }
        /// <summary>
        /// Covers bytes 0 through 128, so Count is 129 and CountBit is 8. Each descriptor is one
        /// shared instance with public setters, so a change to any property is seen by every user
        /// of the map, and Count and CountBit are not recomputed.
        /// </summary>
        public static MEMORYINDEX BEEP_USER = new MEMORYINDEX(0, 128, 7, 0);
    }

    /// <summary>
    /// BEEP_TIMER使用メモリーマップ
    /// </summary>
    public class BEEPTIMER_MAP
    {
        /// <summary>
        /// デフォルト値
        /// コンストラクタ
        /// </summary>
        public BEEPTIMER_MAP()
        {

        }
        /// <summary>メモリーアドレスへのアクセス(BEEP)</summary>
        public static MEMORYINDEX BEEP = new MEMORYINDEX(0, 0, 7, 0);
        /// <summary>メモリーアドレスへのアクセス(TIMER)</summary>
        public static MEMORYINDEX TIMER = new MEMORYINDEX(1, 1, 7, 0);
    }

    /// <summary>
    /// MEMORYDIR使用メモリーマップ
    /// </summary>
    public class MEMORYDIR_MAP
    {
        /// <summary>
        /// デフォルト値
        /// コンストラクタ
        /// </summary>
        public MEMORYDIR_MAP()
        {

        }
        /// <summary>メモリーアドレスへのアクセス(MEMORY_WRITE1)</summary>
        public static MEMORYINDEX MEMORY_WRITE1 = new MEMORYINDEX(0x00, 0x00, 0, 0);
        /// <summary>メモリーアドレスへのアクセス(MEMORY_USE1)</summary>
        public static MEMORYINDEX MEMORY_USE1 = new MEMORYINDEX(0x00, 0x00, 1, 1);
        /// <summary>メモリーアドレスへのアクセス(MEMORY_SKIP1)</summary>
        public static MEMORYINDEX MEMORY_SKIP1 = new MEMORYINDEX(0x00, 0x00, 2, 2);
        /// <summary>メモリーアドレスへのアクセス(MEMORY_PREF1)</summary>
        public static MEMORYINDEX MEMORY_PREF1 = new MEMORYINDEX(0x00, 0x00, 3, 3);
        /// <summary>メモリーアドレスへのアクセス(MEMORY_WRITE2)</summary>
        public static MEMORYINDEX MEMORY_WRITE2 = new MEMORYINDEX(0x00, 0x00, 4, 4);
        /// <summary>メモリーアドレスへのアクセス(MEMORY_USE2)</summary>
        public static MEMORYINDEX MEMORY_USE2 = new MEMORYINDEX(0x00, 0x00, 5, 5);
        /// <summary>メモリーアドレスへのアクセス(MEMORY_SKIP2)</summary>
        public static MEMORYINDEX MEMORY_SKIP2 = new MEMORYINDEX(0x00, 0x00, 6, 6);
        /// <summary>メモリーアドレスへのアクセス(MEMORY_PREF2)</summary>
        public static MEMORYINDEX MEMORY_PREF2 = new MEMORYINDEX(0x00, 0x00, 7, 7);
    }

    /// <summary>
    /// TRXINFO使用メモリーマップ
    /// </summary>
    public class TRXINFO_MAP
    {
        /// <summary>
        /// デフォルト値
        /// コンストラクタ
        /// </summary>
        public TRXINFO_MAP()
        {

        }

        /// <summary>メモリーアドレスへのアクセス(TRX.TFT.Sub)</summary>
        public static MEMORYINDEX SUBOPRMODE_OLD = new MEMORYINDEX(0x0, 0x0, 7, 0);
        /// <summary>メモリーアドレスへのアクセス(Sub OprMode)</summary>
        public static MEMORYINDEX SUBOPRMODE = new MEMORYINDEX(0x01, 0x01, 7, 0);
        /// <summary>メモリーアドレスへのアクセス(HomeVFO)</summary>
        public static MEMORYINDEX HOME = new MEMORYINDEX(0x02, 0x02, 7, 0);
        /// <summary>メモリーアドレスへのアクセス(VFO BandNo)</summary>
        public static MEMORYINDEX VFO_BAND = new MEMORYINDEX(0x03, 0x03, 7, 0);
        /// <summary>メモリーアドレスへのアクセス(RcvBandNo)</summary>
        public static MEMORYINDEX RCV_BAND = new MEMORYINDEX(0x04, 0x04, 7, 0);
        /// <summary>メモリーアドレスへのアクセス(OprMode)</summary>
        public static MEMORYINDEX OPR_MODE = new MEMORYINDEX(0x05, 0x05, 7, 0);
        /// <summary>メモリーアドレスへのアクセス(Memory)</summary>
        public static MEMORYINDEX MEMORY = new MEMORYINDEX(0x06, 0x06, 7, 0);

        /// <summary>メモリーアドレスへのアクセス(MemoryInfo_Write)</summary>
        public static MEMORYINDEX MEMORYINFO_WRITE = new MEMORYINDEX(0x07, 0x07, 0, 0);
        /// <summary>メモリーアドレスへのアクセス(MemoryInfo_Use)</summary>
        public static MEMORYINDEX MEMORYINFO_USE = new MEMORYINDEX(0x07, 0x07, 1, 1);
        /// <summary>メモリーアドレスへのアクセス(MemoryInfo_Skip)</summary>
        public static MEMORYINDEX MEMORYINFO_SKIP = new MEMORYINDEX(0x07, 0x07, 2, 2);
        /// <summary>メモリーアドレスへのアクセス(MemoryInfo_Pref)</summary>
        public static MEMORYINDEX MEMORYINFO_PREF = new MEMORYINDEX(0x07, 0x07, 3, 3);

        /// <summary>メモリーアドレスへのアクセス(MemoryCh_no)</summary>
        public static MEMORYINDEX MEMORYCH_NO = new MEMORYINDEX(0x08, 0x09, 7, 0);
        /// <summary>メモリーアドレスへのアクセス(MemoryBank_no)</summary>
        public static MEMORYINDEX MEMORYBANK_NO = new MEMORYINDEX(0x0A, 0x0B, 7, 0);
        /// <summary>メモリーアドレスへのアクセス(MemoryBankCh_No_offset)</summary>
        public static MEMORYINDEX MEMORYBANKCHNO_OFFSET = new MEMORYINDEX(0x0C, 0x0D, 7, 0);
        /// <summary>メモリーアドレスへのアクセス(SpMemoryCh_no)</summary>
        public static MEMORYINDEX SPMEMORYCH_NO = new MEMORYINDEX(0x0E, 0x0F, 7, 0);
        /// <summary>メモリーアドレスへのアクセス(memory_bank)</summary>
        public static MEMORYINDEX MEMORY_BANK = new MEMORYINDEX(0x10, 0x10, 7, 0);
        /// <summary>メモリーアドレスへのアクセス(sp_memory)</summary>
        public static MEMORYINDEX SP_MEMORY = new MEMORYINDEX(0x11, 0x11, 7, 0);

        /// <summary>メモリーアドレスへのアクセス(Ref.Freq Rx)</summary>
        public static MEMORYINDEX REFFREQ_RX = new MEMORYINDEX(0x012, 0x012, 1, 0);
        /// <summary>メモリーアドレスへのアクセス(代表周波数変更(+1.8MHz))</summary>
        public static MEMORYINDEX FLAG_RSV1 = new MEMORYINDEX(0x012, 0x012, 2, 2);
        /// <summary>メモリーアドレスへのアクセス(予約)</summary>
        public static MEMORYINDEX FLAG_RSV2 = new MEMORYINDEX(0x012, 0x012, 3, 3);
        /// <summary>メモリーアドレスへのアクセス(Clock Shift)</summary>
        public static MEMORYINDEX CLOCK_SHIFT = new MEMORYINDEX(0x012, 0x012, 4, 4);
        /// <summary>メモリーアドレスへのアクセス(Half Dev)</summary>
        public static MEMORYINDEX HALF_DEV = new MEMORYINDEX(0x012, 0x012, 5, 5);
        /// <summary>メモリーアドレスへのアクセス(Step Change)</summary>
        public static MEMORYINDEX STEP_CHANGE = new MEMORYINDEX(0x012, 0x012, 6, 6);
        /// <summary>メモリーアドレスへのアクセス(An表示)</summary>
        public static MEMORYINDEX AN_DISPLAY = new MEMORYINDEX(0x12, 0x12, 7, 7);

        /// <summary>メモリーアドレスへのアクセス(予約)</summary>
        public static MEMORYINDEX RSV1 = new MEMORYINDEX(0x13, 0x13, 7, 0);
        /// <summary>メモリーアドレスへのアクセス(Step)</summary>
        public static MEMORYINDEX STEP = new MEMORYINDEX(0x14, 0x14, 7, 0);
        /// <summary>メモリーアドレスへのアクセス(RPT Shift)</summary>
        public static MEMORYINDEX RPT_SHIFT = new MEMORYINDEX(0x015, 0x015, 7, 0);
        /// <summary>メモリーアドレスへのアクセス(Sql Type)</summary>
        public static MEMORYINDEX SQL_TYPE = new MEMORYINDEX(0x16, 0x16, 7, 0);
        /// <summary>メモリーアドレスへのアクセス(Tone Freq)</summary>
        public static MEMORYINDEX TONE_FREQ = new MEMORYINDEX(0x17, 0x17, 7, 0);
        /// <summary>メモリーアドレスへのアクセス(DCS Code)</summary>
        public static MEMORYINDEX DCS_CODE = new MEMORYINDEX(0x18, 0x18, 7, 0);
        /// <summary>メモリーアドレスへのアクセス(Mode)</summary>
        public static MEMORYINDEX MODE = new MEMORYINDEX(0x19, 0x19, 7, 0);

        /// <summary>メモリーアドレスへのアクセス(Rx Freq 100MHz)</summary>
        public static MEMORYINDEX RXFREQ_100M = new MEMORYINDEX(0x1A, 0x1A, 7, 4);
        /// <summary>メモリーアドレスへのアクセス(Rx Freq 10MHz)</summary>
        public static MEMORYINDEX RXFREQ_10M = new MEMORYINDEX(0x1A, 0x1A, 3, 0);
        /// <summary>メモリーアドレスへのアクセス(Rx Freq 1MHz)</summary>
        public static MEMORYINDEX RXFREQ_1M = new MEMORYINDEX(0x1B, 0x1B, 7, 4);
        /// <summary>メモリーアドレスへのアクセス(Rx Freq 100kHz)</summary>
        public static MEMORYINDEX RXFREQ_100KZ = new MEMORYINDEX(0x1B, 0x1B, 3, 0);
        /// <summary>メモリーアドレスへのアクセス(Rx Freq 10kHz)</summary>
        public static MEMORYINDEX RXFREQ_10KZ = new MEMORYINDEX(0x1C, 0x1C, 7, 4);
        /// <summary>メモリーアドレスへのアクセス(Rx Freq 1kHz)</summary>
        public static MEMORYINDEX RXFREQ_1KZ = new MEMORYINDEX(0x1C, 0x1C, 3, 0);
        /// <summary>メモリーアドレスへのアクセス(Rx Freq 100Hz)</summary>
        public static MEMORYINDEX RXFREQ_100HZ = new MEMORYINDEX(0x1D, 0x1D, 7, 4);
        /// <summary>メモリーアドレスへのアクセス(Rx Freq 10Hz)</summary>
        public static MEMORYINDEX RXFREQ_10HZ = new MEMORYINDEX(0x1D, 0x1D, 3, 0);

        /// <summary>メモリーアドレスへのアクセス(予約)</summary>
        public static MEMORYINDEX RSV2 = new MEMORYINDEX(0x1E, 0x21, 7, 0);

        /// <summary>メモリーアドレスへのアクセス(An表示)</summary>
        public static MEMORYINDEX AN = new MEMORYINDEX(0x22, 0x22, 7, 0);

        /// <summary>メモリーアドレスへのアクセス(P.R.Freq)</summary>
        public static MEMORYINDEX PR_FRQ = new MEMORYINDEX(0x28, 0x28, 7, 0);
        /// <summary>メモリーアドレスへのアクセス(DCS Code Rv)</summary>
        public static MEMORYINDEX DCS_RV = new MEMORYINDEX(0x29, 0x29, 7, 0);
        /// <summary>メモリーアドレスへのアクセス(1GHz)</summary>
        public static MEMORYINDEX GHZ_1 = new MEMORYINDEX(0x2A, 0x2A, 7, 0);

        /// <summary>メモリーアドレスへのアクセス(S-Meter Sql)</summary>
        public static MEMORYINDEX SMETER_SQL = new MEMORYINDEX(0x2B, 0x2B, 7, 0);
        /// <summary>メモリーアドレスへのアクセス(Bell)</summary>
        public static MEMORYINDEX BELL = new MEMORYINDEX(0x2C, 0x2C, 7, 0);
        /// <summary>メモリーアドレスへのアクセス(予約)</summary>
        public static MEMORYINDEX FLAG1_RSV1 = new MEMORYINDEX(0x2D, 0x2D, 0, 0);
        /// <summary>メモリーアドレスへのアクセス(予約)</summary>
        public static MEMORYINDEX FLAG1_RSV2 = new MEMORYINDEX(0x2D, 0x2D, 1, 1);
        /// <summary>メモリーアドレスへのアクセス(予約)</summary>
        public static MEMORYINDEX FLAG1_RSV3 = new MEMORYINDEX(0x2D, 0x2D, 2, 2);
        /// <summary>メモリーアドレスへのアクセス(AutoMode)</summary>
        public static MEMORYINDEX AUTO_MODE = new MEMORYINDEX(0x2D, 0x2D, 3, 3);
        /// <summary>メモリーアドレスへのアクセス(AutoStep)</summary>
        public static MEMORYINDEX AUTO_STEP = new MEMORYINDEX(0x2D, 0x2D, 4, 4);
        /// <summary>メモリーアドレスへのアクセス(Att)</summary>
        public static MEMORYINDEX ATT = new MEMORYINDEX(0x2D, 0x2D, 5, 5);
        /// <summary>メモリーアドレスへのアクセス(予約)</summary>
        public static MEMORYINDEX FLAG1_RSV4 = new MEMORYINDEX(0x2D, 0x2D, 6, 6);
        /// <summary>メモリーアドレスへのアクセス(選択受信機)</summary>
        public static MEMORYINDEX RADIOIC_RX = new MEMORYINDEX(0x2D, 0x2D, 7, 7);

        /// <summary>メモリーアドレスへのアクセス(RxLowerFreq Work)</summary>
        public static MEMORYINDEX RXLOWERFREQ_WORK = new MEMORYINDEX(0x2E, 0x31, 7, 0);
        /// <summary>メモリーアドレスへのアクセス(RxUpperFreq Work)</summary>
        public static MEMORYINDEX RXUPPERFREQ_WORK = new MEMORYINDEX(0x32, 0x35, 7, 0);

        /// <summary>メモリーアドレスへのアクセス(CurrentFreq Rx)</summary>
        public static MEMORYINDEX RXFREQ_WORK = new MEMORYINDEX(0x36, 0x39, 7, 0);

        /// <summary>メモリーアドレスへのアクセス(Rev)</summary>
        public static MEMORYINDEX REV = new MEMORYINDEX(0x3A, 0x3A, 0, 0);
        /// <summary>メモリーアドレスへのアクセス(Pri Rev)</summary>
        public static MEMORYINDEX PRI_REV = new MEMORYINDEX(0x3A, 0x3A, 1, 1);
        /// <summary>予約</summary>
        public static MEMORYINDEX RXFLAG_RSV1 = new MEMORYINDEX(0x3A, 0x3A, 2, 2);
        /// <summary>予約</summary>
        public static MEMORYINDEX RXFLAG_RSV2 = new MEMORYINDEX(0x3A, 0x3A, 3, 3);
        /// <summary>予約</summary>
        public static MEMORYINDEX RXFLAG_RSV3 = new MEMORYINDEX(0x3A, 0x3A, 4, 4);
        /// <summary>予約</summary>
        public static MEMORYINDEX RXFLAG_RSV4 = new MEMORYINDEX(0x3A, 0x3A, 5, 5);
        /// <summary>メモリーアドレスへのアクセス(Band Edge)</summary>
        public static MEMORYINDEX BAND_EDGE = new MEMORYINDEX(0x3A, 0x3A, 6, 6);
        /// <summary>メモリーアドレスへのアクセス(Edge Flag)</summary>
        public static MEMORYINDEX EDGE_FLAG = new MEMORYINDEX(0x3A, 0x3A, 7, 7);
        /// <summary>メモリーアドレスへのアクセス(予約)</summary>
        public static MEMORYINDEX RSV3 = new MEMORYINDEX(0x3B, 0x3E, 7, 0);
    }
}
