/*
 * Static tables of MEMORYINDEX entries describe the byte and bit layout of a 32768-byte EEPROM
 * image, 0x0 through 0x7FFF, and of the blocks and records stored inside it. AREA_MAP divides the
 * whole image into regions. The other classes start at offset 0x0, and their spans match region
 * sizes in AREA_MAP or OPR_AREA_MAP, so they read as offsets inside one region, block or record.
 * In every entry the first argument is not greater than the second and the third not less than the
 * fourth, which fits a first/last byte pair followed by a high/low bit pair. The classes hold only
 * static field initializers and no methods.
 */
using Microsoft.VisualBasic;
using System.Data.SqlTypes;

namespace VR160
{
    // backupエリアのメモリ配置
    public class RADIOBACKUP_MAP
    {
        /// <summary>
        /// Offsets run from 0x0 to 0xD, 14 bytes, the same size as OPR_AREA_MAP.RADIO_BACKUP (0x8B
        /// - 0x7E + 1 = 14), so these are positions inside that block; most fields are whole single
        /// bytes.
        /// </summary>
        public static MEMORYINDEX RADIO_BAND = new MEMORYINDEX(0x0, 0x0, 7, 0);
        public static MEMORYINDEX OPR_MODE = new MEMORYINDEX(0x1, 0x1, 7, 0);
        public static MEMORYINDEX MEMORY = new MEMORYINDEX(0x2, 0x2, 7, 0);
        public static MEMORYINDEX MEMORY_INFO = new MEMORYINDEX(0x3, 0x3, 7, 0);
        /// <summary>
        /// This field covers two bytes, 0x4..0x5. MEMORYBANK_NO, MEMORYBANKNO_OFFSET and
        /// SPMEMORYCH_NO below follow the same two-byte pattern at 0x6, 0x8 and 0xA.
        /// </summary>
        public static MEMORYINDEX MEMORYCH_NO = new MEMORYINDEX(0x4, 0x5, 7, 0);
        public static MEMORYINDEX MEMORYBANK_NO = new MEMORYINDEX(0x6, 0x7, 7, 0);
        public static MEMORYINDEX MEMORYBANKNO_OFFSET = new MEMORYINDEX(0x8, 0x9, 7, 0);
        public static MEMORYINDEX SPMEMORYCH_NO = new MEMORYINDEX(0xA, 0xB, 7, 0);
        public static MEMORYINDEX MEMORY_BANK = new MEMORYINDEX(0xC, 0xC, 7, 0);
        public static MEMORYINDEX SP_MEMORY = new MEMORYINDEX(0xD, 0xD, 7, 0);
    }

    // 共通
    public class COMMON_MAP
    {
        /// <summary>
        /// Fields run in ascending offset order with no gap from 0x0 to 0x33, 52 bytes, matching
        /// OPR_AREA_MAP.COMMON (0xBF - 0x8C + 1 = 52).
        /// </summary>
        public static MEMORYINDEX MAINBANDANM_7 = new MEMORYINDEX(0x0, 0x0, 7, 0);
        public static MEMORYINDEX MAINBANDANM_8 = new MEMORYINDEX(0x1, 0x1, 7, 0);
        /// <summary>
        /// TVMEMSCANSTARTCH_NO and PRIBASECHCH_NO are two-byte fields at 0x2..0x3 and 0x4..0x5, as
        /// are MEMORYSCAN_TAG at 0xC..0xD and PMSSCANINFO_MEMORYCHNO at 0x16..0x17.
        /// </summary>
        public static MEMORYINDEX TVMEMSCANSTARTCH_NO = new MEMORYINDEX(0x2, 0x3, 7, 0);
        public static MEMORYINDEX PRIBASECHCH_NO = new MEMORYINDEX(0x4, 0x5, 7, 0);
        public static MEMORYINDEX FREQSCAN_MODE = new MEMORYINDEX(0x6, 0x6, 7, 0);
        public static MEMORYINDEX MEMORYSCAN_MODE = new MEMORYINDEX(0x7, 0x7, 7, 0);
        public static MEMORYINDEX CCSS_MODE = new MEMORYINDEX(0x8, 0x8, 7, 0);
        public static MEMORYINDEX SCAN_MODE = new MEMORYINDEX(0x9, 0x9, 7, 0);
        public static MEMORYINDEX SCANSTARTOPR_MODE = new MEMORYINDEX(0xA, 0xA, 7, 0);
        public static MEMORYINDEX PMSSCANOPR_MODE = new MEMORYINDEX(0xB, 0xB, 7, 0);
        public static MEMORYINDEX MEMORYSCAN_TAG = new MEMORYINDEX(0xC, 0xD, 7, 0);
        public static MEMORYINDEX MEMORYSCANSTART_BAND = new MEMORYINDEX(0xE, 0xE, 7, 0);
        public static MEMORYINDEX MEMORYSCANSTARTMEMORY_INFO = new MEMORYINDEX(0xF, 0xF, 7, 0);
        /// <summary>
        /// Byte 0x10 is shared by eight one-bit flags, from bit 0 (SCAN) up to bit 7
        /// (MAINWAKEUP_PRIPAUSE), so a change to any one of them has to leave the other seven bits
        /// of the byte unchanged.
        /// </summary>
        public static MEMORYINDEX SCAN = new MEMORYINDEX(0x10, 0x10, 0, 0);
        public static MEMORYINDEX PRI_SCAN = new MEMORYINDEX(0x10, 0x10, 1, 1);
        public static MEMORYINDEX PRFRQ_SCAN = new MEMORYINDEX(0x10, 0x10, 2, 2);
        public static MEMORYINDEX PRI_EXE = new MEMORYINDEX(0x10, 0x10, 3, 3);
        public static MEMORYINDEX RADIOWAKEUP_SCANPAUSE = new MEMORYINDEX(0x10, 0x10, 4, 4);
        public static MEMORYINDEX RADIOWAKEUP_PRIPAUSE = new MEMORYINDEX(0x10, 0x10, 5, 5);
        public static MEMORYINDEX MAINWAKEUP_SCANPAUSE = new MEMORYINDEX(0x10, 0x10, 6, 6);
        public static MEMORYINDEX MAINWAKEUP_PRIPAUSE = new MEMORYINDEX(0x10, 0x10, 7, 7);
        public static MEMORYINDEX HOMEPRI_BAND = new MEMORYINDEX(0x11, 0x11, 7, 0);
        /// <summary>
        /// Four bytes, 0x12..0x15, form one field; only CWTRNG_WORK at 0x20..0x27, eight bytes, is
        /// wider in this class.
        /// </summary>
        public static MEMORYINDEX FREQSCANSTART_FREQ = new MEMORYINDEX(0x12, 0x15, 7, 0);
        public static MEMORYINDEX PMSSCANINFO_MEMORYCHNO = new MEMORYINDEX(0x16, 0x17, 7, 0);
        public static MEMORYINDEX PMSSCANINFO_PMSSCANNO = new MEMORYINDEX(0x18, 0x18, 7, 0);
        public static MEMORYINDEX RSV1_COMMON = new MEMORYINDEX(0x19, 0x19, 7, 0);
        public static MEMORYINDEX RADIOBANDANM_7 = new MEMORYINDEX(0x1A, 0x1A, 7, 0);
        public static MEMORYINDEX RADIOBANDANM_8 = new MEMORYINDEX(0x1B, 0x1B, 7, 0);
        public static MEMORYINDEX SBANKANM_7 = new MEMORYINDEX(0x1C, 0x1C, 7, 0);
        public static MEMORYINDEX SBANKANM_8 = new MEMORYINDEX(0x1D, 0x1D, 7, 0);
        public static MEMORYINDEX NORMALANM_7 = new MEMORYINDEX(0x1E, 0x1E, 7, 0);
        public static MEMORYINDEX NORMALANM_8 = new MEMORYINDEX(0x1F, 0x1F, 7, 0);
        public static MEMORYINDEX CWTRNG_WORK = new MEMORYINDEX(0x20, 0x27, 7, 0);
        public static MEMORYINDEX SP_VOL = new MEMORYINDEX(0x28, 0x28, 7, 0);
        public static MEMORYINDEX HP_VOL = new MEMORYINDEX(0x29, 0x29, 7, 0);
        public static MEMORYINDEX DIAL_SELECT = new MEMORYINDEX(0x2A, 0x2A, 7, 0);
        /// <summary>
        /// Byte 0x2B carries flags only at bits 0, 1 and 7, and byte 0x2C only at bits 3 and 7; the
        /// other bits of both bytes have no entry.
        /// </summary>
        public static MEMORYINDEX RADIORX1_RADIORX = new MEMORYINDEX(0x2B, 0x2B, 0, 0);
        public static MEMORYINDEX RADIORX1_SUBRX = new MEMORYINDEX(0x2B, 0x2B, 1, 1);
        public static MEMORYINDEX RADIORX1_SUBRXPAUSE = new MEMORYINDEX(0x2B, 0x2B, 7, 7);
        public static MEMORYINDEX RADIORX2_SUBRX = new MEMORYINDEX(0x2C, 0x2C, 3, 3);
        public static MEMORYINDEX RADIORX2_RADIOKEY = new MEMORYINDEX(0x2C, 0x2C, 7, 7);
        public static MEMORYINDEX RADIO_SPMEMORY = new MEMORYINDEX(0x2D, 0x2D, 7, 0);
        public static MEMORYINDEX RSV2_COMMON = new MEMORYINDEX(0x2E, 0x2E, 7, 0);
        public static MEMORYINDEX SCANMODE_RADIO = new MEMORYINDEX(0x2F, 0x2F, 7, 0);
        public static MEMORYINDEX SCANSTARTOPRMODE_RADIO = new MEMORYINDEX(0x30, 0x30, 7, 0);
        public static MEMORYINDEX RSV3_COMMON = new MEMORYINDEX(0x31, 0x31, 7, 0);
        public static MEMORYINDEX SET_MODE = new MEMORYINDEX(0x32, 0x32, 7, 0);
        public static MEMORYINDEX OPRAREA_CHECKSUM = new MEMORYINDEX(0x33, 0x33, 7, 0);
    }

    // SETMODTエリアのメモリ配置
    public class SETMODE_MAP
    {
        /// <summary>
        /// Offsets cover 0x0..0xFF, the 256 bytes of AREA_MAP.AREAMAP_SETMODE (0x3FF - 0x300 + 1).
        /// Bytes 0x0 and 0x1 each hold eight one-bit flags listed from bit 0 upward, so each flag
        /// must be updated without disturbing its seven neighbours.
        /// </summary>
        public static MEMORYINDEX TV_ATT = new MEMORYINDEX(0x0, 0x0, 0, 0);
        public static MEMORYINDEX WX_ATT = new MEMORYINDEX(0x0, 0x0, 1, 1);
        public static MEMORYINDEX JR_ATT = new MEMORYINDEX(0x0, 0x0, 2, 2);
        public static MEMORYINDEX VHF_ATT = new MEMORYINDEX(0x0, 0x0, 3, 3);
        public static MEMORYINDEX RADIO_ATT = new MEMORYINDEX(0x0, 0x0, 4, 4);
        public static MEMORYINDEX SPECIAL_ATT = new MEMORYINDEX(0x0, 0x0, 5, 5);
        public static MEMORYINDEX WMIKE1_ATT = new MEMORYINDEX(0x0, 0x0, 6, 6);
        public static MEMORYINDEX WMIKE2_ATT = new MEMORYINDEX(0x0, 0x0, 7, 7);
        public static MEMORYINDEX KYUKYU_ATT = new MEMORYINDEX(0x1, 0x1, 0, 0);
        public static MEMORYINDEX SHOUBOU_ATT = new MEMORYINDEX(0x1, 0x1, 1, 1);
        public static MEMORYINDEX RSV1_ATT = new MEMORYINDEX(0x1, 0x1, 2, 2);
        public static MEMORYINDEX RSV2_ATT = new MEMORYINDEX(0x1, 0x1, 3, 3);
        public static MEMORYINDEX RSV3_ATT = new MEMORYINDEX(0x1, 0x1, 4, 4);
        public static MEMORYINDEX RSV4_ATT = new MEMORYINDEX(0x1, 0x1, 5, 5);
        public static MEMORYINDEX RSV5_ATT = new MEMORYINDEX(0x1, 0x1, 6, 6);
        public static MEMORYINDEX RSV6_ATT = new MEMORYINDEX(0x1, 0x1, 7, 7);
        /// <summary>
        /// APO, BEEP_LEVEL, BEEP_SELECT and BELL_RNG are declared at 0x2, 0x5, 0x6 and then 0x4, so
        /// the declaration order in this class does not follow byte order.
        /// </summary>
        public static MEMORYINDEX APO = new MEMORYINDEX(0x2, 0x2, 7, 0);
        public static MEMORYINDEX BEEP_LEVEL = new MEMORYINDEX(0x5, 0x5, 7, 0);
        public static MEMORYINDEX BEEP_SELECT = new MEMORYINDEX(0x6, 0x6, 7, 0);
        public static MEMORYINDEX BELL_RNG = new MEMORYINDEX(0x4, 0x4, 7, 0);
        public static MEMORYINDEX BEEPCHNO_USER = new MEMORYINDEX(0x7, 0x7, 7, 0);
        /// <summary>
        /// The CW fields take consecutive single bytes from 0x18 through 0x21.
        /// </summary>
        public static MEMORYINDEX CW_LRNG = new MEMORYINDEX(0x18, 0x18, 7, 0);
        public static MEMORYINDEX CWLRNG_SPEED = new MEMORYINDEX(0x19, 0x19, 7, 0);
        public static MEMORYINDEX CWLRNG_CHAR = new MEMORYINDEX(0x1A, 0x1A, 7, 0);
        public static MEMORYINDEX CWLRNG_A = new MEMORYINDEX(0x1B, 0x1B, 7, 0);
        public static MEMORYINDEX CWLRNG_N = new MEMORYINDEX(0x1C, 0x1C, 7, 0);
        public static MEMORYINDEX CWLRNG_S = new MEMORYINDEX(0x1D, 0x1D, 7, 0);
        public static MEMORYINDEX CWLRNG_W = new MEMORYINDEX(0x1E, 0x1E, 7, 0);
        public static MEMORYINDEX CW_PITCH = new MEMORYINDEX(0x1F, 0x1F, 7, 0);
        public static MEMORYINDEX CWTR_SPEED = new MEMORYINDEX(0x20, 0x20, 7, 0);
        public static MEMORYINDEX CWTR_MODE = new MEMORYINDEX(0x21, 0x21, 7, 0);
        public static MEMORYINDEX FW_KEY = new MEMORYINDEX(0x4C, 0x4C, 7, 0);
        public static MEMORYINDEX LAMP_MODE = new MEMORYINDEX(0x4E, 0x4E, 7, 0);
        public static MEMORYINDEX LCD_CONTRAST = new MEMORYINDEX(0x51, 0x51, 7, 0);
        public static MEMORYINDEX MEMORYCH_STEP = new MEMORYINDEX(0x52, 0x52, 7, 0);
        /// <summary>
        /// These reserved entries sit back among the lower offsets; RSV3_SETMODE alone spans 16
        /// bytes, 0x8..0x17, between BEEPCHNO_USER and CW_LRNG.
        /// </summary>
        public static MEMORYINDEX RSV2_SETMODE = new MEMORYINDEX(0x3, 0x3, 7, 0);
        public static MEMORYINDEX RSV3_SETMODE = new MEMORYINDEX(0x8, 0x17, 7, 0);
        public static MEMORYINDEX RSV4 = new MEMORYINDEX(0x1E, 0x1E, 7, 0);
        public static MEMORYINDEX CH_COUNTER = new MEMORYINDEX(0x22, 0x22, 7, 0);
        public static MEMORYINDEX RSV5 = new MEMORYINDEX(0x23, 0x24, 7, 0);
        public static MEMORYINDEX ACC_SELECT = new MEMORYINDEX(0x25, 0x25, 7, 0);
        /// <summary>
        /// This reserved field spans 24 bytes, 0x26..0x3D, and ends just before EXTMENU_MODE.
        /// </summary>
        public static MEMORYINDEX RSV6 = new MEMORYINDEX(0x26, 0x3D, 7, 0);
        /// <summary>
        /// Only bit 0 of byte 0x3E is named; its upper seven bits have no entry.
        /// </summary>
        public static MEMORYINDEX EXTMENU_MODE = new MEMORYINDEX(0x3E, 0x3E, 0, 0);
        public static MEMORYINDEX SMETER_SYMBOL = new MEMORYINDEX(0x4D, 0x4D, 7, 0);
        public static MEMORYINDEX RSV7 = new MEMORYINDEX(0x4F, 0x50, 7, 0);
        public static MEMORYINDEX RSV8 = new MEMORYINDEX(0x53, 0x55, 7, 0);
        public static MEMORYINDEX MAINNFM_SQL = new MEMORYINDEX(0x56, 0x56, 7, 0);
        public static MEMORYINDEX MAINWFM_SQL = new MEMORYINDEX(0x57, 0x57, 7, 0);
        public static MEMORYINDEX RADIOAM_SQL = new MEMORYINDEX(0x58, 0x58, 7, 0);
        public static MEMORYINDEX RADIOFM_SQL = new MEMORYINDEX(0x59, 0x59, 7, 0);
        public static MEMORYINDEX ON_TIMER = new MEMORYINDEX(0x5A, 0x5A, 7, 0);
        public static MEMORYINDEX OPN_MESAGE = new MEMORYINDEX(0x5B, 0x5B, 7, 0);
        /// <summary>
        /// Six consecutive bytes, 0x5C..0x61, form one field directly after the single-byte
        /// OPN_MESAGE at 0x5B.
        /// </summary>
        public static MEMORYINDEX OPNMESSAGE_CHR = new MEMORYINDEX(0x5C, 0x61, 7, 0);
        public static MEMORYINDEX RSV9 = new MEMORYINDEX(0x62, 0x65, 7, 0);
        public static MEMORYINDEX PSWD = new MEMORYINDEX(0x66, 0x66, 7, 0);
        public static MEMORYINDEX RSV10 = new MEMORYINDEX(0x6A, 0x6A, 7, 0);
        public static MEMORYINDEX PRI_TIME = new MEMORYINDEX(0x6B, 0x6B, 7, 0);
        public static MEMORYINDEX RSV11 = new MEMORYINDEX(0x6C, 0x6C, 7, 0);
        public static MEMORYINDEX RX_SAVE = new MEMORYINDEX(0x6D, 0x6D, 7, 0);
        public static MEMORYINDEX SCAN_RESUME = new MEMORYINDEX(0x6E, 0x6E, 7, 0);
        public static MEMORYINDEX SCAN_RESTART = new MEMORYINDEX(0x6F, 0x6F, 7, 0);
        public static MEMORYINDEX AF_DUAL = new MEMORYINDEX(0x70, 0x70, 7, 0);
        public static MEMORYINDEX RSV12 = new MEMORYINDEX(0x71, 0x72, 7, 0);
        public static MEMORYINDEX WAKEUP = new MEMORYINDEX(0x73, 0x73, 7, 0);
        /// <summary>
        /// Only bit 0 of byte 0x74 has an entry.
        /// </summary>
        public static MEMORYINDEX VFOBANDSKIP = new MEMORYINDEX(0x74, 0x74, 0, 0);
        /// <summary>
        /// Each byte from 0x76 through 0x7B is split into eight one-bit flags listed from bit 0 to
        /// bit 7. Taking bit 7 as the top bit, the flag at bit n is (byte &gt;&gt; n) &amp; 1; for
        /// example, VFO is (byte 0x76 &gt;&gt; 7) &amp; 1, so a byte value of 0x80 sets VFO alone.
        /// </summary>
        public static MEMORYINDEX FLAG1_RSV1_SETMODE = new MEMORYINDEX(0x76, 0x76, 0, 0);
        public static MEMORYINDEX FLAG1_RSV2_SETMODE = new MEMORYINDEX(0x76, 0x76, 1, 1);
        public static MEMORYINDEX FLAG1_RSV3_SETMODE = new MEMORYINDEX(0x76, 0x76, 2, 2);
        public static MEMORYINDEX FLAG1_RSV4_SETMODE = new MEMORYINDEX(0x76, 0x76, 3, 3);
        public static MEMORYINDEX TONE_SEARCH = new MEMORYINDEX(0x76, 0x76, 4, 4);
        public static MEMORYINDEX SCAN_LAMP = new MEMORYINDEX(0x76, 0x76, 5, 5);
        public static MEMORYINDEX FLAG1_RSV5 = new MEMORYINDEX(0x76, 0x76, 6, 6);
        public static MEMORYINDEX VFO = new MEMORYINDEX(0x76, 0x76, 7, 7);
        public static MEMORYINDEX BANK_LINK = new MEMORYINDEX(0x77, 0x77, 0, 0);
        public static MEMORYINDEX FLAG2_RSV1 = new MEMORYINDEX(0x77, 0x77, 1, 1);
        public static MEMORYINDEX FLAG2_WAKEUP = new MEMORYINDEX(0x77, 0x77, 2, 2);
        public static MEMORYINDEX EGE_BEEP = new MEMORYINDEX(0x77, 0x77, 3, 3);
        public static MEMORYINDEX BAND_SCOPE = new MEMORYINDEX(0x77, 0x77, 4, 4);
        public static MEMORYINDEX FLAG2_RSV2 = new MEMORYINDEX(0x77, 0x77, 5, 5);
        public static MEMORYINDEX TONESEARCH_MUT = new MEMORYINDEX(0x77, 0x77, 6, 6);
        public static MEMORYINDEX BUSY_LED = new MEMORYINDEX(0x77, 0x77, 7, 7);
        public static MEMORYINDEX FLAG3_RSV1 = new MEMORYINDEX(0x78, 0x78, 0, 0);
        public static MEMORYINDEX FLAG3_RSV2 = new MEMORYINDEX(0x78, 0x78, 1, 1);
        public static MEMORYINDEX CW = new MEMORYINDEX(0x78, 0x78, 2, 2);
        public static MEMORYINDEX CWTR_LED = new MEMORYINDEX(0x78, 0x78, 3, 3);
        public static MEMORYINDEX FLAG3_RSV3 = new MEMORYINDEX(0x78, 0x78, 4, 4);
        public static MEMORYINDEX SSEARCH_MODE = new MEMORYINDEX(0x78, 0x78, 5, 5);
        public static MEMORYINDEX CH1USER_WRITE = new MEMORYINDEX(0x78, 0x78, 6, 6);
        public static MEMORYINDEX FLAG3_RSV4 = new MEMORYINDEX(0x78, 0x78, 7, 7);
        public static MEMORYINDEX WRITECH_MODE = new MEMORYINDEX(0x79, 0x79, 0, 0);
        public static MEMORYINDEX CWLRNG = new MEMORYINDEX(0x79, 0x79, 1, 1);
        public static MEMORYINDEX MEMORY_WRITE = new MEMORYINDEX(0x79, 0x79, 2, 2);
        public static MEMORYINDEX FLAG4_RSV1 = new MEMORYINDEX(0x79, 0x79, 3, 3);
        public static MEMORYINDEX FLAG4_RSV2 = new MEMORYINDEX(0x79, 0x79, 4, 4);
        public static MEMORYINDEX FLAG4_RSV3 = new MEMORYINDEX(0x79, 0x79, 5, 5);
        public static MEMORYINDEX FLAG4_RSV4 = new MEMORYINDEX(0x79, 0x79, 6, 6);
        public static MEMORYINDEX LOCK = new MEMORYINDEX(0x79, 0x79, 7, 7);
        /// <summary>
        /// This flag is bit 0 of byte 0x7A and is separate from the full-byte PSWD field at 0x66.
        /// </summary>
        public static MEMORYINDEX FLAG5_PSWD = new MEMORYINDEX(0x7A, 0x7A, 0, 0);
        public static MEMORYINDEX FLAG5_RSV1 = new MEMORYINDEX(0x7A, 0x7A, 1, 1);
        public static MEMORYINDEX FLAG5_RSV2 = new MEMORYINDEX(0x7A, 0x7A, 2, 2);
        public static MEMORYINDEX TEMP = new MEMORYINDEX(0x7A, 0x7A, 3, 3);
        public static MEMORYINDEX WX_ALART = new MEMORYINDEX(0x7A, 0x7A, 4, 4);
        public static MEMORYINDEX FLAG5_RSV3 = new MEMORYINDEX(0x7A, 0x7A, 5, 5);
        public static MEMORYINDEX FLAG5_RSV4 = new MEMORYINDEX(0x7A, 0x7A, 6, 6);
        public static MEMORYINDEX VOL_MODE = new MEMORYINDEX(0x7A, 0x7A, 7, 7);
        public static MEMORYINDEX PRI_RVRT = new MEMORYINDEX(0x7B, 0x7B, 0, 0);
        public static MEMORYINDEX EXT_MENU = new MEMORYINDEX(0x7B, 0x7B, 1, 1);
        public static MEMORYINDEX FLAG6_RSV1 = new MEMORYINDEX(0x7B, 0x7B, 2, 2);
        public static MEMORYINDEX FLAG6_RSV2 = new MEMORYINDEX(0x7B, 0x7B, 3, 3);
        public static MEMORYINDEX SP_OUT = new MEMORYINDEX(0x7B, 0x7B, 4, 4);
        public static MEMORYINDEX AM_ANT = new MEMORYINDEX(0x7B, 0x7B, 5, 5);
        public static MEMORYINDEX FM_ANT = new MEMORYINDEX(0x7B, 0x7B, 6, 6);
        public static MEMORYINDEX STEREO = new MEMORYINDEX(0x7B, 0x7B, 7, 7);
        /// <summary>
        /// RSV13 (4 bytes, 0x7C..0x7F) and RSV14 (31 bytes, 0x81..0x9F) surround the single-byte
        /// BANDSCOPESWEEP_CH at 0x80.
        /// </summary>
        public static MEMORYINDEX RSV13 = new MEMORYINDEX(0x7C, 0x7F, 7, 0);
        public static MEMORYINDEX BANDSCOPESWEEP_CH = new MEMORYINDEX(0x80, 0x80, 7, 0);
        public static MEMORYINDEX RSV14 = new MEMORYINDEX(0x81, 0x9F, 7, 0);
        /// <summary>
        /// Only bit 0 of byte 0xA0 is named; MEMORYBANKCHNO_OFFSET then takes two bytes at
        /// 0xA4..0xA5.
        /// </summary>
        public static MEMORYINDEX BANKLINK_SET = new MEMORYINDEX(0xA0, 0xA0, 0, 0);
        public static MEMORYINDEX MEMORYBANKCHNO_OFFSET = new MEMORYINDEX(0xA4, 0xA5, 7, 0);
        /// <summary>
        /// Ten two-byte channel-number fields run back to back from 0xD4 to 0xE7, each starting at
        /// an even offset. RSV15 then fills the rest of the 256-byte area, 0xE8..0xFF (24 bytes).
        /// </summary>
        public static MEMORYINDEX TVMEMORYCH_NO = new MEMORYINDEX(0xD4, 0xD5, 7, 0);
        public static MEMORYINDEX WXMEMORYCH_NO = new MEMORYINDEX(0xD6, 0xD7, 7, 0);
        public static MEMORYINDEX JRMEMORYCH_NO = new MEMORYINDEX(0xD8, 0xD9, 7, 0);
        public static MEMORYINDEX MARINEMEMORYCH_NO = new MEMORYINDEX(0xDA, 0xDB, 7, 0);
        public static MEMORYINDEX BCLMEMORYCH_NO = new MEMORYINDEX(0xDC, 0xDD, 7, 0);
        public static MEMORYINDEX SPECIALMEMORYCH_NO = new MEMORYINDEX(0xDE, 0xDF, 7, 0);
        public static MEMORYINDEX WLAMEMORYCH_NO = new MEMORYINDEX(0xE0, 0xE1, 7, 0);
        public static MEMORYINDEX WLCMEMORYCH_NO = new MEMORYINDEX(0xE2, 0xE3, 7, 0);
        public static MEMORYINDEX KYUKYUMEMORYCH_NO = new MEMORYINDEX(0xE4, 0xE5, 7, 0);
        public static MEMORYINDEX SHOUBOUMEMORYCH_NO = new MEMORYINDEX(0xE6, 0xE7, 7, 0);
        public static MEMORYINDEX RSV15 = new MEMORYINDEX(0xE8, 0xFF, 7, 0);
    }

    // TV、WX、BANK名称ANメモリ配置
    public class MEMORYAN_MAP
    {
        /// <summary>
        /// MEMORYAN names byte 0x0 and ONOFF names only bit 0 of byte 0x8, so a record in this
        /// layout reaches at least nine bytes, 0x0..0x8.
        /// </summary>
        public static MEMORYINDEX MEMORYAN = new MEMORYINDEX(0x0, 0x0, 7, 0);
        public static MEMORYINDEX ONOFF = new MEMORYINDEX(0x8, 0x8, 0, 0);
    }

    // NAMEANエリアのメモリ配置
    public class NAMEAN_MAP
    {
        /// <summary>
        /// Only byte 0x0 is named, with the full bit range 7..0; no wider span is given here.
        /// </summary>
        public static MEMORYINDEX NAMEAN = new MEMORYINDEX(0x0, 0x0, 7, 0);
    }

    // TV、WX、JR、清掃、河川、気象、特殊、WLA、WLC、救急、消防通信用ﾒﾓﾘﾌｫｰﾏｯﾄ
    public class CHFORMAT_MAP
    {
        /// <summary>
        /// This is one 20-byte field, 0x0..0x13, ending at the same last offset as the fields of
        /// VFOMEMORYCHFORMAT_MAP.
        /// </summary>
        public static MEMORYINDEX CH_FORMAT = new MEMORYINDEX(0x0, 0x13, 7, 0);
    }

    // VFO,MEMORYCH用ﾌｫｰﾏｯﾄ
    public class VFOMEMORYCHFORMAT_MAP
    {
        /// <summary>
        /// Byte 0x0 packs two 2-bit fields, REFFREQ_RX in bits 1..0 and REFFREQ_TX in bits 3..2,
        /// each 0..3, followed by single-bit flags in bits 4 to 7. For example, byte 0x0E gives
        /// REFFREQ_RX = 2 and REFFREQ_TX = 3.
        /// </summary>
        public static MEMORYINDEX REFFREQ_RX = new MEMORYINDEX(0x0, 0x0, 1, 0);
        public static MEMORYINDEX REFFREQ_TX = new MEMORYINDEX(0x0, 0x0, 3, 2);
        public static MEMORYINDEX CLOCK_SHIFT = new MEMORYINDEX(0x0, 0x0, 4, 4);
        public static MEMORYINDEX HALF_DEV = new MEMORYINDEX(0x0, 0x0, 5, 5);
        public static MEMORYINDEX STEP_CHANGE = new MEMORYINDEX(0x0, 0x0, 6, 6);
        public static MEMORYINDEX RSV1 = new MEMORYINDEX(0x0, 0x0, 7, 7);
        /// <summary>
        /// Byte 0x1 holds STEP in the low nibble (0..15), RPT_SHIFT in bits 5..4 and MODE in bits
        /// 7..6 (0..3 each). For example, byte 0x9B splits into MODE 2, RPT_SHIFT 1 and STEP 11.
        /// </summary>
        public static MEMORYINDEX STEP = new MEMORYINDEX(0x1, 0x1, 3, 0);
        public static MEMORYINDEX RPT_SHIFT = new MEMORYINDEX(0x1, 0x1, 5, 4);
        public static MEMORYINDEX MODE = new MEMORYINDEX(0x1, 0x1, 7, 6);
        /// <summary>
        /// Six 4-bit fields fill bytes 0x2..0x4, one digit per nibble with the high nibble first,
        /// ordered from RX_FREQ_100M down to RX_FREQ_1K. For example, nibble values 1,4,5,6,7,8 are
        /// stored as bytes 0x14, 0x56, 0x78.
        /// </summary>
        public static MEMORYINDEX RX_FREQ_100M = new MEMORYINDEX(0x2, 0x2, 7, 4);
        public static MEMORYINDEX RX_FREQ_10M = new MEMORYINDEX(0x2, 0x2, 3, 0);
        public static MEMORYINDEX RX_FREQ_1M = new MEMORYINDEX(0x3, 0x3, 7, 4);
        public static MEMORYINDEX RX_FREQ_100K = new MEMORYINDEX(0x3, 0x3, 3, 0);
        public static MEMORYINDEX RX_FREQ_10K = new MEMORYINDEX(0x4, 0x4, 7, 4);
        public static MEMORYINDEX RX_FREQ_1K = new MEMORYINDEX(0x4, 0x4, 3, 0);
        /// <summary>
        /// Byte 0x5 mixes a 4-bit SQL_TYPE (0..15) in bits 3..0 with single flags, AN at bit 4 and
        /// GHZ_1 at bit 5; bits 6 and 7 have no entry.
        /// </summary>
        public static MEMORYINDEX SQL_TYPE = new MEMORYINDEX(0x5, 0x5, 3, 0);
        public static MEMORYINDEX AN = new MEMORYINDEX(0x5, 0x5, 4, 4);
        public static MEMORYINDEX GHZ_1 = new MEMORYINDEX(0x5, 0x5, 5, 5);
        /// <summary>
        /// ANS at 0x6 is the only entry between byte 0x5 and BAND_TYPE at 0xE.
        /// </summary>
        public static MEMORYINDEX ANS = new MEMORYINDEX(0x6, 0x6, 7, 0);
        public static MEMORYINDEX BAND_TYPE = new MEMORYINDEX(0xE, 0xE, 7, 0);
        public static MEMORYINDEX TONE_FREQ = new MEMORYINDEX(0xF, 0xF, 7, 0);
        public static MEMORYINDEX DCS_CODE = new MEMORYINDEX(0x10, 0x10, 7, 0);
        /// <summary>
        /// Byte 0x11 holds PR_FRQ in bits 4..0 (0..31) and DCS_RV in bits 6..5 (0..3); bit 7 is not
        /// named.
        /// </summary>
        public static MEMORYINDEX PR_FRQ = new MEMORYINDEX(0x11, 0x11, 4, 0);
        public static MEMORYINDEX DCS_RV = new MEMORYINDEX(0x11, 0x11, 6, 5);
        public static MEMORYINDEX SMETER_SQL = new MEMORYINDEX(0x12, 0x12, 7, 0);
        /// <summary>
        /// Byte 0x13, the last byte of the 20-byte record, holds BELL in bits 2..0 (0..7) followed
        /// by five one-bit flags in bits 3 to 7.
        /// </summary>
        public static MEMORYINDEX BELL = new MEMORYINDEX(0x13, 0x13, 2, 0);
        public static MEMORYINDEX AUTO_MODE = new MEMORYINDEX(0x13, 0x13, 3, 3);
        public static MEMORYINDEX AUTO_STEP = new MEMORYINDEX(0x13, 0x13, 4, 4);
        public static MEMORYINDEX ATT = new MEMORYINDEX(0x13, 0x13, 5, 5);
        public static MEMORYINDEX RSV3 = new MEMORYINDEX(0x13, 0x13, 6, 6);
        public static MEMORYINDEX RADIOIC_RX = new MEMORYINDEX(0x13, 0x13, 7, 7);
    }

    // MEMORY CH NO MAP on EEPROM
    public class MEMORYBANKCH_NO_MAP
    {
        /// <summary>
        /// Entries span two bytes, 0x0..0x1. BANK_CH uses bits 7..3 of byte 0 (5 bits, 0..31), and
        /// CH_NO is the only range in the file above bit 7, 11 bits across both bytes (0..2047).
        /// AREAMAP_MEMORYBANKCHNO is 4800 bytes (0x217F - 0xEC0 + 1), room for 2400 such entries.
        /// </summary>
        public static MEMORYINDEX BANK_CH = new MEMORYINDEX(0x0, 0x0, 7, 3);
        public static MEMORYINDEX CH_NO = new MEMORYINDEX(0x0, 0x1, 10, 0);
    }

    // SPECIAL SQUELCH MAP
    public class SPECIAL_MAP
    {
        /// <summary>
        /// Each of the three entries names the whole byte at offset 0x0, bits 7..0.
        /// </summary>
        public static MEMORYINDEX SQL_TYPE = new MEMORYINDEX(0x0, 0x0, 7, 0);
        public static MEMORYINDEX TONE_FREQ = new MEMORYINDEX(0x0, 0x0, 7, 0);
        public static MEMORYINDEX DCS_CODE = new MEMORYINDEX(0x0, 0x0, 7, 0);
    }

    /// <summary>
    /// SQL_TYPE and PR_FREQ each name the whole byte at offset 0x0, bits 7..0.
    /// </summary>
    public class JR_MAP
    {
        public static MEMORYINDEX SQL_TYPE = new MEMORYINDEX(0x0, 0x0, 7, 0);
        public static MEMORYINDEX PR_FREQ = new MEMORYINDEX(0x0, 0x0, 7, 0);
    }

    /// <summary>
    /// This layout spans two bytes, 0x0..0x1, the same size as AREA_MAP.AREAMAP_POWERSW, the last
    /// two bytes of the image at 0x7FFE..0x7FFF.
    /// </summary>
    public class POWER_SW_MAP
    {
        public static MEMORYINDEX MAP_POWER_SW = new MEMORYINDEX(0x0, 0x0, 7, 0);
        public static MEMORYINDEX MAP_RSV1_POWERSW = new MEMORYINDEX(0x1, 0x1, 7, 0);
    }

    // EEPROM AREA MAP
    public class AREA_MAP
    {
        /// <summary>
        /// Regions are listed in address order, and each starts one byte after the previous one
        /// ends. Together they tile 0x0..0x7FFF, 0x8000 = 32768 bytes, with no gap or overlap. A
        /// region's size is last - first + 1; for example, AREAMAP_AJSDATA is 0xAF - 0x30 + 1 = 128
        /// bytes.
        /// </summary>
        public static MEMORYINDEX AREAMAP_RSV = new MEMORYINDEX(0x0, 0xF, 7, 0);
        public static MEMORYINDEX AREAMAP_EEPROMID = new MEMORYINDEX(0x10, 0x1F, 7, 0);
        public static MEMORYINDEX AREAMAP_TYPESELECT = new MEMORYINDEX(0x20, 0x2F, 7, 0);
        public static MEMORYINDEX AREAMAP_AJSDATA = new MEMORYINDEX(0x30, 0xAF, 7, 0);
        public static MEMORYINDEX AREAMAP_RSV1 = new MEMORYINDEX(0xB0, 0xBF, 7, 0);
        public static MEMORYINDEX AREAMAP_RSV2 = new MEMORYINDEX(0xC0, 0x17F, 7, 0);
        /// <summary>
        /// OPRBACKUP is 384 bytes (0x2FF - 0x180 + 1), twice the 192 bytes of AREAMAP_OPRAREA.
        /// AREAMAP_OPRAREABACKUP, right after OPRAREA, is also 192 bytes.
        /// </summary>
        public static MEMORYINDEX AREAMAP_OPRBACKUP = new MEMORYINDEX(0x180, 0x2FF, 7, 0);
        public static MEMORYINDEX AREAMAP_SETMODE = new MEMORYINDEX(0x300, 0x3FF, 7, 0);
        /// <summary>
        /// OPR_AREA_MAP's offsets 0x0..0xBF cover the same 192 bytes as this region, so COMMON at
        /// offset 0x8C there lands at 0x400 + 0x8C = 0x48C.
        /// </summary>
        public static MEMORYINDEX AREAMAP_OPRAREA = new MEMORYINDEX(0x400, 0x4BF, 7, 0);
        public static MEMORYINDEX AREAMAP_OPRAREABACKUP = new MEMORYINDEX(0x4C0, 0x57F, 7, 0);
        public static MEMORYINDEX AREAMAP_DTMFMEMORY = new MEMORYINDEX(0x580, 0x67F, 7, 0);
        public static MEMORYINDEX AREAMAP_RSV3 = new MEMORYINDEX(0x680, 0xA7F, 7, 0);
        /// <summary>
        /// TVMEMORYAN (656 bytes) and MEMORYBANKAN (144 bytes) together match TVMEMORY_AN_MAP's
        /// 800-byte span. BANKNAME_AN at offset 0x290 lands at 0xA80 + 0x290 = 0xD10, where
        /// MEMORYBANKAN begins.
        /// </summary>
        public static MEMORYINDEX AREAMAP_TVMEMORYAN = new MEMORYINDEX(0xA80, 0xD0F, 7, 0);
        public static MEMORYINDEX AREAMAP_MEMORYBANKAN = new MEMORYINDEX(0xD10, 0xD9F, 7, 0);
        public static MEMORYINDEX AREAMAP_RSV4 = new MEMORYINDEX(0xDA0, 0xDAF, 7, 0);
        public static MEMORYINDEX AREAMAP_VFO = new MEMORYINDEX(0xDB0, 0xEBF, 7, 0);
        public static MEMORYINDEX AREAMAP_MEMORYBANKCHNO = new MEMORYINDEX(0xEC0, 0x217F, 7, 0);
        /// <summary>
        /// MEMORYCHDIR is 896 bytes (0x380). MEMORYCH is 22016 bytes (0x7AFF - 0x2500 + 1 =
        /// 0x5600), the largest region in the map.
        /// </summary>
        public static MEMORYINDEX AREAMAP_MEMORYCHDIR = new MEMORYINDEX(0x2180, 0x24FF, 7, 0);
        public static MEMORYINDEX AREAMAP_MEMORYCH = new MEMORYINDEX(0x2500, 0x7AFF, 7, 0);
        public static MEMORYINDEX AREAMAP_RSV5 = new MEMORYINDEX(0x7B00, 0x7BC7, 7, 0);
        public static MEMORYINDEX AREAMAP_RSV6 = new MEMORYINDEX(0x7BC8, 0x7C67, 7, 0);
        public static MEMORYINDEX AREAMAP_RSV7 = new MEMORYINDEX(0x7C68, 0x7DBF, 7, 0);
        /// <summary>
        /// BEEPUSER is 384 bytes, SPECIALSQUELCH 64 bytes (0x7F7F - 0x7F40 + 1) and JRSQUELCH 40
        /// bytes (0x7FA7 - 0x7F80 + 1).
        /// </summary>
        public static MEMORYINDEX AREAMAP_BEEPUSER = new MEMORYINDEX(0x7DC0, 0x7F3F, 7, 0);
        public static MEMORYINDEX AREAMAP_SPECIALSQUELCH = new MEMORYINDEX(0x7F40, 0x7F7F, 7, 0);
        public static MEMORYINDEX AREAMAP_JRSQUELCH = new MEMORYINDEX(0x7F80, 0x7FA7, 7, 0);
        public static MEMORYINDEX AREAMAP_RSV8 = new MEMORYINDEX(0x7FA8, 0x7FFD, 7, 0);
        public static MEMORYINDEX AREAMAP_POWERSW = new MEMORYINDEX(0x7FFE, 0x7FFF, 7, 0);
    }

    // TVMEMORYANメモリエリア
    public class TVMEMORY_AN_MAP
    {
        /// <summary>
        /// Offsets 0x0..0x31F cover 800 bytes. TVMEMORY_AN takes 558 (0x22D + 1), WXMEMORY_AN 90
        /// (0x287 - 0x22E + 1), RSV 8, and BANKNAME_AN 144, exactly the size of
        /// AREAMAP_MEMORYBANKAN.
        /// </summary>
        public static MEMORYINDEX TVMEMORY_AN = new MEMORYINDEX(0x0, 0x22d, 7, 0);
        public static MEMORYINDEX WXMEMORY_AN = new MEMORYINDEX(0x22e, 0x287, 7, 0);
        public static MEMORYINDEX RSV = new MEMORYINDEX(0x288, 0x28f, 7, 0);
        public static MEMORYINDEX BANKNAME_AN = new MEMORYINDEX(0x290, 0x31f, 7, 0);
    }

    // OPRﾌｪｲｽｴﾘｱ
    public class OPR_AREA_MAP
    {
        /// <summary>
        /// Five contiguous blocks cover 0x0..0xBF, 192 bytes. MAIN_TRXINFO (0x2..0x3F) and
        /// RADIO_TRXINFO (0x40..0x7D) are both 62 bytes, and RADIO_BACKUP and COMMON are the 14-
        /// and 52-byte blocks laid out by RADIOBACKUP_MAP and COMMON_MAP.
        /// </summary>
        public static MEMORYINDEX RSV = new MEMORYINDEX(0x0, 0x1, 7, 0);
        public static MEMORYINDEX MAIN_TRXINFO = new MEMORYINDEX(0x2, 0x3f, 7, 0);
        public static MEMORYINDEX RADIO_TRXINFO = new MEMORYINDEX(0x40, 0x7D, 7, 0);
        public static MEMORYINDEX RADIO_BACKUP = new MEMORYINDEX(0x7E, 0x8B, 7, 0);
        /// <summary>
        /// COMMON ends on the last byte of the 192-byte area, which places its final byte,
        /// OPRAREA_CHECKSUM at block offset 0x33, at 0x4BF, the end of AREAMAP_OPRAREA.
        /// </summary>
        public static MEMORYINDEX COMMON = new MEMORYINDEX(0x8c, 0xbf, 7, 0);
    }
}
