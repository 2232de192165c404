/*
 * Translates between a MemoryBean object graph and a flat byte image of device memory, in both
 * directions. GetMemoryData cuts the image into areas located by AREA_MAP and decodes each one
 * into the bean through ByteReturn and the per-area *_MAP tables. It then reads variable-length
 * text records stored after the fixed image. SetMemoryData encodes the same areas, starting from a
 * 32576-byte buffer filled with 0xFF. Throughout, a range is taken with GetRange, which returns a
 * separate list, then edited and written back with ListCopy; without that write-back an edit is
 * lost. The constructor's bean is the only state shared by both directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace VR160
{
    /// <summary>
    /// Keeps no state besides the bean reference, so decoding and encoding on the same instance
    /// read and write the same MemoryBean. SetMemoryData also rewrites part of that bean's
    /// operation-area data before encoding it, so a decode followed by an encode does not leave the
    /// bean untouched.
    /// </summary>
    class DataConvert
    {
        /// <summary>
        /// Every Get method writes into this bean and every Set method reads from it. The instance
        /// created by the initializer is replaced by the constructor argument before any method can
        /// run, so all work happens on the bean the caller passed in.
        /// </summary>
        MemoryBean SetBean = new MemoryBean();

        /// <summary>
        /// 操作メモリ領域の設定
        /// </summary>
        /// <param name="rcvBean"></param>
        public DataConvert(MemoryBean rcvBean)
        {
            // Later calls work on this bean. GetMemoryData writes decoded values into its
            // sub-objects and SetMemoryData reads them back. The bean's arrays must therefore
            // already exist with the lengths the loops below iterate over, because no method here
            // allocates them.
            SetBean = rcvBean;
        }


        /// <summary>
        /// メモリからデータを取得
        /// </summary>
        /// <param name="srcByte"></param>
        public void GetMemoryData(List<byte> srcByte)
        {
            //セットモード領域
            GetSetMode(SetBean.SetMode, srcByte.GetRange(AREA_MAP.AREAMAP_SETMODE.StartAddress - 192, AREA_MAP.AREAMAP_SETMODE.Count));

            //動作領域
            GetOprArea(srcByte.GetRange(AREA_MAP.AREAMAP_OPRAREA.StartAddress - 192, AREA_MAP.AREAMAP_OPRAREA.Count));

            //テレビメモリ・Wxメモリ・バンクネーム領域
            GetTvMemoryAN(srcByte.GetRange(AREA_MAP.AREAMAP_TVMEMORYAN.StartAddress - 192, AREA_MAP.AREAMAP_TVMEMORYAN.Count + AREA_MAP.AREAMAP_MEMORYBANKAN.Count));

            //VFO領域
            GetVFO(srcByte.GetRange(AREA_MAP.AREAMAP_VFO.StartAddress - 192, AREA_MAP.AREAMAP_VFO.Count));

            //メモリーバンク・CH番号領域
            GetMemoryBankCHNO(srcByte.GetRange(AREA_MAP.AREAMAP_MEMORYBANKCHNO.StartAddress - 192, AREA_MAP.AREAMAP_MEMORYBANKCHNO.Count));

            //メモリーCH:CH名領域
            GetMemoryCHDIR(srcByte.GetRange(AREA_MAP.AREAMAP_MEMORYCHDIR.StartAddress - 192, AREA_MAP.AREAMAP_MEMORYCHDIR.Count));

            //メモリーCH領域
            GetMemoryCH(srcByte.GetRange(AREA_MAP.AREAMAP_MEMORYCH.StartAddress - 192, AREA_MAP.AREAMAP_MEMORYCH.Count));

            //ビープ音領域
            GetBeep(srcByte.GetRange(AREA_MAP.AREAMAP_BEEPUSER.StartAddress - 192, AREA_MAP.AREAMAP_BEEPUSER.Count));

            //特定スケルチ領域
            GetSpecialCh(srcByte.GetRange(AREA_MAP.AREAMAP_SPECIALSQUELCH.StartAddress - 192, AREA_MAP.AREAMAP_SPECIALSQUELCH.Count));

            //JR-DXスケルチ領域
            GetJrSquelch(srcByte.GetRange(AREA_MAP.AREAMAP_JRSQUELCH.StartAddress - 192, AREA_MAP.AREAMAP_JRSQUELCH.Count));

            //電源SW領域
            GetPowerSW(srcByte.GetRange(AREA_MAP.AREAMAP_POWERSW.StartAddress - 192, AREA_MAP.AREAMAP_POWERSW.Count));

            //メモリファイル拡張領域
            GetCommnet(srcByte);
        }

        /// <summary>
        /// メモリデータの作成
        /// </summary>
        /// <returns></returns>
        public List<byte> SetMemoryData()
        {
            // The image is exactly 32576 bytes, the same offset at which GetCommnet starts reading
            // text records, so the list built here carries no such records. Position p in this
            // list stands for map address p + 192, which is why 192 is subtracted from every
            // area's StartAddress below. For example, an area mapped at address 200 starts at list
            // index 8.
            List<byte> memoryList = new List<byte>();
            for (int i = 0; i < 32576; i++)
            {
                // Pre-filling with 0xFF means that any byte no Set method writes ends up as 0xFF
                // in the result. The Set methods that explicitly write 0 into reserve bytes or
                // whole records before their fields are what replace this fill with zeros.
                memoryList.Add(0xFF);
            }

            //セットモード領域
            List<byte> tmpList = memoryList.GetRange(AREA_MAP.AREAMAP_SETMODE.StartAddress - 192, AREA_MAP.AREAMAP_SETMODE.Count);
            // SetSetMode edits only the copy returned by GetRange, not memoryList itself. The copy
            // starts out as the 0xFF fill, so any bit that SetSetMode neither writes nor zeroes
            // stays set in the output.
            SetSetMode(SetBean.SetMode, tmpList);
            // Writes the edited copy back at the same index it was taken from. Every area below
            // follows this take, edit and write-back pattern; dropping the ListCopy would leave
            // that area as plain 0xFF.
            ListCopy(memoryList, tmpList, AREA_MAP.AREAMAP_SETMODE.StartAddress - 192);

            //動作領域・動作領域バックアップ
            tmpList.Clear();
            // The Clear above only empties the previous copy, which has already been written back;
            // the variable now points at a fresh copy of the operation area.
            tmpList = memoryList.GetRange(AREA_MAP.AREAMAP_OPRAREA.StartAddress - 192, AREA_MAP.AREAMAP_OPRAREA.Count);
            // Besides encoding the area, SetOprArea changes SetBean.OprArea.MainTrx_Info and
            // stores a checksum in the last byte of this copy. The checksum therefore covers
            // exactly AREAMAP_OPRAREA.Count - 1 bytes.
            SetOprArea(tmpList);
            ListCopy(memoryList, tmpList, AREA_MAP.AREAMAP_OPRAREA.StartAddress - 192);
            // The same finished bytes, checksum included, are written a second time at the backup
            // area's position, so the two areas are identical in the output. GetMemoryData decodes
            // only the primary operation area and never reads this backup.
            ListCopy(memoryList, tmpList, AREA_MAP.AREAMAP_OPRAREABACKUP.StartAddress - 192);

            //テレビメモリ・Wxメモリ・バンクネーム領域
            tmpList.Clear();
            // One copy spans the TV-memory area plus as many further bytes as the bank-name area
            // holds. This lets SetTvMemoryAN address every sub-area through TVMEMORY_AN_MAP
            // offsets relative to the TV area's start, and the single write-back below then covers
            // all of them. GetMemoryData reads the same combined span.
            tmpList = memoryList.GetRange(AREA_MAP.AREAMAP_TVMEMORYAN.StartAddress - 192, AREA_MAP.AREAMAP_TVMEMORYAN.Count + AREA_MAP.AREAMAP_MEMORYBANKAN.Count);
            // SetTvMemoryAN writes each sub-area into its own copy and places it back at its
            // offset inside this combined copy.
            SetTvMemoryAN(tmpList);
            ListCopy(memoryList, tmpList, AREA_MAP.AREAMAP_TVMEMORYAN.StartAddress - 192);

            //VFO領域
            tmpList.Clear();
            tmpList = memoryList.GetRange(AREA_MAP.AREAMAP_VFO.StartAddress - 192, AREA_MAP.AREAMAP_VFO.Count);
            // SetVFO encodes every VFO record from SetBean.Vfo. SetOprArea above took
            // Vfo_Format[6] from the bean objects rather than from these bytes, so running SetVFO
            // after it does not change what the operation area received.
            SetVFO(tmpList);
            ListCopy(memoryList, tmpList, AREA_MAP.AREAMAP_VFO.StartAddress - 192);

            //メモリーバンク・CH番号領域
            tmpList.Clear();
            tmpList = memoryList.GetRange(AREA_MAP.AREAMAP_MEMORYBANKCHNO.StartAddress - 192, AREA_MAP.AREAMAP_MEMORYBANKCHNO.Count);
            // Each bank is written as a fixed 200-byte block inside this copy; see
            // SetMemoryBankCHNO for the stride.
            SetMemoryBankCHNO(tmpList);
            ListCopy(memoryList, tmpList, AREA_MAP.AREAMAP_MEMORYBANKCHNO.StartAddress - 192);

            //メモリーCH:CH名領域
            tmpList.Clear();
            tmpList = memoryList.GetRange(AREA_MAP.AREAMAP_MEMORYCHDIR.StartAddress - 192, AREA_MAP.AREAMAP_MEMORYCHDIR.Count);
            // SetMemoryCHDIR fills the first 789 bytes of this copy with the flag groups. It then
            // zeroes 107 further bytes, so its writes reach offset 895 of the copy.
            SetMemoryCHDIR(tmpList);
            ListCopy(memoryList, tmpList, AREA_MAP.AREAMAP_MEMORYCHDIR.StartAddress - 192);

            //メモリーCH領域
            tmpList.Clear();
            tmpList = memoryList.GetRange(AREA_MAP.AREAMAP_MEMORYCH.StartAddress - 192, AREA_MAP.AREAMAP_MEMORYCH.Count);
            // SetMemoryCH places memory and scan-skip channels from offset 0, but PMS channels
            // from the fixed offset 20000 inside this copy.
            SetMemoryCH(tmpList);
            ListCopy(memoryList, tmpList, AREA_MAP.AREAMAP_MEMORYCH.StartAddress - 192);

            //ビープ音領域
            tmpList.Clear();
            tmpList = memoryList.GetRange(AREA_MAP.AREAMAP_BEEPUSER.StartAddress - 192, AREA_MAP.AREAMAP_BEEPUSER.Count);
            // Each user beep takes a 128-byte block inside this copy.
            SetBeep(tmpList);
            ListCopy(memoryList, tmpList, AREA_MAP.AREAMAP_BEEPUSER.StartAddress - 192);

            //特定スケルチ領域
            tmpList.Clear();
            tmpList = memoryList.GetRange(AREA_MAP.AREAMAP_SPECIALSQUELCH.StartAddress - 192, AREA_MAP.AREAMAP_SPECIALSQUELCH.Count);
            // Special-squelch data is stored as three parallel per-channel byte tables rather than
            // as per-channel records; see SetSpecialCh.
            SetSpecialCh(tmpList);
            ListCopy(memoryList, tmpList, AREA_MAP.AREAMAP_SPECIALSQUELCH.StartAddress - 192);

            //JR-DXスケルチ領域
            tmpList.Clear();
            tmpList = memoryList.GetRange(AREA_MAP.AREAMAP_JRSQUELCH.StartAddress - 192, AREA_MAP.AREAMAP_JRSQUELCH.Count);
            // The same table layout as the special squelch, but with two tables.
            SetJrSquelch(tmpList);
            ListCopy(memoryList, tmpList, AREA_MAP.AREAMAP_JRSQUELCH.StartAddress - 192);

            //電源SW領域
            tmpList.Clear();
            tmpList = memoryList.GetRange(AREA_MAP.AREAMAP_POWERSW.StartAddress - 192, AREA_MAP.AREAMAP_POWERSW.Count);
            // Only the single POWER_SW_MAP field is written; SetPowerSW touches nothing else in
            // this copy.
            SetPowerSW(tmpList);
            ListCopy(memoryList, tmpList, AREA_MAP.AREAMAP_POWERSW.StartAddress - 192);

            // The result always has 32576 elements. ListCopy assigns through the indexer and never
            // adds, so the write-backs cannot grow the list.
            return memoryList;
        }

        #region 動作領域取得
        /// <summary>
        /// Builds the whole operation area in the given copy, in this order: zero the reserve span,
        /// force the main TRX state to fixed defaults taken from VFO band 6, and encode the main
        /// and radio TRX records. It then mirrors part of the radio record into the backup slot,
        /// encodes the common block and finishes with a one-byte checksum. The checksum step must
        /// stay last, because any byte changed after it would no longer match the stored sum.
        /// </summary>
        private void SetOprArea(List<byte> list)
        {
            //初期値の0xFF設定
            SetMemoryInit(list, 0, 192, OPR_AREA_MAP.RSV);

            //メインTRX_INFOの初期値設定
            SetBean.OprArea.MainTrx_Info.Home = 1;
            // From here on the bean itself is modified. The main TRX record is put into a fixed
            // home state on band 6 with memory channel 0, overwriting whatever GetMemoryData had
            // decoded into MainTrx_Info. A caller that reads the bean after SetMemoryData sees
            // these forced values.
            SetBean.OprArea.MainTrx_Info.Opr_Mode = 1;
            SetBean.OprArea.MainTrx_Info.Vfo_Band = 6;
            SetBean.OprArea.MainTrx_Info.Rcv_Band = 6;
            SetBean.OprArea.MainTrx_Info.Memory = 0;
            SetBean.OprArea.MainTrx_Info.MemoryCh_No = 0;
            // Band 6 serves both as Rcv_Band and as the index here, so Vfo_Format must hold at
            // least seven records. The settings are taken from the bean's VFO objects, not from
            // any encoded bytes.
            VFOMEMORYCH_FORMAT wkVfo = SetBean.Vfo.Vfo_Format[SetBean.OprArea.MainTrx_Info.Rcv_Band];
            SetBean.OprArea.MainTrx_Info.RefFreq_Rx = wkVfo.RefFreq_Rx;
            SetBean.OprArea.MainTrx_Info.Clock_Shift = wkVfo.Clock_Shift;
            SetBean.OprArea.MainTrx_Info.Step_Change = wkVfo.Step_Change;
            SetBean.OprArea.MainTrx_Info.Step = wkVfo.Step;
            SetBean.OprArea.MainTrx_Info.Rpt_Shift = wkVfo.Rpt_Shift;
            SetBean.OprArea.MainTrx_Info.Sql_Type = wkVfo.Sql_Type;
            SetBean.OprArea.MainTrx_Info.Tone_Freq = wkVfo.Tone_Freq;
            SetBean.OprArea.MainTrx_Info.Dcs_Code = wkVfo.Dcs_Code;
            SetBean.OprArea.MainTrx_Info.Mode = wkVfo.Mode;
            // The frequency digits are copied from the VFO record down to the 1 kHz digit. That
            // record has no finer digits, so the 100 Hz and 10 Hz digits are set to 0 below.
            SetBean.OprArea.MainTrx_Info.RxFreq_100M = wkVfo.Rx_Freq_100M;
            SetBean.OprArea.MainTrx_Info.RxFreq_10M = wkVfo.Rx_Freq_10M;
            SetBean.OprArea.MainTrx_Info.RxFreq_1M = wkVfo.Rx_Freq_1M;
            SetBean.OprArea.MainTrx_Info.RxFreq_100Kz = wkVfo.Rx_Freq_100K;
            SetBean.OprArea.MainTrx_Info.RxFreq_10Kz = wkVfo.Rx_Freq_10K;
            SetBean.OprArea.MainTrx_Info.RxFreq_1Kz = wkVfo.Rx_Freq_1K;
            SetBean.OprArea.MainTrx_Info.RxFreq_100Hz = 0;
            SetBean.OprArea.MainTrx_Info.RxFreq_10Hz = 0;
            // Copies one name code per element for the length of MainTrx_Info.AN. wkVfo.Ans must
            // be at least that long, or the loop throws IndexOutOfRangeException.
            for (int i = 0; i < SetBean.OprArea.MainTrx_Info.AN.Length; i++)
            {
                SetBean.OprArea.MainTrx_Info.AN[i] = wkVfo.Ans[i];
            }
            SetBean.OprArea.MainTrx_Info.Pr_Frq = wkVfo.Pr_Frq;
            SetBean.OprArea.MainTrx_Info.Dcs_Rv = wkVfo.Dcs_Rv;
            SetBean.OprArea.MainTrx_Info.Ghz_1 = wkVfo.Ghz_1;
            SetBean.OprArea.MainTrx_Info.SMeter_Sql = wkVfo.SMeter_Sql;
            SetBean.OprArea.MainTrx_Info.Bell = wkVfo.Bell;
            SetBean.OprArea.MainTrx_Info.Flag1_Rsv1 = 0;
            SetBean.OprArea.MainTrx_Info.Flag1_Rsv2 = 0;
            SetBean.OprArea.MainTrx_Info.Flag1_Rsv3 = 0;
            SetBean.OprArea.MainTrx_Info.Auto_Mode = wkVfo.Auto_Mode;
            SetBean.OprArea.MainTrx_Info.Auto_Step = wkVfo.Auto_Step;
            SetBean.OprArea.MainTrx_Info.Att = wkVfo.Att;
            SetBean.OprArea.MainTrx_Info.Flag1_Rsv4 = 0;
            SetBean.OprArea.MainTrx_Info.RadioIc_Rx = wkVfo.RadioIc_Rx;

            //メインTRXINFOの設定
            List<byte> wkList = list.GetRange(OPR_AREA_MAP.MAIN_TRXINFO.StartAddress, OPR_AREA_MAP.MAIN_TRXINFO.Count);
            // The main TRX record is encoded from the values just forced above, into its own copy,
            // and written back before the radio record is taken.
            SetTrxInfo(SetBean.OprArea.MainTrx_Info, wkList);
            ListCopy(list, wkList, OPR_AREA_MAP.MAIN_TRXINFO.StartAddress);

            //RADIOINFO
            wkList = list.GetRange(OPR_AREA_MAP.RADIO_TRXINFO.StartAddress, OPR_AREA_MAP.RADIO_TRXINFO.Count);
            // The radio TRX record is encoded from the bean as decoded. Unlike the main record, it
            // gets no forced defaults.
            SetTrxInfo(SetBean.OprArea.RadioTrx_Info, wkList);
            ListCopy(list, wkList, OPR_AREA_MAP.RADIO_TRXINFO.StartAddress);

            //Radio_Backup
            wkList = list.GetRange(OPR_AREA_MAP.RADIO_TRXINFO.StartAddress + 4, OPR_AREA_MAP.RADIO_BACKUP.Count);
            ListCopy(list, wkList, OPR_AREA_MAP.RADIO_BACKUP.StartAddress);

            //COMMON
            wkList = list.GetRange(OPR_AREA_MAP.COMMON.StartAddress, OPR_AREA_MAP.COMMON.Count);
            // COMMON is encoded entirely from SetBean.OprArea.Common, including that object's
            // stored checksum field.
            SetCommon(SetBean.OprArea.Common, wkList);
            ListCopy(list, wkList, OPR_AREA_MAP.COMMON.StartAddress);

            //チェックサムの計算
            int checkSum = 0;
            // Sums every byte except the last, keeping only the low 8 bits after each addition.
            // With only two non-zero bytes, 0x80 and 0x90, the sum is 0x110 and the stored value
            // is 0x10. Masking at each step gives the same result as summing first and masking
            // once.
            for (int i = 0; i < (list.Count - 1); i++)
            {
                checkSum = (checkSum + list[i]) & 0xFF;
            }
            // The last byte of the area always receives the computed checksum, replacing whatever
            // SetCommon or the reserve zeroing left there. GetOprArea never checks this value.
            list[(list.Count - 1)] = (byte)checkSum;
        }

        /// <summary>
        /// 動作領域情報の取得
        /// </summary>
        /// <param name="OPRAREA_List"></param>
        private void GetOprArea(List<byte> OPRAREA_List)
        {
            // Decodes the four parts of the operation area into the bean. Unlike SetOprArea, it
            // reads the backup slot through GetRadioBackup into Radio_Backup. It ignores the
            // trailing checksum, so a mismatched sum raises no error.
            List<byte> wkByte = OPRAREA_List.GetRange(OPR_AREA_MAP.MAIN_TRXINFO.StartAddress, OPR_AREA_MAP.MAIN_TRXINFO.Count);
            GetTrxInfo(SetBean.OprArea.MainTrx_Info, wkByte);

            wkByte = OPRAREA_List.GetRange(OPR_AREA_MAP.RADIO_TRXINFO.StartAddress, OPR_AREA_MAP.RADIO_TRXINFO.Count);
            GetTrxInfo(SetBean.OprArea.RadioTrx_Info, wkByte);

            wkByte = OPRAREA_List.GetRange(OPR_AREA_MAP.RADIO_BACKUP.StartAddress, OPR_AREA_MAP.RADIO_BACKUP.Count);
            // The backup slot is decoded from its own bytes into Radio_Backup. SetOprArea, by
            // contrast, rebuilds those bytes from the radio record rather than from this object.
            GetRadioBackup(SetBean.OprArea.Radio_Backup, wkByte);

            wkByte = OPRAREA_List.GetRange(OPR_AREA_MAP.COMMON.StartAddress, OPR_AREA_MAP.COMMON.Count);
            GetCommon(SetBean.OprArea.Common, wkByte);
        }

        /// <summary>
        /// メインTRX_INFO・RADIO_INFO書き込み情報の取得
        /// </summary>
        /// <param name="info"></param>
        /// <param name="srcByte"></param>
        private void GetTrxInfo(TRX_INFO info, List<byte> srcByte)
        {
            // Each property is read with the same TRXINFO_MAP entry and the matching accessor
            // (GetInt, GetInt_Bit or GetInt2Byte) that SetTrxInfo uses to write it. Any new field
            // therefore needs a matching line in both methods to survive a round trip.
            info.SubOprMode_Old = ByteReturn.GetInt(srcByte, TRXINFO_MAP.SUBOPRMODE_OLD);
            info.SubOprMode_New = ByteReturn.GetInt(srcByte, TRXINFO_MAP.SUBOPRMODE);
            info.Home = ByteReturn.GetInt(srcByte, TRXINFO_MAP.HOME);
            info.Vfo_Band = ByteReturn.GetInt(srcByte, TRXINFO_MAP.VFO_BAND);
            info.Rcv_Band = ByteReturn.GetInt(srcByte, TRXINFO_MAP.RCV_BAND);
            info.Opr_Mode = ByteReturn.GetInt(srcByte, TRXINFO_MAP.OPR_MODE);
            info.Memory = ByteReturn.GetInt(srcByte, TRXINFO_MAP.MEMORY);
            info.MemoryInfo_Write = ByteReturn.GetInt_Bit(srcByte, TRXINFO_MAP.MEMORYINFO_WRITE);
            info.MemoryInfo_Use = ByteReturn.GetInt_Bit(srcByte, TRXINFO_MAP.MEMORYINFO_USE);
            info.MemoryInfo_Skip = ByteReturn.GetInt_Bit(srcByte, TRXINFO_MAP.MEMORYINFO_SKIP);
            info.MemoryInfo_Pref = ByteReturn.GetInt_Bit(srcByte, TRXINFO_MAP.MEMORYINFO_PREF);
            info.MemoryCh_No = ByteReturn.GetInt2Byte(srcByte, TRXINFO_MAP.MEMORYCH_NO);
            info.MemoryBank_No = ByteReturn.GetInt2Byte(srcByte, TRXINFO_MAP.MEMORYBANK_NO);
            info.MemoryBankChNo_Offset = ByteReturn.GetInt2Byte(srcByte, TRXINFO_MAP.MEMORYBANKCHNO_OFFSET);
            info.SpMemoryCh_No = ByteReturn.GetInt2Byte(srcByte, TRXINFO_MAP.SPMEMORYCH_NO);
            info.Memory_Bank = ByteReturn.GetInt(srcByte, TRXINFO_MAP.MEMORY_BANK);
            info.Sp_Memory = ByteReturn.GetInt(srcByte, TRXINFO_MAP.SP_MEMORY);
            info.RefFreq_Rx = ByteReturn.GetInt_Bit(srcByte, TRXINFO_MAP.REFFREQ_RX);
            info.Clock_Shift = ByteReturn.GetInt_Bit(srcByte, TRXINFO_MAP.CLOCK_SHIFT);
            info.Half_Dev = ByteReturn.GetInt_Bit(srcByte, TRXINFO_MAP.HALF_DEV);
            info.Step_Change = ByteReturn.GetInt_Bit(srcByte, TRXINFO_MAP.STEP_CHANGE);
            info.AN_Display = ByteReturn.GetInt_Bit(srcByte, TRXINFO_MAP.AN_DISPLAY);
            info.Step = ByteReturn.GetInt(srcByte, TRXINFO_MAP.STEP);
            info.Rpt_Shift = ByteReturn.GetInt(srcByte, TRXINFO_MAP.RPT_SHIFT);
            info.Sql_Type = ByteReturn.GetInt(srcByte, TRXINFO_MAP.SQL_TYPE);
            info.Tone_Freq = ByteReturn.GetInt(srcByte, TRXINFO_MAP.TONE_FREQ);
            info.Dcs_Code = ByteReturn.GetInt(srcByte, TRXINFO_MAP.DCS_CODE);
            info.Mode = ByteReturn.GetInt(srcByte, TRXINFO_MAP.MODE);
            info.RxFreq_100M = ByteReturn.GetInt_Bit(srcByte, TRXINFO_MAP.RXFREQ_100M);
            info.RxFreq_10M = ByteReturn.GetInt_Bit(srcByte, TRXINFO_MAP.RXFREQ_10M);
            info.RxFreq_1M = ByteReturn.GetInt_Bit(srcByte, TRXINFO_MAP.RXFREQ_1M);
            info.RxFreq_100Kz = ByteReturn.GetInt_Bit(srcByte, TRXINFO_MAP.RXFREQ_100KZ);
            info.RxFreq_10Kz = ByteReturn.GetInt_Bit(srcByte, TRXINFO_MAP.RXFREQ_10KZ);
            info.RxFreq_1Kz = ByteReturn.GetInt_Bit(srcByte, TRXINFO_MAP.RXFREQ_1KZ);
            info.RxFreq_100Hz = ByteReturn.GetInt_Bit(srcByte, TRXINFO_MAP.RXFREQ_100HZ);
            info.RxFreq_10Hz = ByteReturn.GetInt_Bit(srcByte, TRXINFO_MAP.RXFREQ_10HZ);
            // The name codes are read as one whole byte per element, starting at TRXINFO_MAP.AN,
            // for the length of info.AN.
            GetIntList(srcByte, TRXINFO_MAP.AN, info.AN);
            info.Pr_Frq = ByteReturn.GetInt(srcByte, TRXINFO_MAP.PR_FRQ);
            info.Dcs_Rv = ByteReturn.GetInt(srcByte, TRXINFO_MAP.DCS_RV);
            info.Ghz_1 = ByteReturn.GetInt(srcByte, TRXINFO_MAP.GHZ_1);
            info.SMeter_Sql = ByteReturn.GetInt(srcByte, TRXINFO_MAP.SMETER_SQL);
            info.Bell = ByteReturn.GetInt(srcByte, TRXINFO_MAP.BELL);
            info.Auto_Mode = ByteReturn.GetInt_Bit(srcByte, TRXINFO_MAP.AUTO_MODE);
            info.Auto_Step = ByteReturn.GetInt_Bit(srcByte, TRXINFO_MAP.AUTO_STEP);
            info.Att = ByteReturn.GetInt_Bit(srcByte, TRXINFO_MAP.ATT);
            info.RadioIc_Rx = ByteReturn.GetInt_Bit(srcByte, TRXINFO_MAP.RADIOIC_RX);
            // The three work fields are stored in the record and decoded like the settings, so
            // they pass through SetTrxInfo unchanged.
            info.RxLowerFreq_Work = ByteReturn.GetInt(srcByte, TRXINFO_MAP.RXLOWERFREQ_WORK);
            info.RxUpperFreq_Work = ByteReturn.GetInt(srcByte, TRXINFO_MAP.RXUPPERFREQ_WORK);
            info.RxFreq_Work = ByteReturn.GetInt(srcByte, TRXINFO_MAP.RXFREQ_WORK);
            info.Rev = ByteReturn.GetInt_Bit(srcByte, TRXINFO_MAP.REV);
            info.Pri_Rev = ByteReturn.GetInt_Bit(srcByte, TRXINFO_MAP.PRI_REV);
            info.Band_Edge = ByteReturn.GetInt_Bit(srcByte, TRXINFO_MAP.BAND_EDGE);
            info.Edge_Flag = ByteReturn.GetInt_Bit(srcByte, TRXINFO_MAP.EDGE_FLAG);
        }

        /// <summary>
        /// メインTRX_INFO・RADIO_INFO書き込み情報の設定
        /// </summary>
        /// <param name="info"></param>
        /// <param name="srcByte"></param>
        private void SetTrxInfo(TRX_INFO info, List<byte> srcByte)
        {
            // The inverse of GetTrxInfo: it writes every decoded property back at the same map
            // position. The list is a copy of the record's span taken by the caller, who writes it
            // back afterwards.
            ByteReturn.SetInt(srcByte, info.SubOprMode_Old, TRXINFO_MAP.SUBOPRMODE_OLD);
            ByteReturn.SetInt(srcByte, info.SubOprMode_New, TRXINFO_MAP.SUBOPRMODE);
            ByteReturn.SetInt(srcByte, info.Home, TRXINFO_MAP.HOME);
            ByteReturn.SetInt(srcByte, info.Vfo_Band, TRXINFO_MAP.VFO_BAND);
            ByteReturn.SetInt(srcByte, info.Rcv_Band, TRXINFO_MAP.RCV_BAND);
            ByteReturn.SetInt(srcByte, info.Opr_Mode, TRXINFO_MAP.OPR_MODE);
            ByteReturn.SetInt(srcByte, info.Memory, TRXINFO_MAP.MEMORY);
            ByteReturn.SetInt_Bit(srcByte, info.MemoryInfo_Write, TRXINFO_MAP.MEMORYINFO_WRITE);
            ByteReturn.SetInt_Bit(srcByte, info.MemoryInfo_Use, TRXINFO_MAP.MEMORYINFO_USE);
            ByteReturn.SetInt_Bit(srcByte, info.MemoryInfo_Skip, TRXINFO_MAP.MEMORYINFO_SKIP);
            ByteReturn.SetInt_Bit(srcByte, info.MemoryInfo_Pref, TRXINFO_MAP.MEMORYINFO_PREF);
            ByteReturn.SetInt2Byte(srcByte, info.MemoryCh_No, TRXINFO_MAP.MEMORYCH_NO);
            ByteReturn.SetInt2Byte(srcByte, info.MemoryBank_No, TRXINFO_MAP.MEMORYBANK_NO);
            ByteReturn.SetInt2Byte(srcByte, info.MemoryBankChNo_Offset, TRXINFO_MAP.MEMORYBANKCHNO_OFFSET);
            ByteReturn.SetInt2Byte(srcByte, info.SpMemoryCh_No, TRXINFO_MAP.SPMEMORYCH_NO);
            ByteReturn.SetInt(srcByte, info.Memory_Bank, TRXINFO_MAP.MEMORY_BANK);
            ByteReturn.SetInt(srcByte, info.Sp_Memory, TRXINFO_MAP.SP_MEMORY);
            ByteReturn.SetInt_Bit(srcByte, info.RefFreq_Rx, TRXINFO_MAP.REFFREQ_RX);
            ByteReturn.SetInt_Bit(srcByte, info.Clock_Shift, TRXINFO_MAP.CLOCK_SHIFT);
            ByteReturn.SetInt_Bit(srcByte, info.Half_Dev, TRXINFO_MAP.HALF_DEV);
            ByteReturn.SetInt_Bit(srcByte, info.Step_Change, TRXINFO_MAP.STEP_CHANGE);
            ByteReturn.SetInt_Bit(srcByte, info.AN_Display, TRXINFO_MAP.AN_DISPLAY);
            // This reserve field is always written as 0x03, independent of the bean. GetTrxInfo
            // never reads it, so decoded data cannot change it.
            ByteReturn.SetInt(srcByte, 0x03, TRXINFO_MAP.RSV1);
            ByteReturn.SetInt(srcByte, info.Step, TRXINFO_MAP.STEP);
            ByteReturn.SetInt(srcByte, info.Rpt_Shift, TRXINFO_MAP.RPT_SHIFT);
            ByteReturn.SetInt(srcByte, info.Sql_Type, TRXINFO_MAP.SQL_TYPE);
            ByteReturn.SetInt(srcByte, info.Tone_Freq, TRXINFO_MAP.TONE_FREQ);
            ByteReturn.SetInt(srcByte, info.Dcs_Code, TRXINFO_MAP.DCS_CODE);
            ByteReturn.SetInt(srcByte, info.Mode, TRXINFO_MAP.MODE);
            ByteReturn.SetInt_Bit(srcByte, info.RxFreq_100M, TRXINFO_MAP.RXFREQ_100M);
            ByteReturn.SetInt_Bit(srcByte, info.RxFreq_10M, TRXINFO_MAP.RXFREQ_10M);
            ByteReturn.SetInt_Bit(srcByte, info.RxFreq_1M, TRXINFO_MAP.RXFREQ_1M);
            ByteReturn.SetInt_Bit(srcByte, info.RxFreq_100Kz, TRXINFO_MAP.RXFREQ_100KZ);
            ByteReturn.SetInt_Bit(srcByte, info.RxFreq_10Kz, TRXINFO_MAP.RXFREQ_10KZ);
            ByteReturn.SetInt_Bit(srcByte, info.RxFreq_1Kz, TRXINFO_MAP.RXFREQ_1KZ);
            ByteReturn.SetInt_Bit(srcByte, info.RxFreq_100Hz, TRXINFO_MAP.RXFREQ_100HZ);
            ByteReturn.SetInt_Bit(srcByte, info.RxFreq_10Hz, TRXINFO_MAP.RXFREQ_10HZ);
            // Writes the name codes as consecutive whole bytes starting at TRXINFO_MAP.AN, one
            // byte per element of info.AN. This is the byte layout that GetIntList reads back.
            int index = TRXINFO_MAP.AN.StartAddress;
            for (int i = 0; i < info.AN.Length; i++)
            {
                MEMORYINDEX memoryIndex = new MEMORYINDEX(index, index, 7, 0);
                ByteReturn.SetInt(srcByte, info.AN[i], memoryIndex);
                index++;
            }
            ByteReturn.SetInt(srcByte, info.Pr_Frq, TRXINFO_MAP.PR_FRQ);
            ByteReturn.SetInt(srcByte, info.Dcs_Rv, TRXINFO_MAP.DCS_RV);
            ByteReturn.SetInt(srcByte, info.Ghz_1, TRXINFO_MAP.GHZ_1);
            ByteReturn.SetInt(srcByte, info.SMeter_Sql, TRXINFO_MAP.SMETER_SQL);
            ByteReturn.SetInt(srcByte, info.Bell, TRXINFO_MAP.BELL);
            ByteReturn.SetInt_Bit(srcByte, info.Auto_Mode, TRXINFO_MAP.AUTO_MODE);
            ByteReturn.SetInt_Bit(srcByte, info.Auto_Step, TRXINFO_MAP.AUTO_STEP);
            ByteReturn.SetInt_Bit(srcByte, info.Att, TRXINFO_MAP.ATT);
            ByteReturn.SetInt_Bit(srcByte, info.RadioIc_Rx, TRXINFO_MAP.RADIOIC_RX);
            ByteReturn.SetInt(srcByte, info.RxLowerFreq_Work, TRXINFO_MAP.RXLOWERFREQ_WORK);
            ByteReturn.SetInt(srcByte, info.RxUpperFreq_Work, TRXINFO_MAP.RXUPPERFREQ_WORK);
            ByteReturn.SetInt(srcByte, info.RxFreq_Work, TRXINFO_MAP.RXFREQ_WORK);
            ByteReturn.SetInt_Bit(srcByte, info.Rev, TRXINFO_MAP.REV);
            ByteReturn.SetInt_Bit(srcByte, info.Pri_Rev, TRXINFO_MAP.PRI_REV);
            ByteReturn.SetInt_Bit(srcByte, info.Band_Edge, TRXINFO_MAP.BAND_EDGE);
            ByteReturn.SetInt_Bit(srcByte, info.Edge_Flag, TRXINFO_MAP.EDGE_FLAG);
        }

        /// <summary>
        /// Radio_Backup情報の取得
        /// </summary>
        /// <param name="radioBackup"></param>
        /// <param name="srcByte"></param>
        private void GetRadioBackup(RADIO_BACKUP radioBackup, List<byte> srcByte)
        {
            // Decodes the backup slot into its own object. Most fields are single values, but the
            // bank offset is a two-byte bank and channel pair that GetBankCh decodes from a copy
            // of its span.
            radioBackup.Radio_Band = ByteReturn.GetInt(srcByte, RADIOBACKUP_MAP.RADIO_BAND);
            radioBackup.Opr_Mode = ByteReturn.GetInt(srcByte, RADIOBACKUP_MAP.OPR_MODE);
            radioBackup.Memory = ByteReturn.GetInt(srcByte, RADIOBACKUP_MAP.MEMORY);
            radioBackup.Memory_Info = ByteReturn.GetInt(srcByte, RADIOBACKUP_MAP.MEMORY_INFO);
            radioBackup.MemoryCh_No = ByteReturn.GetInt2Byte(srcByte, RADIOBACKUP_MAP.MEMORYCH_NO);
            radioBackup.MemoryBank_No = ByteReturn.GetInt2Byte(srcByte, RADIOBACKUP_MAP.MEMORYBANK_NO);
            GetBankCh(radioBackup.MemoryBankNo_Offset, srcByte.GetRange(RADIOBACKUP_MAP.MEMORYBANKNO_OFFSET.StartAddress, RADIOBACKUP_MAP.MEMORYBANKNO_OFFSET.Count));
            radioBackup.SpMemoryCh_No = ByteReturn.GetInt2Byte(srcByte, RADIOBACKUP_MAP.SPMEMORYCH_NO);
            radioBackup.Memory_Bank = ByteReturn.GetInt(srcByte, RADIOBACKUP_MAP.MEMORY_BANK);
            radioBackup.Sp_Memory = ByteReturn.GetInt(srcByte, RADIOBACKUP_MAP.SP_MEMORY);

        }

        /// <summary>
        /// Radio_Backup情報の設定
        /// </summary>
        /// <param name="radioBackup"></param>
        /// <param name="srcByte"></param>
        private void SetRadioBackup(RADIO_BACKUP radioBackup, List<byte> srcByte)
        {
            // Encodes the same fields at the same RADIOBACKUP_MAP positions from which
            // GetRadioBackup reads them.
            ByteReturn.SetInt(srcByte, radioBackup.Radio_Band, RADIOBACKUP_MAP.RADIO_BAND);
            ByteReturn.SetInt(srcByte, radioBackup.Opr_Mode, RADIOBACKUP_MAP.OPR_MODE);
            ByteReturn.SetInt(srcByte, radioBackup.Memory, RADIOBACKUP_MAP.MEMORY);
            ByteReturn.SetInt(srcByte, radioBackup.Memory_Info, RADIOBACKUP_MAP.MEMORY_INFO);
            ByteReturn.SetInt2Byte(srcByte, radioBackup.MemoryCh_No, RADIOBACKUP_MAP.MEMORYCH_NO);
            ByteReturn.SetInt2Byte(srcByte, radioBackup.MemoryBank_No, RADIOBACKUP_MAP.MEMORYBANK_NO);
            SetBankCh(radioBackup.MemoryBankNo_Offset, srcByte.GetRange(RADIOBACKUP_MAP.MEMORYBANKNO_OFFSET.StartAddress, RADIOBACKUP_MAP.MEMORYBANKNO_OFFSET.Count));
            ByteReturn.SetInt2Byte(srcByte, radioBackup.SpMemoryCh_No, RADIOBACKUP_MAP.SPMEMORYCH_NO);
            ByteReturn.SetInt(srcByte, radioBackup.Memory_Bank, RADIOBACKUP_MAP.MEMORY_BANK);
            ByteReturn.SetInt(srcByte, radioBackup.Sp_Memory, RADIOBACKUP_MAP.SP_MEMORY);

        }


        /// <summary>
        /// COMMON情報の取得
        /// </summary>
        /// <param name="common"></param>
        /// <param name="srcByte"></param>
        private void GetCommon(COMMON common, List<byte> srcByte)
        {
            // Reads the common block field by field through COMMON_MAP. Flags use the bit
            // accessor, the priority base channel number uses the two-byte accessor, and
            // everything else is read as a plain value.
            common.MainBandAnm_7 = ByteReturn.GetInt(srcByte, COMMON_MAP.MAINBANDANM_7);
            common.MainBandAnm_8 = ByteReturn.GetInt(srcByte, COMMON_MAP.MAINBANDANM_8);
            common.TvMemScanStartCh_No = ByteReturn.GetInt(srcByte, COMMON_MAP.TVMEMSCANSTARTCH_NO);
            common.PriBaseChCh_No = ByteReturn.GetInt2Byte(srcByte, COMMON_MAP.PRIBASECHCH_NO);
            common.FreqScan_Mode = ByteReturn.GetInt(srcByte, COMMON_MAP.FREQSCAN_MODE);
            common.MemoryScan_Mode = ByteReturn.GetInt(srcByte, COMMON_MAP.MEMORYSCAN_MODE);
            common.CcSs_Mode = ByteReturn.GetInt(srcByte, COMMON_MAP.CCSS_MODE);
            common.Scan_Mode = ByteReturn.GetInt(srcByte, COMMON_MAP.SCAN_MODE);
            common.ScanStartOpr_Mode = ByteReturn.GetInt(srcByte, COMMON_MAP.SCANSTARTOPR_MODE);
            common.PmsScanOpr_Mode = ByteReturn.GetInt(srcByte, COMMON_MAP.PMSSCANOPR_MODE);
            common.MemoryScan_Tag = ByteReturn.GetInt(srcByte, COMMON_MAP.MEMORYSCAN_TAG);
            common.MemoryScanStart_Band = ByteReturn.GetInt(srcByte, COMMON_MAP.MEMORYSCANSTART_BAND);
            common.MemoryScanStartMemory_Info = ByteReturn.GetInt(srcByte, COMMON_MAP.MEMORYSCANSTARTMEMORY_INFO);
            common.Scan = ByteReturn.GetInt_Bit(srcByte, COMMON_MAP.SCAN);
            common.Pri_Scan = ByteReturn.GetInt_Bit(srcByte, COMMON_MAP.PRI_SCAN);
            common.PrFrq_Scan = ByteReturn.GetInt_Bit(srcByte, COMMON_MAP.PRFRQ_SCAN);
            common.Pri_Exe = ByteReturn.GetInt_Bit(srcByte, COMMON_MAP.PRI_EXE);
            common.RadioWakeup_ScanPause = ByteReturn.GetInt_Bit(srcByte, COMMON_MAP.RADIOWAKEUP_SCANPAUSE);
            common.RadioWakeup_PriPause = ByteReturn.GetInt_Bit(srcByte, COMMON_MAP.RADIOWAKEUP_PRIPAUSE);
            common.MainWakeup_ScanPause = ByteReturn.GetInt_Bit(srcByte, COMMON_MAP.MAINWAKEUP_SCANPAUSE);
            common.MainWakeup_PriPause = ByteReturn.GetInt_Bit(srcByte, COMMON_MAP.MAINWAKEUP_PRIPAUSE);
            common.HomePri_Band = ByteReturn.GetInt(srcByte, COMMON_MAP.HOMEPRI_BAND);
            common.freqScanStart_Freq = ByteReturn.GetInt(srcByte, COMMON_MAP.FREQSCANSTART_FREQ);
            common.PmsScanInfo_MemoryChNo = ByteReturn.GetInt(srcByte, COMMON_MAP.PMSSCANINFO_MEMORYCHNO);
            common.PmsScanInfo_PmsScanNo = ByteReturn.GetInt(srcByte, COMMON_MAP.PMSSCANINFO_PMSSCANNO);
            common.RadioBandAnm_7 = ByteReturn.GetInt(srcByte, COMMON_MAP.RADIOBANDANM_7);
            common.RadioBandAnm_8 = ByteReturn.GetInt(srcByte, COMMON_MAP.RADIOBANDANM_8);
            common.SBankAnm_7 = ByteReturn.GetInt(srcByte, COMMON_MAP.SBANKANM_7);
            common.SBankAnm_8 = ByteReturn.GetInt(srcByte, COMMON_MAP.SBANKANM_8);
            common.NormalAnm_7 = ByteReturn.GetInt(srcByte, COMMON_MAP.NORMALANM_7);
            common.NormalAnm_8 = ByteReturn.GetInt(srcByte, COMMON_MAP.NORMALANM_8);
            common.Sp_Vol = ByteReturn.GetInt(srcByte, COMMON_MAP.SP_VOL);
            common.Hp_Vol = ByteReturn.GetInt(srcByte, COMMON_MAP.HP_VOL);
            common.Dial_Select = ByteReturn.GetInt(srcByte, COMMON_MAP.DIAL_SELECT);
            common.RadioRx1_RadioRx = ByteReturn.GetInt_Bit(srcByte, COMMON_MAP.RADIORX1_RADIORX);
            common.RadioRx1_SubRx = ByteReturn.GetInt_Bit(srcByte, COMMON_MAP.RADIORX1_SUBRX);
            common.RadioRx1_SubRxPause = ByteReturn.GetInt_Bit(srcByte, COMMON_MAP.RADIORX1_SUBRXPAUSE);
            common.RadioRx2_SubRx = ByteReturn.GetInt_Bit(srcByte, COMMON_MAP.RADIORX2_SUBRX);
            common.RadioRx2_RadioKey = ByteReturn.GetInt_Bit(srcByte, COMMON_MAP.RADIORX2_RADIOKEY);
            common.Radio_SpMemory = ByteReturn.GetInt(srcByte, COMMON_MAP.RADIO_SPMEMORY);
            common.ScanMode_Radio = ByteReturn.GetInt(srcByte, COMMON_MAP.SCANMODE_RADIO);
            common.ScanStartOprMode_Radio = ByteReturn.GetInt(srcByte, COMMON_MAP.SCANSTARTOPRMODE_RADIO);
            common.Set_Mode = ByteReturn.GetInt(srcByte, COMMON_MAP.SET_MODE);
            // The stored checksum is kept in the bean as plain data and is not compared with the
            // bytes it belongs to.
            common.OprArea_CheckSum = ByteReturn.GetInt(srcByte, COMMON_MAP.OPRAREA_CHECKSUM);

        }

        /// <summary>
        /// COMMON情報の設定
        /// </summary>
        /// <param name="common"></param>
        /// <param name="srcByte"></param>
        private void SetCommon(COMMON common, List<byte> srcByte)
        {
            // The mirror of GetCommon, writing each field at the same COMMON_MAP position. The
            // checksum field written here from the bean is followed by SetOprArea recomputing the
            // area's last byte.
            ByteReturn.SetInt(srcByte, common.MainBandAnm_7, COMMON_MAP.MAINBANDANM_7);
            ByteReturn.SetInt(srcByte, common.MainBandAnm_8, COMMON_MAP.MAINBANDANM_8);
            ByteReturn.SetInt(srcByte, common.TvMemScanStartCh_No, COMMON_MAP.TVMEMSCANSTARTCH_NO);
            ByteReturn.SetInt2Byte(srcByte, common.PriBaseChCh_No, COMMON_MAP.PRIBASECHCH_NO);
            ByteReturn.SetInt(srcByte, common.FreqScan_Mode, COMMON_MAP.FREQSCAN_MODE);
            ByteReturn.SetInt(srcByte, common.MemoryScan_Mode, COMMON_MAP.MEMORYSCAN_MODE);
            ByteReturn.SetInt(srcByte, common.CcSs_Mode, COMMON_MAP.CCSS_MODE);
            ByteReturn.SetInt(srcByte, common.Scan_Mode, COMMON_MAP.SCAN_MODE);
            ByteReturn.SetInt(srcByte, common.ScanStartOpr_Mode, COMMON_MAP.SCANSTARTOPR_MODE);
            ByteReturn.SetInt(srcByte, common.PmsScanOpr_Mode, COMMON_MAP.PMSSCANOPR_MODE);
            ByteReturn.SetInt(srcByte, common.MemoryScan_Tag, COMMON_MAP.MEMORYSCAN_TAG);
            ByteReturn.SetInt(srcByte, common.MemoryScanStart_Band, COMMON_MAP.MEMORYSCANSTART_BAND);
            ByteReturn.SetInt(srcByte, common.MemoryScanStartMemory_Info, COMMON_MAP.MEMORYSCANSTARTMEMORY_INFO);
            ByteReturn.SetInt_Bit(srcByte, common.Scan, COMMON_MAP.SCAN);
            ByteReturn.SetInt_Bit(srcByte, common.Pri_Scan, COMMON_MAP.PRI_SCAN);
            ByteReturn.SetInt_Bit(srcByte, common.PrFrq_Scan, COMMON_MAP.PRFRQ_SCAN);
            ByteReturn.SetInt_Bit(srcByte, common.Pri_Exe, COMMON_MAP.PRI_EXE);
            ByteReturn.SetInt_Bit(srcByte, common.RadioWakeup_ScanPause, COMMON_MAP.RADIOWAKEUP_SCANPAUSE);
            ByteReturn.SetInt_Bit(srcByte, common.RadioWakeup_PriPause, COMMON_MAP.RADIOWAKEUP_PRIPAUSE);
            ByteReturn.SetInt_Bit(srcByte, common.MainWakeup_ScanPause, COMMON_MAP.MAINWAKEUP_SCANPAUSE);
            ByteReturn.SetInt_Bit(srcByte, common.MainWakeup_PriPause, COMMON_MAP.MAINWAKEUP_PRIPAUSE);
            ByteReturn.SetInt(srcByte, common.HomePri_Band, COMMON_MAP.HOMEPRI_BAND);
            ByteReturn.SetInt(srcByte, common.freqScanStart_Freq, COMMON_MAP.FREQSCANSTART_FREQ);
            ByteReturn.SetInt(srcByte, common.PmsScanInfo_MemoryChNo, COMMON_MAP.PMSSCANINFO_MEMORYCHNO);
            ByteReturn.SetInt(srcByte, common.PmsScanInfo_PmsScanNo, COMMON_MAP.PMSSCANINFO_PMSSCANNO);
            ByteReturn.SetInt(srcByte, common.RadioBandAnm_7, COMMON_MAP.RADIOBANDANM_7);
            ByteReturn.SetInt(srcByte, common.RadioBandAnm_8, COMMON_MAP.RADIOBANDANM_8);
            ByteReturn.SetInt(srcByte, common.SBankAnm_7, COMMON_MAP.SBANKANM_7);
            ByteReturn.SetInt(srcByte, common.SBankAnm_8, COMMON_MAP.SBANKANM_8);
            ByteReturn.SetInt(srcByte, common.NormalAnm_7, COMMON_MAP.NORMALANM_7);
            ByteReturn.SetInt(srcByte, common.NormalAnm_8, COMMON_MAP.NORMALANM_8);
            ByteReturn.SetInt(srcByte, common.Sp_Vol, COMMON_MAP.SP_VOL);
            ByteReturn.SetInt(srcByte, common.Hp_Vol, COMMON_MAP.HP_VOL);
            ByteReturn.SetInt(srcByte, common.Dial_Select, COMMON_MAP.DIAL_SELECT);
            ByteReturn.SetInt_Bit(srcByte, common.RadioRx1_RadioRx, COMMON_MAP.RADIORX1_RADIORX);
            ByteReturn.SetInt_Bit(srcByte, common.RadioRx1_SubRx, COMMON_MAP.RADIORX1_SUBRX);
            ByteReturn.SetInt_Bit(srcByte, common.RadioRx1_SubRxPause, COMMON_MAP.RADIORX1_SUBRXPAUSE);
            ByteReturn.SetInt_Bit(srcByte, common.RadioRx2_SubRx, COMMON_MAP.RADIORX2_SUBRX);
            ByteReturn.SetInt_Bit(srcByte, common.RadioRx2_RadioKey, COMMON_MAP.RADIORX2_RADIOKEY);
            ByteReturn.SetInt(srcByte, common.Radio_SpMemory, COMMON_MAP.RADIO_SPMEMORY);
            ByteReturn.SetInt(srcByte, common.ScanMode_Radio, COMMON_MAP.SCANMODE_RADIO);
            ByteReturn.SetInt(srcByte, common.ScanStartOprMode_Radio, COMMON_MAP.SCANSTARTOPRMODE_RADIO);
            ByteReturn.SetInt(srcByte, common.Set_Mode, COMMON_MAP.SET_MODE);
            ByteReturn.SetInt(srcByte, common.OprArea_CheckSum, COMMON_MAP.OPRAREA_CHECKSUM);

        }
        #endregion
        #region セットモード領域
        /// <summary>
        /// セットモード領域の取得
        /// </summary>
        /// <param name="setMode"></param>
        /// <param name="list"></param>
        private void GetSetMode(SET_MODE setMode, List<byte> list)
        {
            //Flag1
            setMode.Tv_Att = ByteReturn.GetInt_Bit(list, SETMODE_MAP.TV_ATT);
            // Decodes the set-mode area. Flag groups are read bit by bit and scalar settings as
            // whole values, while several arrays go through GetIntBitList and GetIntList. Each
            // read mirrors a write in SetSetMode at the same map position.
            setMode.Wx_Att = ByteReturn.GetInt_Bit(list, SETMODE_MAP.WX_ATT);
            setMode.Jr_Att = ByteReturn.GetInt_Bit(list, SETMODE_MAP.JR_ATT);
            setMode.Vhf_Att = ByteReturn.GetInt_Bit(list, SETMODE_MAP.VHF_ATT);
            setMode.Radio_Att = ByteReturn.GetInt_Bit(list, SETMODE_MAP.RADIO_ATT);
            setMode.Special_Att = ByteReturn.GetInt_Bit(list, SETMODE_MAP.SPECIAL_ATT);
            setMode.WMike1_Att = ByteReturn.GetInt_Bit(list, SETMODE_MAP.WMIKE1_ATT);
            setMode.WMike2_Att = ByteReturn.GetInt_Bit(list, SETMODE_MAP.WMIKE2_ATT);
            setMode.Kyukyu_Att = ByteReturn.GetInt_Bit(list, SETMODE_MAP.KYUKYU_ATT);
            setMode.Shoubou_Att = ByteReturn.GetInt_Bit(list, SETMODE_MAP.SHOUBOU_ATT);
            //Apo
            setMode.Apo = ByteReturn.GetInt(list, SETMODE_MAP.APO);
            //Bell_Rng
            setMode.Bell_Rng = ByteReturn.GetInt(list, SETMODE_MAP.BELL_RNG);
            //Beep_Level
            setMode.Beep_Level = ByteReturn.GetInt(list, SETMODE_MAP.BEEP_LEVEL);
            //Beep_Select
            setMode.Beep_Select = ByteReturn.GetInt(list, SETMODE_MAP.BEEP_SELECT);
            //Beep_No_User
            setMode.BeepChNo_User = ByteReturn.GetInt(list, SETMODE_MAP.BEEPCHNO_USER);
            //Cw_Lrng
            setMode.Cw_Lrng = ByteReturn.GetInt(list, SETMODE_MAP.CW_LRNG);
            // The learning sub-settings are separate map fields, each read as its own value,
            // rather than one array.
            setMode.CwLrng_Speed = ByteReturn.GetInt(list, SETMODE_MAP.CWLRNG_SPEED);
            setMode.CwLrng_Char = ByteReturn.GetInt(list, SETMODE_MAP.CWLRNG_CHAR);
            setMode.CwLrng_A = ByteReturn.GetInt(list, SETMODE_MAP.CWLRNG_A);
            setMode.CwLrng_N = ByteReturn.GetInt(list, SETMODE_MAP.CWLRNG_N);
            setMode.CwLrng_S = ByteReturn.GetInt(list, SETMODE_MAP.CWLRNG_S);
            setMode.CwLrng_W = ByteReturn.GetInt(list, SETMODE_MAP.CWLRNG_W);
            //Cw_Pitch
            setMode.Cw_Pitch = ByteReturn.GetInt(list, SETMODE_MAP.CW_PITCH);
            //CwTr_Speed
            setMode.CwTr_Speed= ByteReturn.GetInt(list, SETMODE_MAP.CWTR_SPEED);
            //CwTtr_Mode
            setMode.CwTr_Mode = ByteReturn.GetInt(list, SETMODE_MAP.CWTR_MODE);
            //Ch_Counter
            setMode.Ch_Counter = ByteReturn.GetInt(list, SETMODE_MAP.CH_COUNTER);
            //Acc_Select
            setMode.Acc_Select = ByteReturn.GetInt(list, SETMODE_MAP.ACC_SELECT);
            //ExtMenu_Mode
            GetIntBitList(list, SETMODE_MAP.EXTMENU_MODE, setMode.ExtMenu_Mode);
            //FW_Key
            setMode.Fw_Key = ByteReturn.GetInt(list, SETMODE_MAP.FW_KEY);
            //SMeter_Symbol
            setMode.SMeter_Symbol = ByteReturn.GetInt(list, SETMODE_MAP.SMETER_SYMBOL);
            //Lamp_Mode
            setMode.Lamp_Mode = ByteReturn.GetInt(list, SETMODE_MAP.LAMP_MODE);
            //LCD_Contrast
            setMode.Lcd_Contrast = ByteReturn.GetInt(list, SETMODE_MAP.LCD_CONTRAST);
            //MemoryCh_Step
            setMode.MemoryCh_Step = ByteReturn.GetInt(list, SETMODE_MAP.MEMORYCH_STEP);
            //MainNfm_Sql
            setMode.MainNfm_Sql = ByteReturn.GetInt(list, SETMODE_MAP.MAINNFM_SQL);
            setMode.MainWfm_Sql = ByteReturn.GetInt(list, SETMODE_MAP.MAINWFM_SQL);
            setMode.RadioAm_Sql = ByteReturn.GetInt(list, SETMODE_MAP.RADIOAM_SQL);
            setMode.RadioFm_Sql = ByteReturn.GetInt(list, SETMODE_MAP.RADIOFM_SQL);
            //On_Timer
            setMode.On_Timer = ByteReturn.GetInt(list, SETMODE_MAP.ON_TIMER);
            //Opn_Mesage
            setMode.Opn_Mesage = ByteReturn.GetInt(list, SETMODE_MAP.OPN_MESAGE);
            //OpnMessage_Chr
            GetIntList(list, SETMODE_MAP.OPNMESSAGE_CHR, setMode.OpnMessage_Chr);
            //Pswd
            GetIntList(list, SETMODE_MAP.PSWD, setMode.Pswd);
            //Pri_Time
            setMode.Pri_Time = ByteReturn.GetInt(list, SETMODE_MAP.PRI_TIME);
            //Rx_Save
            setMode.Rx_Save = ByteReturn.GetInt(list, SETMODE_MAP.RX_SAVE);
            //Scan_Resume
            setMode.Scan_Resume = ByteReturn.GetInt(list, SETMODE_MAP.SCAN_RESUME);
            //Scan_Restart
            setMode.Scan_Restart = ByteReturn.GetInt(list, SETMODE_MAP.SCAN_RESTART);
            //Af_Dual
            setMode.Af_Dual = ByteReturn.GetInt(list, SETMODE_MAP.AF_DUAL);
            //Wakeup
            setMode.Wakeup = ByteReturn.GetInt(list, SETMODE_MAP.WAKEUP);
            //VFOBandSkip
            GetIntBitList(list, SETMODE_MAP.VFOBANDSKIP, setMode.VfoBandSkip);
            //Flag2
            setMode.Tone_Search = ByteReturn.GetInt_Bit(list, SETMODE_MAP.TONE_SEARCH);
            setMode.Scan_Lamp = ByteReturn.GetInt_Bit(list, SETMODE_MAP.SCAN_LAMP);
            setMode.Vfo = ByteReturn.GetInt_Bit(list, SETMODE_MAP.VFO);
            setMode.Bank_Link = ByteReturn.GetInt_Bit(list, SETMODE_MAP.BANK_LINK);
            setMode.Flag2_Wakeup = ByteReturn.GetInt_Bit(list, SETMODE_MAP.FLAG2_WAKEUP);
            setMode.Ege_Beep = ByteReturn.GetInt_Bit(list, SETMODE_MAP.EGE_BEEP);
            setMode.Band_Scope = ByteReturn.GetInt_Bit(list, SETMODE_MAP.BAND_SCOPE);
            setMode.ToneSearch_Mut = ByteReturn.GetInt_Bit(list, SETMODE_MAP.TONESEARCH_MUT);
            //Flag3
            setMode.Busy_Led = ByteReturn.GetInt_Bit(list, SETMODE_MAP.BUSY_LED);
            setMode.Cw = ByteReturn.GetInt_Bit(list, SETMODE_MAP.CW);
            setMode.CwTr_Led = ByteReturn.GetInt_Bit(list, SETMODE_MAP.CWTR_LED);
            setMode.SSearch_Mode = ByteReturn.GetInt_Bit(list, SETMODE_MAP.SSEARCH_MODE);
            setMode.Ch1User_Write = ByteReturn.GetInt_Bit(list, SETMODE_MAP.CH1USER_WRITE);
            setMode.WriteCh_Mode = ByteReturn.GetInt_Bit(list, SETMODE_MAP.WRITECH_MODE);
            setMode.Cw_Lrng = ByteReturn.GetInt_Bit(list, SETMODE_MAP.CW_LRNG);
            setMode.Memory_Write = ByteReturn.GetInt_Bit(list, SETMODE_MAP.MEMORY_WRITE);
            //Flag4
            setMode.Lock = ByteReturn.GetInt_Bit(list, SETMODE_MAP.LOCK);
            setMode.Flag5_Pswd = ByteReturn.GetInt_Bit(list, SETMODE_MAP.FLAG5_PSWD);
            setMode.Temp = ByteReturn.GetInt_Bit(list, SETMODE_MAP.TEMP);
            setMode.Wx_Alart = ByteReturn.GetInt_Bit(list, SETMODE_MAP.WX_ALART);
            setMode.Vol_Mode = ByteReturn.GetInt_Bit(list, SETMODE_MAP.VOL_MODE);
            setMode.Pri_Rvrt = ByteReturn.GetInt_Bit(list, SETMODE_MAP.PRI_RVRT);
            setMode.Ext_Menu = ByteReturn.GetInt_Bit(list, SETMODE_MAP.EXT_MENU);
            //Flag5
            setMode.Sp_Out = ByteReturn.GetInt_Bit(list, SETMODE_MAP.SP_OUT);
            setMode.Am_Ant = ByteReturn.GetInt_Bit(list, SETMODE_MAP.AM_ANT);
            setMode.Fm_Ant = ByteReturn.GetInt_Bit(list, SETMODE_MAP.FM_ANT);
            setMode.Stereo = ByteReturn.GetInt_Bit(list, SETMODE_MAP.STEREO);
            //BandScopeSwp_Ch
            setMode.BandScopeS_Ch = ByteReturn.GetInt(list, SETMODE_MAP.BANDSCOPESWEEP_CH);
            //BankLink_Set
            int index = SETMODE_MAP.BANKLINK_SET.StartAddress;
            // Bank link flags are packed one per bit, beginning at the map's start bit and moving
            // upward; after bit 7 the loop wraps to bit 0 of the next byte. With a start bit of 6,
            // entries 0 and 1 use bits 6 and 7 of the first byte, and entry 2 uses bit 0 of the
            // next. This is the same walk GetIntBitList performs.
            int startbit = SETMODE_MAP.BANKLINK_SET.StartBit;
            for (int i = 0; i < setMode.BankLink_Set.Length; i++)
            {
                MEMORYINDEX tmp = new MEMORYINDEX(index, index, startbit, startbit);
                setMode.BankLink_Set[i] = ByteReturn.GetInt_Bit(list, tmp);
                startbit++;
                if (7 < startbit)
                {
                    startbit = 0;
                    index++;
                }
            }
            //BankLinkCh
            index = SETMODE_MAP.MEMORYBANKCHNO_OFFSET.StartAddress;
            // Each per-bank offset is a two-byte bank and channel pair, laid out back to back from
            // the map's start address. The length of the array decides how many pairs are read.
            for (int i = 0; i < setMode.MemoryBankChNo_Offset.Length; i++)
            {
                GetBankCh(setMode.MemoryBankChNo_Offset[i], list.GetRange(index, 2));
                index += 2;
            }
            //TvMemoryCh_No
            setMode.TvMemoryCh_No = ByteReturn.GetInt2Byte(list, SETMODE_MAP.TVMEMORYCH_NO);
            //Wx_No
            setMode.WxMemoryCh_No = ByteReturn.GetInt2Byte(list, SETMODE_MAP.WXMEMORYCH_NO);
            //JR_No
            setMode.JrMemoryCh_No = ByteReturn.GetInt2Byte(list, SETMODE_MAP.JRMEMORYCH_NO);
            //Marine_No
            setMode.MarineMemoryCh_No = ByteReturn.GetInt2Byte(list, SETMODE_MAP.MARINEMEMORYCH_NO);
            //BCL
            setMode.BclMemoryCh_No = ByteReturn.GetInt2Byte(list, SETMODE_MAP.BCLMEMORYCH_NO);
            //Special_No
            setMode.SpecialMemoryCh_No = ByteReturn.GetInt2Byte(list, SETMODE_MAP.SPECIALMEMORYCH_NO);
            //WLessA_No
            setMode.WLessAMemoryCh_No = ByteReturn.GetInt2Byte(list, SETMODE_MAP.WLAMEMORYCH_NO);
            //WLessC_No
            setMode.WLessCMemoryCh_No = ByteReturn.GetInt2Byte(list, SETMODE_MAP.WLCMEMORYCH_NO);
            //Kyukyu_No
            setMode.KyukyuMemoryCh_No = ByteReturn.GetInt2Byte(list, SETMODE_MAP.KYUKYUMEMORYCH_NO);
            //Shoubou_No
            setMode.ShoubouMemoryCh_No = ByteReturn.GetInt2Byte(list, SETMODE_MAP.SHOUBOUMEMORYCH_NO);
        }

        /// <summary>
        /// セットモードの更新
        /// </summary>
        /// <param name="setMode"></param>
        /// <param name="list"></param>
        private void SetSetMode(SET_MODE setMode, List<byte> list)
        {
            //Flag1
            ByteReturn.SetInt_Bit(list, setMode.Tv_Att, SETMODE_MAP.TV_ATT);
            // Writes the set mode back over the 0xFF-filled copy. Alongside the fields, reserve
            // bits and reserve bytes are explicitly set to 0; without those writes they would keep
            // the fill value.
            ByteReturn.SetInt_Bit(list, setMode.Wx_Att, SETMODE_MAP.WX_ATT);
            ByteReturn.SetInt_Bit(list, setMode.Jr_Att, SETMODE_MAP.JR_ATT);
            ByteReturn.SetInt_Bit(list, setMode.Vhf_Att, SETMODE_MAP.VHF_ATT);
            ByteReturn.SetInt_Bit(list, setMode.Radio_Att, SETMODE_MAP.RADIO_ATT);
            ByteReturn.SetInt_Bit(list, setMode.Special_Att, SETMODE_MAP.SPECIAL_ATT);
            ByteReturn.SetInt_Bit(list, setMode.WMike1_Att, SETMODE_MAP.WMIKE1_ATT);
            ByteReturn.SetInt_Bit(list, setMode.WMike2_Att, SETMODE_MAP.WMIKE2_ATT);
            ByteReturn.SetInt_Bit(list, setMode.Kyukyu_Att, SETMODE_MAP.KYUKYU_ATT);
            ByteReturn.SetInt_Bit(list, setMode.Shoubou_Att, SETMODE_MAP.SHOUBOU_ATT);
            // The six Flag1 reserve bits are forced to 0, regardless of the bean.
            ByteReturn.SetInt_Bit(list, 0, SETMODE_MAP.RSV1_ATT);
            ByteReturn.SetInt_Bit(list, 0, SETMODE_MAP.RSV2_ATT);
            ByteReturn.SetInt_Bit(list, 0, SETMODE_MAP.RSV3_ATT);
            ByteReturn.SetInt_Bit(list, 0, SETMODE_MAP.RSV4_ATT);
            ByteReturn.SetInt_Bit(list, 0, SETMODE_MAP.RSV5_ATT);
            ByteReturn.SetInt_Bit(list, 0, SETMODE_MAP.RSV6_ATT);
            //Apo
            ByteReturn.SetInt(list, setMode.Apo, SETMODE_MAP.APO);
            ByteReturn.SetInt(list, 0, SETMODE_MAP.RSV2_SETMODE);
            //Bell_Rng
            ByteReturn.SetInt(list, setMode.Bell_Rng, SETMODE_MAP.BELL_RNG);
            //Beep_Level
            ByteReturn.SetInt(list, setMode.Beep_Level, SETMODE_MAP.BEEP_LEVEL);
            //Beep_Select
            ByteReturn.SetInt(list, setMode.Beep_Select, SETMODE_MAP.BEEP_SELECT);
            //Beep_No_User
            ByteReturn.SetInt(list, setMode.BeepChNo_User, SETMODE_MAP.BEEPCHNO_USER);
            //Cw_Lrng
            ByteReturn.SetInt(list, setMode.Cw_Lrng, SETMODE_MAP.CW_LRNG);
            ByteReturn.SetInt(list, setMode.CwLrng_Speed, SETMODE_MAP.CWLRNG_SPEED);
            ByteReturn.SetInt(list, setMode.CwLrng_Char, SETMODE_MAP.CWLRNG_CHAR);
            ByteReturn.SetInt(list, setMode.CwLrng_A, SETMODE_MAP.CWLRNG_A);
            ByteReturn.SetInt(list, setMode.CwLrng_N, SETMODE_MAP.CWLRNG_N);
            ByteReturn.SetInt(list, setMode.CwLrng_S, SETMODE_MAP.CWLRNG_S);
            ByteReturn.SetInt(list, setMode.CwLrng_W, SETMODE_MAP.CWLRNG_W);
            //Cw_Pitch
            ByteReturn.SetInt(list, setMode.Cw_Pitch, SETMODE_MAP.CW_PITCH);
            //CwTr_Speed
            ByteReturn.SetInt(list, setMode.CwTr_Speed, SETMODE_MAP.CWTR_SPEED);
            //CwTtr_Mode
            ByteReturn.SetInt(list, setMode.CwTr_Mode, SETMODE_MAP.CWTR_MODE);
            //Ch_Counter
            ByteReturn.SetInt(list, setMode.Ch_Counter, SETMODE_MAP.CH_COUNTER);
            // Two reserve bytes at RSV5 become 0 instead of 0xFF.
            SetMemoryInit(list, 0, 2, SETMODE_MAP.RSV5);
            //Acc_Select
            ByteReturn.SetInt(list, setMode.Acc_Select, SETMODE_MAP.ACC_SELECT);
            //ExtMenu_Mode
            SetMemoryInit(list, 0, 24, SETMODE_MAP.RSV6);
            // The extension-menu flags are written one bit each through SetIntBitList, starting at
            // the start bit of EXTMENU_MODE. ExtMenu_Mode.Length decides how many bits are
            // written.
            SetIntBitList(list, SETMODE_MAP.EXTMENU_MODE, setMode.ExtMenu_Mode);
            //FW_Key
            ByteReturn.SetInt(list, setMode.Fw_Key, SETMODE_MAP.FW_KEY);
            //SMeter_Symbol
            ByteReturn.SetInt(list, setMode.SMeter_Symbol, SETMODE_MAP.SMETER_SYMBOL);
            //Lamp_Mode
            ByteReturn.SetInt(list, setMode.Lamp_Mode, SETMODE_MAP.LAMP_MODE);
            SetMemoryInit(list, 0, 2, SETMODE_MAP.RSV7);
            //LCD_Contrast
            ByteReturn.SetInt(list, setMode.Lcd_Contrast, SETMODE_MAP.LCD_CONTRAST);
            //MemoryCh_Step
            ByteReturn.SetInt(list, setMode.MemoryCh_Step, SETMODE_MAP.MEMORYCH_STEP);
            SetMemoryInit(list, 0, 3, SETMODE_MAP.RSV8);
            //MainNfm_Sql
            ByteReturn.SetInt(list, setMode.MainNfm_Sql, SETMODE_MAP.MAINNFM_SQL);
            ByteReturn.SetInt(list, setMode.MainWfm_Sql, SETMODE_MAP.MAINWFM_SQL);
            ByteReturn.SetInt(list, setMode.RadioAm_Sql, SETMODE_MAP.RADIOAM_SQL);
            ByteReturn.SetInt(list, setMode.RadioFm_Sql, SETMODE_MAP.RADIOFM_SQL);
            //On_Timer
            ByteReturn.SetInt(list, setMode.On_Timer, SETMODE_MAP.ON_TIMER);
            //Opn_Mesage
            ByteReturn.SetInt(list, setMode.Opn_Mesage, SETMODE_MAP.OPN_MESAGE);
            //OpnMessage_Chr
            SetIntList(list, SETMODE_MAP.OPNMESSAGE_CHR, setMode.OpnMessage_Chr);
            SetMemoryInit(list, 0, 4, SETMODE_MAP.RSV9);
            //Pswd
            SetIntList(list, SETMODE_MAP.PSWD, setMode.Pswd);
            //Pri_Time
            ByteReturn.SetInt(list, setMode.Pri_Time, SETMODE_MAP.PRI_TIME);
            SetMemoryInit(list, 0, 1, SETMODE_MAP.RSV11);
            //Rx_Save
            ByteReturn.SetInt(list, setMode.Rx_Save, SETMODE_MAP.RX_SAVE);
            //Scan_Resume
            ByteReturn.SetInt(list, setMode.Scan_Resume, SETMODE_MAP.SCAN_RESUME);
            //Scan_Restart
            ByteReturn.SetInt(list, setMode.Scan_Restart, SETMODE_MAP.SCAN_RESTART);
            //Af_Dual
            ByteReturn.SetInt(list, setMode.Af_Dual, SETMODE_MAP.AF_DUAL);
            SetMemoryInit(list, 0, 2, SETMODE_MAP.RSV12);
            //Wakeup
            ByteReturn.SetInt(list, setMode.Wakeup, SETMODE_MAP.WAKEUP);
            // The 44 bytes at VFOBANDSKIP are zeroed before the skip bits are placed, so any bit
            // beyond VfoBandSkip.Length is 0 rather than 1 from the fill. With ten entries
            // starting at bit 0, only bits 0 to 7 of the first byte and bits 0 to 1 of the second
            // carry flags; the other bytes stay zero.
            SetMemoryInit(list, 0, 44, SETMODE_MAP.VFOBANDSKIP);
            //VFOBandSkip
            SetIntBitList(list, SETMODE_MAP.VFOBANDSKIP, setMode.VfoBandSkip);
            //Flag2
            ByteReturn.SetInt_Bit(list, setMode.Tone_Search, SETMODE_MAP.TONE_SEARCH);
            ByteReturn.SetInt_Bit(list, setMode.Scan_Lamp, SETMODE_MAP.SCAN_LAMP);
            ByteReturn.SetInt_Bit(list, setMode.Vfo, SETMODE_MAP.VFO);
            ByteReturn.SetInt_Bit(list, setMode.Bank_Link, SETMODE_MAP.BANK_LINK);
            ByteReturn.SetInt_Bit(list, setMode.Flag2_Wakeup, SETMODE_MAP.FLAG2_WAKEUP);
            ByteReturn.SetInt_Bit(list, setMode.Ege_Beep, SETMODE_MAP.EGE_BEEP);
            ByteReturn.SetInt_Bit(list, setMode.Band_Scope, SETMODE_MAP.BAND_SCOPE);
            ByteReturn.SetInt_Bit(list, setMode.ToneSearch_Mut, SETMODE_MAP.TONESEARCH_MUT);
            //Flag3
            ByteReturn.SetInt_Bit(list, setMode.Busy_Led, SETMODE_MAP.BUSY_LED);
            ByteReturn.SetInt_Bit(list, setMode.Cw, SETMODE_MAP.CW);
            ByteReturn.SetInt_Bit(list, setMode.CwTr_Led, SETMODE_MAP.CWTR_LED);
            ByteReturn.SetInt_Bit(list, setMode.SSearch_Mode, SETMODE_MAP.SSEARCH_MODE);
            ByteReturn.SetInt_Bit(list, setMode.Ch1User_Write, SETMODE_MAP.CH1USER_WRITE);
            ByteReturn.SetInt_Bit(list, setMode.WriteCh_Mode, SETMODE_MAP.WRITECH_MODE);
            ByteReturn.SetInt_Bit(list, setMode.Cw_Lrng, SETMODE_MAP.CW_LRNG);
            ByteReturn.SetInt_Bit(list, setMode.Memory_Write, SETMODE_MAP.MEMORY_WRITE);
            //Flag4
            ByteReturn.SetInt_Bit(list, setMode.Lock, SETMODE_MAP.LOCK);
            ByteReturn.SetInt_Bit(list, setMode.Flag5_Pswd, SETMODE_MAP.FLAG5_PSWD);
            ByteReturn.SetInt_Bit(list, setMode.Temp, SETMODE_MAP.TEMP);
            ByteReturn.SetInt_Bit(list, setMode.Wx_Alart, SETMODE_MAP.WX_ALART);
            ByteReturn.SetInt_Bit(list, setMode.Vol_Mode, SETMODE_MAP.VOL_MODE);
            ByteReturn.SetInt_Bit(list, setMode.Pri_Rvrt, SETMODE_MAP.PRI_RVRT);
            ByteReturn.SetInt_Bit(list, setMode.Ext_Menu, SETMODE_MAP.EXT_MENU);
            //Flag5
            ByteReturn.SetInt_Bit(list, setMode.Sp_Out, SETMODE_MAP.SP_OUT);
            ByteReturn.SetInt_Bit(list, setMode.Am_Ant, SETMODE_MAP.AM_ANT);
            ByteReturn.SetInt_Bit(list, setMode.Fm_Ant, SETMODE_MAP.FM_ANT);
            ByteReturn.SetInt_Bit(list, setMode.Stereo, SETMODE_MAP.STEREO);
            //BandScopeSwp_Ch
            ByteReturn.SetInt(list, setMode.BandScopeS_Ch, SETMODE_MAP.BANDSCOPESWEEP_CH);
            //BankLink_Set
            int index = SETMODE_MAP.BANKLINK_SET.StartAddress;
            // The same bit walk as the decoding loop in GetSetMode, now writing each BankLink_Set
            // entry into its own bit.
            int startbit = SETMODE_MAP.BANKLINK_SET.StartBit;
            for (int i = 0; i < setMode.BankLink_Set.Length; i++)
            {
                MEMORYINDEX tmp = new MEMORYINDEX(index, index, startbit, startbit);
                ByteReturn.SetInt_Bit(list, setMode.BankLink_Set[i], tmp);
                startbit++;
                if (7 < startbit)
                {
                    startbit = 0;
                    index++;
                }
            }
            //BankLinkCh
            index = SETMODE_MAP.MEMORYBANKCHNO_OFFSET.StartAddress;
            for (int i = 0; i < setMode.MemoryBankChNo_Offset.Length; i++)
            {
                // Each pair is encoded into a two-byte copy and then copied back element by
                // element, which has the same effect as ListCopy.
                List<byte> tmpList = list.GetRange(index, 2);
                SetBankCh(setMode.MemoryBankChNo_Offset[i], tmpList);
                for (int j = 0; j < tmpList.Count; j++)
                {
                    list[index + j] = tmpList[j];
                }
                index += 2;
            }

            //TvMemoryCh_No
            ByteReturn.SetInt2Byte(list, setMode.TvMemoryCh_No, SETMODE_MAP.TVMEMORYCH_NO);
            //Wx_No
            ByteReturn.SetInt2Byte(list, setMode.WxMemoryCh_No, SETMODE_MAP.WXMEMORYCH_NO);
            //JR_No
            ByteReturn.SetInt2Byte(list, setMode.JrMemoryCh_No, SETMODE_MAP.JRMEMORYCH_NO);
            //Marine_No
            ByteReturn.SetInt2Byte(list, setMode.MarineMemoryCh_No, SETMODE_MAP.MARINEMEMORYCH_NO);
            //BCL
            ByteReturn.SetInt2Byte(list, setMode.BclMemoryCh_No, SETMODE_MAP.BCLMEMORYCH_NO);
            //Special_No
            ByteReturn.SetInt2Byte(list, setMode.SpecialMemoryCh_No, SETMODE_MAP.SPECIALMEMORYCH_NO);
            //WLessA_No
            ByteReturn.SetInt2Byte(list, setMode.WLessAMemoryCh_No, SETMODE_MAP.WLAMEMORYCH_NO);
            //WLessC_No
            ByteReturn.SetInt2Byte(list, setMode.WLessCMemoryCh_No, SETMODE_MAP.WLCMEMORYCH_NO);
            //Kyukyu_No
            ByteReturn.SetInt2Byte(list, setMode.KyukyuMemoryCh_No, SETMODE_MAP.KYUKYUMEMORYCH_NO);
            //Shoubou_No
            ByteReturn.SetInt2Byte(list, setMode.ShoubouMemoryCh_No, SETMODE_MAP.SHOUBOUMEMORYCH_NO);
            // The final 24 reserve bytes at RSV15 are zeroed.
            SetMemoryInit(list, 0, 24, SETMODE_MAP.RSV15);

        }
        #endregion

        /// <summary>
        /// メモリ情報の初期化
        /// </summary>
        /// <param name="list"></param>
        /// <param name="value"></param>
        /// <param name="count"></param>
        /// <param name="area"></param>
        private void SetMemoryInit(List<byte> list, int value, int count, MEMORYINDEX area)
        {
            // Writes value into count consecutive whole bytes, starting at
            // area.StartAddress. The start and end bits of area are ignored; each
            // byte is addressed as bits 7 to 0. With count = 0 nothing is written.
            for (int i = 0; i < count; i++)
            {
                MEMORYINDEX tmp = new MEMORYINDEX(area.StartAddress + i, area.StartAddress + i, 7, 0);
                ByteReturn.SetInt(list, value, tmp);
            }
        }

        /// <summary>
        /// テレビメモリ・Wxメモリ・バンクネーム情報の取得
        /// </summary>
        /// <param name="list"></param>
        private void GetTvMemoryAN(List<byte> list)
        {
            //TvMemory Anmima
            List<byte> tmpList = list.GetRange(TVMEMORY_AN_MAP.TVMEMORY_AN.StartAddress, TVMEMORY_AN_MAP.TVMEMORY_AN.Count);
            // TV and weather name records share the 9-byte MEMORY_AN format, so one overload
            // decodes both. Bank names use the shorter NAME_AN format.
            GetTvMemoryAN(SetBean.TvMemoryAN.TvMemory_An, tmpList);

            //WxMemory Anmima
            tmpList = list.GetRange(TVMEMORY_AN_MAP.WXMEMORY_AN.StartAddress, TVMEMORY_AN_MAP.WXMEMORY_AN.Count);
            GetTvMemoryAN(SetBean.TvMemoryAN.WxMemory_An, tmpList);

            //BankName Anmima
            tmpList = list.GetRange(TVMEMORY_AN_MAP.BANKNAME_AN.StartAddress, TVMEMORY_AN_MAP.BANKNAME_AN.Count);
            GetBankNameAN(SetBean.TvMemoryAN.BankName_An, tmpList);
        }

        /// <summary>
        /// テレビメモリ・Wxメモリ情報の取得
        /// </summary>
        /// <param name="memoryAns"></param>
        /// <param name="srcByte"></param>
        private void GetTvMemoryAN(MEMORY_AN[] memoryAns, List<byte> srcByte)
        {
            // Records are 9 bytes each, back to back from the start of the span. The span must
            // hold memoryAns.Length * 9 bytes, or GetRange throws.
            int index = 0;
            for (int i = 0; i < memoryAns.Length; i++)
            {
                GetMemoryAn(memoryAns[i], srcByte.GetRange(index, 9));
                index += 9;
            }
        }

        /// <summary>
        /// アルファベット文字情報の取得
        /// </summary>
        /// <param name="memoryAn"></param>
        /// <param name="list"></param>
        private void GetMemoryAn(MEMORY_AN memoryAn, List<byte> list)
        {
            // Within a 9-byte record, the name codes are whole bytes starting at
            // MEMORYAN_MAP.MEMORYAN, and the on/off flag is a separate bit field.
            GetIntList(list, MEMORYAN_MAP.MEMORYAN, memoryAn.AN);
            memoryAn.OnOff = ByteReturn.GetInt_Bit(list, MEMORYAN_MAP.ONOFF);
        }

        /// <summary>
        /// バンクネーム情報の取得
        /// </summary>
        /// <param name="nameAns"></param>
        /// <param name="srcByte"></param>
        private void GetBankNameAN(NAME_AN[] nameAns, List<byte> srcByte)
        {
            // Bank names are 6-byte records, one per NAME_AN, with no flag.
            int index = 0;
            for (int i = 0; i < nameAns.Length; i++)
            {
                GetNameAn(nameAns[i], srcByte.GetRange(index, 6));
                index += 6;
            }
        }

        /// <summary>
        /// バンクネーム文字情報の取得
        /// </summary>
        /// <param name="nameAn"></param>
        /// <param name="list"></param>
        private void GetNameAn(NAME_AN nameAn, List<byte> list)
        {
            GetIntList(list, NAMEAN_MAP.NAMEAN, nameAn.AN);
        }

        /// <summary>
        /// テレビメモリ・Wxメモリ・バンクネーム情報の設定
        /// </summary>
        /// <param name="list"></param>
        private void SetTvMemoryAN(List<byte> list)
        {
            //TvMemory Anmima
            List<byte> tmpList = list.GetRange(TVMEMORY_AN_MAP.TVMEMORY_AN.StartAddress, TVMEMORY_AN_MAP.TVMEMORY_AN.Count);
            // Each sub-area is encoded into its own copy and written back at its offset inside the
            // combined TV and bank-name span. The caller then writes the whole span back into the
            // image.
            SetMemoryAN(SetBean.TvMemoryAN.TvMemory_An, tmpList);
            ListCopy(list, tmpList, TVMEMORY_AN_MAP.TVMEMORY_AN.StartAddress);

            //WxMemory Anmima
            tmpList = list.GetRange(TVMEMORY_AN_MAP.WXMEMORY_AN.StartAddress, TVMEMORY_AN_MAP.WXMEMORY_AN.Count);
            SetMemoryAN(SetBean.TvMemoryAN.WxMemory_An, tmpList);
            ListCopy(list, tmpList, TVMEMORY_AN_MAP.WXMEMORY_AN.StartAddress);

            //BankName Anmima
            tmpList = list.GetRange(TVMEMORY_AN_MAP.BANKNAME_AN.StartAddress, TVMEMORY_AN_MAP.BANKNAME_AN.Count);
            SetBankNameAN(SetBean.TvMemoryAN.BankName_An, tmpList);
            ListCopy(list, tmpList, TVMEMORY_AN_MAP.BANKNAME_AN.StartAddress);

        }

        /// <summary>
        /// テレビメモリ・Wxメモリ情報の設定
        /// </summary>
        /// <param name="memoryAns"></param>
        /// <param name="srcByte"></param>
        private void SetMemoryAN(MEMORY_AN[] memoryAns, List<byte> srcByte)
        {
            // There are two levels of copying. Each 9-byte record is edited in its own copy and
            // written back into srcByte, which is itself a copy that the caller writes back.
            // Skipping either ListCopy loses the record.
            int index = 0;
            for (int i = 0; i < memoryAns.Length; i++)
            {
                List<byte> tmpList = srcByte.GetRange(index, 9);
                SetMemoryAn(memoryAns[i], tmpList);
                ListCopy(srcByte, tmpList, index);

                index += 9;
            }
        }

        /// <summary>
        /// アルファベット文字情報の設定
        /// </summary>
        /// <param name="memoryAn"></param>
        /// <param name="list"></param>
        private void SetMemoryAn(MEMORY_AN memoryAn, List<byte> list)
        {
            // Name codes are written as whole bytes from the map start, and OnOff is written last
            // as a bit field of the same record.
            int index = MEMORYAN_MAP.MEMORYAN.StartAddress;
            for (int i = 0; i < memoryAn.AN.Length; i++)
            {
                MEMORYINDEX memoryIndex = new MEMORYINDEX(index, index, 7, 0);
                ByteReturn.SetInt(list, memoryAn.AN[i], memoryIndex);
                index++;
            }
            ByteReturn.SetInt_Bit(list, memoryAn.OnOff, MEMORYAN_MAP.ONOFF);
        }

        /// <summary>
        /// バンクネーム情報の設定
        /// </summary>
        /// <param name="nameAns"></param>
        /// <param name="srcByte"></param>
        private void SetBankNameAN(NAME_AN[] nameAns, List<byte> srcByte)
        {
            // Uses a 6-byte stride, matching GetBankNameAN, with a write-back for each record.
            int index = 0;
            for (int i = 0; i < nameAns.Length; i++)
            {
                List<byte> tmpList = srcByte.GetRange(index, 6);
                SetNameAn(nameAns[i], tmpList);
                ListCopy(srcByte, tmpList, index);
                index += 6;
            }
        }

        /// <summary>
        /// バンクネーム文字情報の設定
        /// </summary>
        /// <param name="nameAn"></param>
        /// <param name="list"></param>
        private void SetNameAn(NAME_AN nameAn, List<byte> list)
        {
            int index = NAMEAN_MAP.NAMEAN.StartAddress;
            for (int i = 0; i < nameAn.AN.Length; i++)
            {
                MEMORYINDEX memoryIndex = new MEMORYINDEX(index, index, 7, 0);
                ByteReturn.SetInt(list, nameAn.AN[i], memoryIndex);
                index++;
            }
        }
        #region VFO領域
        /// <summary>
        /// VFO領域情報の取得
        /// </summary>
        /// <param name="list"></param>
        private void GetVFO(List<byte> list)
        {
            // VFO records are 20 bytes each and use the same VFOMEMORYCH_FORMAT decoder as the
            // memory channels; record i starts at i * 20.
            int index = 0;
            for (int i = 0; i < SetBean.Vfo.Vfo_Format.Length; i++)
            {
                GetVFOChFormat(SetBean.Vfo.Vfo_Format[i], list.GetRange(index, 20));
                index += 20;
            }
        }

        /// <summary>
        /// ビット情報を16進数に変換する
        /// </summary>
        /// <param name="chFormat"></param>
        /// <param name="list"></param>
        private void GetVFOChFormat(VFOMEMORYCH_FORMAT chFormat, List<byte> list)
        {
            // Decodes one 20-byte channel record. Most fields go through the bit accessor, but the
            // name codes are whole bytes, and BandType, Tone_Freq, Dcs_Code and SMeter_Sql use
            // GetInt. SetVFOChFormat uses the matching writer for each field.
            chFormat.RefFreq_Rx = ByteReturn.GetInt_Bit(list, VFOMEMORYCHFORMAT_MAP.REFFREQ_RX);
            chFormat.RefFreq_Tx = ByteReturn.GetInt_Bit(list, VFOMEMORYCHFORMAT_MAP.REFFREQ_TX);
            chFormat.Clock_Shift = ByteReturn.GetInt_Bit(list, VFOMEMORYCHFORMAT_MAP.CLOCK_SHIFT);
            chFormat.Half_Dev = ByteReturn.GetInt_Bit(list, VFOMEMORYCHFORMAT_MAP.HALF_DEV);
            chFormat.Step_Change = ByteReturn.GetInt_Bit(list, VFOMEMORYCHFORMAT_MAP.STEP_CHANGE);
            chFormat.Step = ByteReturn.GetInt_Bit(list, VFOMEMORYCHFORMAT_MAP.STEP);
            chFormat.Rpt_Shift = ByteReturn.GetInt_Bit(list, VFOMEMORYCHFORMAT_MAP.RPT_SHIFT);
            chFormat.Mode = ByteReturn.GetInt_Bit(list, VFOMEMORYCHFORMAT_MAP.MODE);
            chFormat.Rx_Freq_100M = ByteReturn.GetInt_Bit(list, VFOMEMORYCHFORMAT_MAP.RX_FREQ_100M);
            chFormat.Rx_Freq_10M = ByteReturn.GetInt_Bit(list, VFOMEMORYCHFORMAT_MAP.RX_FREQ_10M);
            chFormat.Rx_Freq_1M = ByteReturn.GetInt_Bit(list, VFOMEMORYCHFORMAT_MAP.RX_FREQ_1M);
            chFormat.Rx_Freq_100K = ByteReturn.GetInt_Bit(list, VFOMEMORYCHFORMAT_MAP.RX_FREQ_100K);
            chFormat.Rx_Freq_10K = ByteReturn.GetInt_Bit(list, VFOMEMORYCHFORMAT_MAP.RX_FREQ_10K);
            chFormat.Rx_Freq_1K = ByteReturn.GetInt_Bit(list, VFOMEMORYCHFORMAT_MAP.RX_FREQ_1K);
            chFormat.Sql_Type = ByteReturn.GetInt_Bit(list, VFOMEMORYCHFORMAT_MAP.SQL_TYPE);
            chFormat.An = ByteReturn.GetInt_Bit(list, VFOMEMORYCHFORMAT_MAP.AN);
            chFormat.Ghz_1 = ByteReturn.GetInt_Bit(list, VFOMEMORYCHFORMAT_MAP.GHZ_1);
            GetIntList(list, VFOMEMORYCHFORMAT_MAP.ANS, chFormat.Ans);
            chFormat.BandType = ByteReturn.GetInt(list, VFOMEMORYCHFORMAT_MAP.BAND_TYPE);
            chFormat.Tone_Freq = ByteReturn.GetInt(list, VFOMEMORYCHFORMAT_MAP.TONE_FREQ);
            chFormat.Dcs_Code = ByteReturn.GetInt(list, VFOMEMORYCHFORMAT_MAP.DCS_CODE);
            chFormat.Pr_Frq = ByteReturn.GetInt_Bit(list, VFOMEMORYCHFORMAT_MAP.PR_FRQ);
            chFormat.Dcs_Rv = ByteReturn.GetInt_Bit(list, VFOMEMORYCHFORMAT_MAP.DCS_RV);
            chFormat.SMeter_Sql = ByteReturn.GetInt(list, VFOMEMORYCHFORMAT_MAP.SMETER_SQL);
            chFormat.Bell = ByteReturn.GetInt_Bit(list, VFOMEMORYCHFORMAT_MAP.BELL);
            chFormat.Auto_Mode = ByteReturn.GetInt_Bit(list, VFOMEMORYCHFORMAT_MAP.AUTO_MODE);
            chFormat.Auto_Step = ByteReturn.GetInt_Bit(list, VFOMEMORYCHFORMAT_MAP.AUTO_STEP);
            chFormat.Att = ByteReturn.GetInt_Bit(list, VFOMEMORYCHFORMAT_MAP.ATT);
            chFormat.RadioIc_Rx = ByteReturn.GetInt_Bit(list, VFOMEMORYCHFORMAT_MAP.RADIOIC_RX);
        }

        /// <summary>
        /// VFO領域情報の設定
        /// </summary>
        /// <param name="list"></param>
        private void SetVFO(List<byte> list)
        {
            // Each record is taken as a 20-byte copy, encoded and written back at its own offset
            // before the next record is taken.
            int index = 0;
            for (int i = 0; i < SetBean.Vfo.Vfo_Format.Length; i++)
            {
                List<byte> tmpList = list.GetRange(index, 20);
                SetVFOChFormat(SetBean.Vfo.Vfo_Format[i], tmpList);
                ListCopy(list, tmpList, index);
                index += 20;
            }
        }

        /// <summary>
        /// ビット情報を16進数に変換する
        /// </summary>
        /// <param name="chFormat"></param>
        /// <param name="list"></param>
        private void SetVFOChFormat(VFOMEMORYCH_FORMAT chFormat, List<byte> list)
        {
            // The 20 bytes from the start of REFFREQ_RX are zeroed before any field is written, so
            // bits that the record map does not cover become 0 instead of keeping the 0xFF fill.
            // This zeroing must come first; placed after the field writes, it would erase them.
            SetMemoryInit(list, 0, 20, VFOMEMORYCHFORMAT_MAP.REFFREQ_RX);

            ByteReturn.SetInt_Bit(list, chFormat.RefFreq_Rx, VFOMEMORYCHFORMAT_MAP.REFFREQ_RX);
            ByteReturn.SetInt_Bit(list, chFormat.RefFreq_Tx, VFOMEMORYCHFORMAT_MAP.REFFREQ_TX);
            ByteReturn.SetInt_Bit(list, chFormat.Clock_Shift, VFOMEMORYCHFORMAT_MAP.CLOCK_SHIFT);
            ByteReturn.SetInt_Bit(list, chFormat.Half_Dev, VFOMEMORYCHFORMAT_MAP.HALF_DEV);
            ByteReturn.SetInt_Bit(list, chFormat.Step_Change, VFOMEMORYCHFORMAT_MAP.STEP_CHANGE);
            ByteReturn.SetInt_Bit(list, chFormat.Step, VFOMEMORYCHFORMAT_MAP.STEP);
            ByteReturn.SetInt_Bit(list, chFormat.Rpt_Shift, VFOMEMORYCHFORMAT_MAP.RPT_SHIFT);
            ByteReturn.SetInt_Bit(list, chFormat.Mode, VFOMEMORYCHFORMAT_MAP.MODE);
            ByteReturn.SetInt_Bit(list, chFormat.Rx_Freq_100M, VFOMEMORYCHFORMAT_MAP.RX_FREQ_100M);
            ByteReturn.SetInt_Bit(list, chFormat.Rx_Freq_10M, VFOMEMORYCHFORMAT_MAP.RX_FREQ_10M);
            ByteReturn.SetInt_Bit(list, chFormat.Rx_Freq_1M, VFOMEMORYCHFORMAT_MAP.RX_FREQ_1M);
            ByteReturn.SetInt_Bit(list, chFormat.Rx_Freq_100K, VFOMEMORYCHFORMAT_MAP.RX_FREQ_100K);
            ByteReturn.SetInt_Bit(list, chFormat.Rx_Freq_10K, VFOMEMORYCHFORMAT_MAP.RX_FREQ_10K);
            ByteReturn.SetInt_Bit(list, chFormat.Rx_Freq_1K, VFOMEMORYCHFORMAT_MAP.RX_FREQ_1K);
            ByteReturn.SetInt_Bit(list, chFormat.Sql_Type, VFOMEMORYCHFORMAT_MAP.SQL_TYPE);
            ByteReturn.SetInt_Bit(list, chFormat.An, VFOMEMORYCHFORMAT_MAP.AN);
            ByteReturn.SetInt_Bit(list, chFormat.Ghz_1, VFOMEMORYCHFORMAT_MAP.GHZ_1);
            // Name codes are written one whole byte each from the start of ANS, which is the
            // layout GetIntList reads back.
            int index = VFOMEMORYCHFORMAT_MAP.ANS.StartAddress;
            for (int i = 0; i < chFormat.Ans.Length; i++)
            {
                MEMORYINDEX memoryIndex = new MEMORYINDEX(index, index, 7, 0);
                ByteReturn.SetInt(list, chFormat.Ans[i], memoryIndex);
                index++;
            }
            ByteReturn.SetInt(list, chFormat.BandType, VFOMEMORYCHFORMAT_MAP.BAND_TYPE);
            ByteReturn.SetInt(list, chFormat.Tone_Freq, VFOMEMORYCHFORMAT_MAP.TONE_FREQ);
            ByteReturn.SetInt(list, chFormat.Dcs_Code, VFOMEMORYCHFORMAT_MAP.DCS_CODE);
            ByteReturn.SetInt_Bit(list, chFormat.Pr_Frq, VFOMEMORYCHFORMAT_MAP.PR_FRQ);
            ByteReturn.SetInt_Bit(list, chFormat.Dcs_Rv, VFOMEMORYCHFORMAT_MAP.DCS_RV);
            ByteReturn.SetInt(list, chFormat.SMeter_Sql, VFOMEMORYCHFORMAT_MAP.SMETER_SQL);
            ByteReturn.SetInt_Bit(list, chFormat.Bell, VFOMEMORYCHFORMAT_MAP.BELL);
            ByteReturn.SetInt_Bit(list, chFormat.Auto_Mode, VFOMEMORYCHFORMAT_MAP.AUTO_MODE);
            ByteReturn.SetInt_Bit(list, chFormat.Auto_Step, VFOMEMORYCHFORMAT_MAP.AUTO_STEP);
            ByteReturn.SetInt_Bit(list, chFormat.Att, VFOMEMORYCHFORMAT_MAP.ATT);
            ByteReturn.SetInt_Bit(list, chFormat.RadioIc_Rx, VFOMEMORYCHFORMAT_MAP.RADIOIC_RX);

        }
        #endregion

        #region メモリ情報領域
        /// <summary>
        /// メモリー・バンク・CH番号情報の取得
        /// </summary>
        /// <param name="list"></param>
        private void GetMemoryBankCHNO(List<byte> list)
        {
            // Each bank occupies a fixed 200-byte block, whatever the number of channel entries it
            // holds; bank i starts at i * 200.
            int index = 0;
            for (int i = 0; i < SetBean.MemoryBankChNo.MemoryBank.Length; i++)
            {
                GetMemoryBank(SetBean.MemoryBankChNo.MemoryBank[i], list.GetRange(index, 200));
                index += 200;
            }
        }

        /// <summary>
        /// メモリー情報の取得
        /// </summary>
        /// <param name="bankCh"></param>
        /// <param name="list"></param>
        private void GetMemoryBank(BANK_CH bankCh, List<byte> list)
        {
            // Channel entries are two bytes each, so at most 100 fit in a 200-byte block; a longer
            // BankCHs array makes GetRange throw.
            int index = 0;
            for (int i = 0; i < bankCh.BankCHs.Length; i++)
            {
                GetBankCh(bankCh.BankCHs[i], list.GetRange(index, 2));
                index += 2;
            }
        }
        /// <summary>
        /// Decodes one two-byte entry into a bank flag and a channel number. The same decoder
        /// serves the bank tables, the set mode's per-bank offsets and the radio backup's offset.
        /// </summary>
        private void GetBankCh(BANK bank, List<byte> list)
        {
            bank.Ch = ByteReturn.GetInt_Bit(list, MEMORYBANKCH_NO_MAP.BANK_CH);
            bank.Ch_no = ByteReturn.GetInt_Bit(list, MEMORYBANKCH_NO_MAP.CH_NO);
        }

        /// <summary>
        /// メモリー・バンク・CH番号情報の設定
        /// </summary>
        /// <param name="list"></param>
        private void SetMemoryBankCHNO(List<byte> list)
        {
            int index = 0;
            for (int i = 0; i < SetBean.MemoryBankChNo.MemoryBank.Length; i++)
            {
                List<byte> tmpList = list.GetRange(index, 200);
                SetMemoryBank(SetBean.MemoryBankChNo.MemoryBank[i], tmpList);
                ListCopy(list, tmpList, index);
                index += 200;
            }
        }

        /// <summary>
        /// メモリー情報の設定
        /// </summary>
        /// <param name="bankCh"></param>
        /// <param name="list"></param>
        private void SetMemoryBank(BANK_CH bankCh, List<byte> list)
        {
            int index = 0;
            for (int i = 0; i < bankCh.BankCHs.Length; i++)
            {
                List<byte> tmpList = list.GetRange(index, 2);
                SetBankCh(bankCh.BankCHs[i], tmpList);
                ListCopy(list, tmpList, index);
                index += 2;
            }
        }
        /// <summary>
        /// The inverse of GetBankCh, writing into the two-byte list it is given; the caller is
        /// responsible for copying that list back.
        /// </summary>
        private void SetBankCh(BANK bank, List<byte> list)
        {
            ByteReturn.SetInt_Bit(list, bank.Ch, MEMORYBANKCH_NO_MAP.BANK_CH);
            ByteReturn.SetInt_Bit(list, bank.Ch_no, MEMORYBANKCH_NO_MAP.CH_NO);
        }

        /// <summary>
        /// メモリー・CH名情報の取得
        /// </summary>
        /// <param name="list"></param>
        private void GetMemoryCHDIR(List<byte> list)
        {
            // The directory groups are laid out back to back with fixed byte sizes of 500, 50, 31,
            // 5, 10, 30, 10, 90, 10, 10 and 43, which is 789 bytes in total. Each byte carries
            // flags for two channels, so a group of n bytes fills 2n directory entries.
            int index = 0;
            GetChDir(SetBean.MemoryChDir.Mr_Dir, list.GetRange(index, 500));
            index += 500;
            GetChDir(SetBean.MemoryChDir.Pms_Dir, list.GetRange(index, 50));
            index += 50;
            GetChDir(SetBean.MemoryChDir.Tv_Dir, list.GetRange(index, 31));
            index += 31;
            GetChDir(SetBean.MemoryChDir.Wx_Dir, list.GetRange(index, 5));
            index += 5;
            GetChDir(SetBean.MemoryChDir.Jr_Dir, list.GetRange(index, 10));
            index += 10;
            GetChDir(SetBean.MemoryChDir.Marine_Dir, list.GetRange(index, 30));
            index += 30;
            GetChDir(SetBean.MemoryChDir.Special_Dir, list.GetRange(index, 10));
            index += 10;
            GetChDir(SetBean.MemoryChDir.Wireless1_Dir, list.GetRange(index, 90));
            index += 90;
            GetChDir(SetBean.MemoryChDir.Wireless2_Dir, list.GetRange(index, 10));
            index += 10;
            GetChDir(SetBean.MemoryChDir.Kyukyu_Dir, list.GetRange(index, 10));
            index += 10;
            GetChDir(SetBean.MemoryChDir.Shoubou_Dir, list.GetRange(index, 43));
            index += 43;
        }

        /// <summary>
        /// メモリー・CH名のディレクトリ情報の取得
        /// </summary>
        /// <param name="chDirs"></param>
        /// <param name="list"></param>
        private void GetChDir(CHMEMORY_DIR[] chDirs, List<byte> list)
        {
            // Each byte holds two channel entries: the *1 bit fields belong to entry 2i and the *2
            // fields to entry 2i + 1. A 5-byte group therefore fills entries 0 to 9, and chDirs
            // must have at least twice as many elements as the list has bytes.
            int outindex = 0;
            for (int i = 0; i < list.Count; i++)
            {
                List<byte> tmpList = list.GetRange(i, 1);
                chDirs[outindex].Memory_Write = ByteReturn.GetInt_Bit(tmpList, MEMORYDIR_MAP.MEMORY_WRITE1);
                chDirs[outindex].Memory_Use = ByteReturn.GetInt_Bit(tmpList, MEMORYDIR_MAP.MEMORY_USE1);
                chDirs[outindex].memory_Skip = ByteReturn.GetInt_Bit(tmpList, MEMORYDIR_MAP.MEMORY_SKIP1);
                chDirs[outindex].Memory_Pref = ByteReturn.GetInt_Bit(tmpList, MEMORYDIR_MAP.MEMORY_PREF1);
                chDirs[outindex + 1].Memory_Write = ByteReturn.GetInt_Bit(tmpList, MEMORYDIR_MAP.MEMORY_WRITE2);
                chDirs[outindex + 1].Memory_Use = ByteReturn.GetInt_Bit(tmpList, MEMORYDIR_MAP.MEMORY_USE2);
                chDirs[outindex + 1].memory_Skip = ByteReturn.GetInt_Bit(tmpList, MEMORYDIR_MAP.MEMORY_SKIP2);
                chDirs[outindex + 1].Memory_Pref = ByteReturn.GetInt_Bit(tmpList, MEMORYDIR_MAP.MEMORY_PREF2);
                outindex += 2;
            }
        }

        /// <summary>
        /// メモリー・CH名情報の設定
        /// </summary>
        /// <param name="list"></param>
        private void SetMemoryCHDIR(List<byte> list)
        {
            // Writes the groups in the same order and with the same sizes as GetMemoryCHDIR, each
            // through its own copy and write-back.
            int index = 0;
            List<byte> tmpList = list.GetRange(index, 500);
            SetChDir(SetBean.MemoryChDir.Mr_Dir, tmpList);
            ListCopy(list, tmpList, index);
            index += 500;

            tmpList.Clear();
            tmpList = list.GetRange(index, 50);
            SetChDir(SetBean.MemoryChDir.Pms_Dir, tmpList);
            ListCopy(list, tmpList, index);
            index += 50;

            tmpList.Clear();
            tmpList = list.GetRange(index, 31);
            SetChDir(SetBean.MemoryChDir.Tv_Dir, tmpList);
            ListCopy(list, tmpList, index);
            index += 31;

            tmpList.Clear();
            tmpList = list.GetRange(index, 5);
            SetChDir(SetBean.MemoryChDir.Wx_Dir, tmpList);
            ListCopy(list, tmpList, index);
            index += 5;

            tmpList.Clear();
            tmpList = list.GetRange(index, 10);
            SetChDir(SetBean.MemoryChDir.Jr_Dir, tmpList);
            ListCopy(list, tmpList, index);
            index += 10;

            tmpList.Clear();
            tmpList = list.GetRange(index, 30);
            SetChDir(SetBean.MemoryChDir.Marine_Dir, tmpList);
            ListCopy(list, tmpList, index);
            index += 30;

            tmpList.Clear();
            tmpList = list.GetRange(index, 10);
            SetChDir(SetBean.MemoryChDir.Special_Dir, tmpList);
            ListCopy(list, tmpList, index);
            index += 10;

            tmpList.Clear();
            tmpList = list.GetRange(index, 90);
            SetChDir(SetBean.MemoryChDir.Wireless1_Dir, tmpList);
            ListCopy(list, tmpList, index);
            index += 90;

            tmpList.Clear();
            tmpList = list.GetRange(index, 10);
            SetChDir(SetBean.MemoryChDir.Wireless2_Dir, tmpList);
            ListCopy(list, tmpList, index);
            index += 10;

            tmpList.Clear();
            tmpList = list.GetRange(index, 10);
            SetChDir(SetBean.MemoryChDir.Kyukyu_Dir, tmpList);
            ListCopy(list, tmpList, index);
            index += 10;

            tmpList.Clear();
            tmpList = list.GetRange(index, 43);
            SetChDir(SetBean.MemoryChDir.Shoubou_Dir, tmpList);
            ListCopy(list, tmpList, index);
            index += 43;

            // The groups end at offset 789 (500 + 50 + 31 + 5 + 10 + 30 + 10 + 90 + 10 + 10 + 43).
            // The 107 bytes from there up to offset 895 are zeroed instead of keeping the 0xFF
            // fill.
            MEMORYINDEX memoryIndex = new MEMORYINDEX(789, 789, 7, 0);
            SetMemoryInit(list, 0, 107, memoryIndex);
        }

        /// <summary>
        /// メモリー・CH名のディレクトリ情報の設定
        /// </summary>
        /// <param name="chDirs"></param>
        /// <param name="list"></param>
        private void SetChDir(CHMEMORY_DIR[] chDirs, List<byte> list)
        {
            // Works one byte at a time: each one-byte copy receives the flags of entries 2i and 2i
            // + 1 and is then written back at position i.
            int outindex = 0;
            for (int i = 0; i < list.Count; i++)
            {
                List<byte> tmpList = list.GetRange(i, 1);
                ByteReturn.SetInt_Bit(tmpList, chDirs[outindex].Memory_Write, MEMORYDIR_MAP.MEMORY_WRITE1);
                ByteReturn.SetInt_Bit(tmpList, chDirs[outindex].Memory_Use, MEMORYDIR_MAP.MEMORY_USE1);
                ByteReturn.SetInt_Bit(tmpList, chDirs[outindex].memory_Skip, MEMORYDIR_MAP.MEMORY_SKIP1);
                ByteReturn.SetInt_Bit(tmpList, chDirs[outindex].Memory_Pref, MEMORYDIR_MAP.MEMORY_PREF1);
                ByteReturn.SetInt_Bit(tmpList, chDirs[outindex + 1].Memory_Write, MEMORYDIR_MAP.MEMORY_WRITE2);
                ByteReturn.SetInt_Bit(tmpList, chDirs[outindex + 1].Memory_Use, MEMORYDIR_MAP.MEMORY_USE2);
                ByteReturn.SetInt_Bit(tmpList, chDirs[outindex + 1].memory_Skip, MEMORYDIR_MAP.MEMORY_SKIP2);
                ByteReturn.SetInt_Bit(tmpList, chDirs[outindex + 1].Memory_Pref, MEMORYDIR_MAP.MEMORY_PREF2);
                ListCopy(list, tmpList, i);
                outindex += 2;
            }
        }

        /// <summary>
        /// Attaches a text label to one directory entry. Kinds 2 to 13 each pick a directory, while
        /// kind 1 and any other number fall back to Mr_Dir. Vfo_Dir and Radio_Dir have no bytes in
        /// the directory area, so this method is their only route.
        /// </summary>
        private void SetComment(int setKind, int setChNo, string setComment)
        {
            CHMEMORY_DIR[] targetDir = SetBean.MemoryChDir.Mr_Dir;
            switch (setKind)
            {
                case 2: targetDir = SetBean.MemoryChDir.Pms_Dir; break;
                case 3: targetDir = SetBean.MemoryChDir.Tv_Dir; break;
                case 4: targetDir = SetBean.MemoryChDir.Wx_Dir; break;
                case 5: targetDir = SetBean.MemoryChDir.Jr_Dir; break;
                case 6: targetDir = SetBean.MemoryChDir.Marine_Dir; break;
                case 7: targetDir = SetBean.MemoryChDir.Special_Dir; break;
                case 8: targetDir = SetBean.MemoryChDir.Wireless1_Dir; break;
                case 9: targetDir = SetBean.MemoryChDir.Wireless2_Dir; break;
                case 10: targetDir = SetBean.MemoryChDir.Kyukyu_Dir; break;
                case 11: targetDir = SetBean.MemoryChDir.Shoubou_Dir; break;
                case 12: targetDir = SetBean.MemoryChDir.Vfo_Dir; break;
                case 13: targetDir = SetBean.MemoryChDir.Radio_Dir; break;
                default: targetDir = SetBean.MemoryChDir.Mr_Dir; break;
            }
            // setChNo indexes the chosen array directly, and a value outside it throws
            // IndexOutOfRangeException. SetMemoryData does not encode ShowText, so labels set here
            // do not reach the returned image.
            targetDir[setChNo].ShowText = setComment;
        }
        #endregion

        #region メモリCH領域・走査スキップCH領域・PMS領域 
        /// <summary>
        /// メモリCH領域・走査スキップCH領域・PMS領域 情報の取得
        /// </summary>
        /// <param name="list"></param>
        private void GetMemoryCH(List<byte> list)
        {
            // Memory channels and scan-skip channels are read back to back from offset 0, as
            // 20-byte records.
            int index = 0;
            for (int i = 0; i < SetBean.MemoryCh.Memory_Ch.Length; i++)
            {
                GetVFOChFormat(SetBean.MemoryCh.Memory_Ch[i], list.GetRange(index, 20));
                index += 20;
            }
            for (int i = 0; i < SetBean.MemoryCh.ScanSkip_Ch.Length; i++)
            {
                GetVFOChFormat(SetBean.MemoryCh.ScanSkip_Ch[i], list.GetRange(index, 20));
                index += 20;
            }
            // PMS records begin at the fixed offset 20000 inside the area, not where the previous
            // loop stopped, so PMS channel k starts at 20000 + 20k.
            index = 20000;
            for (int i = 0; i < SetBean.MemoryCh.Pms_Ch.Length; i++)
            {
                GetVFOChFormat(SetBean.MemoryCh.Pms_Ch[i], list.GetRange(index, 20));
                index += 20;
            }
        }

        /// <summary>
        /// メモリCH領域・走査スキップCH領域・PMS領域 情報の設定
        /// </summary>
        /// <param name="list"></param>
        private void SetMemoryCH(List<byte> list)
        {
            // Writes the three channel groups at the same offsets from which GetMemoryCH reads
            // them.
            int index = 0;
            for (int i = 0; i < SetBean.MemoryCh.Memory_Ch.Length; i++)
            {
                List<byte> tmpList = list.GetRange(index, 20);
                SetVFOChFormat(SetBean.MemoryCh.Memory_Ch[i], tmpList);
                ListCopy(list, tmpList, index);
                index += 20;
            }
            for (int i = 0; i < SetBean.MemoryCh.ScanSkip_Ch.Length; i++)
            {
                List<byte> tmpList = list.GetRange(index, 20);
                SetVFOChFormat(SetBean.MemoryCh.ScanSkip_Ch[i], tmpList);
                ListCopy(list, tmpList, index);
                index += 20;
            }
            index = 20000;
            for (int i = 0; i < SetBean.MemoryCh.Pms_Ch.Length; i++)
            {
                List<byte> tmpList = list.GetRange(index, 20);
                SetVFOChFormat(SetBean.MemoryCh.Pms_Ch[i], tmpList);
                ListCopy(list, tmpList, index);
                index += 20;
            }
        }
        #endregion

        #region ビープ音

        /// <summary>
        /// ビープ音領域 情報の取得
        /// </summary>
        /// <param name="list"></param>
        private void GetBeep(List<byte> list)
        {
            // Each user beep is a 128-byte block of two-byte entries, each holding a tone value
            // and a timer located by BEEPTIMER_MAP. Beep n starts at n * 128, and its entry k at n
            // * 128 + 2k.
            int index = 0;
            for (int BeepNo = 0; BeepNo < SetBean.BeepUser.Beep_User.Length; BeepNo++)
            {
                List<byte> tmpList = list.GetRange(index, 128);
                BEEP beep = SetBean.BeepUser.Beep_User[BeepNo];
                int tmpIndex = 0;
                for (int OffsetNo = 0; OffsetNo < beep.Offset.Length; OffsetNo++)
                {
                    List<byte> list2 = tmpList.GetRange(tmpIndex, 2);
                    BEEP_TIMER beepT = beep.Offset[OffsetNo];
                    beepT.Beep = ByteReturn.GetInt(list2, BEEPTIMER_MAP.BEEP);
                    beepT.Timer = ByteReturn.GetInt(list2, BEEPTIMER_MAP.TIMER);
                    tmpIndex += 2;
                }
                index += 128;
            }
        }

        /// <summary>
        /// ビープ音領域 情報の設定
        /// </summary>
        /// <param name="list"></param>
        private void SetBeep(List<byte> list)
        {
            // A nested write-back: each two-byte entry is copied back into its beep's 128-byte
            // copy, and that block is copied back into the area once all its entries are written.
            int index = 0;
            for (int BeepNo = 0; BeepNo < SetBean.BeepUser.Beep_User.Length; BeepNo++)
            {
                List<byte> tmpList = list.GetRange(index, 128);
                BEEP beep = SetBean.BeepUser.Beep_User[BeepNo];
                int tmpIndex = 0;
                for (int OffsetNo = 0; OffsetNo < beep.Offset.Length; OffsetNo++)
                {
                    List<byte> list2 = tmpList.GetRange(tmpIndex, 2);
                    BEEP_TIMER beepT = beep.Offset[OffsetNo];
                    ByteReturn.SetInt(list2, beepT.Beep, BEEPTIMER_MAP.BEEP);
                    ByteReturn.SetInt(list2, beepT.Timer, BEEPTIMER_MAP.TIMER);
                    ListCopy(tmpList, list2, tmpIndex);
                    tmpIndex += 2;
                }
                ListCopy(list, tmpList, index);
                index += 128;
            }
        }
        #endregion

        #region 特定スケルチ
        /// <summary>
        /// 特定スケルチ領域 情報の取得
        /// </summary>
        /// <param name="list"></param>
        private void GetSpecialCh(List<byte> list)
        {
            // The area holds three 20-byte tables side by side: squelch types at 0 to 19, tone
            // frequencies at 20 to 39 and DCS codes at 40 to 59. Channel i uses byte i of each
            // table, so channel 3 reads bytes 3, 23 and 43. At most 20 channels fit.
            for (int i = 0; i < SetBean.SpecialCh.Special_Ch.Length; i++)
            {
                VFOMEMORYCH_FORMAT tmp = SetBean.SpecialCh.Special_Ch[i];
                List<byte> tmpList = list.GetRange(0, 20);
                tmp.Sql_Type = ByteReturn.GetInt(tmpList.GetRange(i, 1), SPECIAL_MAP.SQL_TYPE);
                tmpList = list.GetRange(20, 20);
                tmp.Tone_Freq = ByteReturn.GetInt(tmpList.GetRange(i, 1), SPECIAL_MAP.TONE_FREQ);
                tmpList = list.GetRange(40, 20);
                tmp.Dcs_Code = ByteReturn.GetInt(tmpList.GetRange(i, 1), SPECIAL_MAP.DCS_CODE);
            }
        }

        /// <summary>
        /// 特定スケルチ領域 情報の設定
        /// </summary>
        /// <param name="list"></param>
        private void SetSpecialCh(List<byte> list)
        {
            // Writes each channel's three values into bytes i, i + 20 and i + 40, one single-byte
            // copy at a time.
            for (int i = 0; i < SetBean.SpecialCh.Special_Ch.Length; i++)
            {
                VFOMEMORYCH_FORMAT tmp = SetBean.SpecialCh.Special_Ch[i];
                List<byte> tmpList = list.GetRange(i, 1);
                ByteReturn.SetInt(tmpList, tmp.Sql_Type, SPECIAL_MAP.SQL_TYPE);
                ListCopy(list, tmpList, i);
                tmpList = list.GetRange(i + 20, 1);
                ByteReturn.SetInt(tmpList, tmp.Tone_Freq, SPECIAL_MAP.TONE_FREQ);
                ListCopy(list, tmpList, i + 20);
                tmpList = list.GetRange(i + 40, 1);
                ByteReturn.SetInt(tmpList, tmp.Dcs_Code, SPECIAL_MAP.DCS_CODE);
                ListCopy(list, tmpList, i + 40);
            }
        }
        #endregion

        #region JR-DXスケルチ
        /// <summary>
        /// JR-DXスケルチ 情報の取得
        /// </summary>
        /// <param name="list"></param>
        private void GetJrSquelch(List<byte> list)
        {
            // Two 20-byte tables: squelch types at 0 to 19 and Pr_Frq values at 20 to 39, indexed
            // by channel as in GetSpecialCh.
            for (int i = 0; i < SetBean.JrSquelch.Jr_Ch.Length; i++)
            {
                VFOMEMORYCH_FORMAT tmp = SetBean.JrSquelch.Jr_Ch[i];
                List<byte> tmpList = list.GetRange(0, 20);
                tmp.Sql_Type = ByteReturn.GetInt(tmpList.GetRange(i, 1), JR_MAP.SQL_TYPE);
                tmpList = list.GetRange(20, 20);
                tmp.Pr_Frq = ByteReturn.GetInt(tmpList.GetRange(i, 1), JR_MAP.PR_FREQ);
            }
        }

        /// <summary>
        /// JR-DXスケルチ 情報の設定
        /// </summary>
        /// <param name="list"></param>
        private void SetJrSquelch(List<byte> list)
        {
            // Channel i is written to bytes i and i + 20, matching GetJrSquelch.
            for (int i = 0; i < SetBean.JrSquelch.Jr_Ch.Length; i++)
            {
                VFOMEMORYCH_FORMAT tmp = SetBean.JrSquelch.Jr_Ch[i];
                List<byte> tmpList = list.GetRange(i, 1);
                ByteReturn.SetInt(tmpList, tmp.Sql_Type, JR_MAP.SQL_TYPE);
                ListCopy(list, tmpList, i);
                tmpList = list.GetRange(i + 20, 1);
                ByteReturn.SetInt(tmpList, tmp.Pr_Frq, JR_MAP.PR_FREQ);
                ListCopy(list, tmpList, i + 20);
            }
        }
        #endregion

        #region 電源SW
        /// <summary>
        /// POWER_SW 情報の取得
        /// </summary>
        /// <param name="list"></param>
        private void GetPowerSW(List<byte> list)
        {
            // The whole area contributes a single value to the bean.
            SetBean.PowerSw.Power_sw = ByteReturn.GetInt(list, POWER_SW_MAP.MAP_POWER_SW);
        }

        /// <summary>
        /// POWER_SW 情報の設定
        /// </summary>
        /// <param name="list"></param>
        private void SetPowerSW(List<byte> list)
        {
            // Writes the single value back at the same map position that GetPowerSW reads.
            ByteReturn.SetInt(list, SetBean.PowerSw.Power_sw, POWER_SW_MAP.MAP_POWER_SW);
        }
        #endregion

        /// <summary>
        /// IntBit配列情報をセットモード用の情報に変換する
        /// </summary>
        /// <param name="list"></param>
        /// <param name="targetIndex"></param>
        /// <param name="targetMemory"></param>
        private void GetIntBitList(List<byte> list, MEMORYINDEX targetIndex, int[] targetMemory)
        {
            
            // Reads one bit per array element, starting at the map entry's StartAddress and
            // StartBit, moving to higher bits and wrapping to bit 0 of the next byte after bit 7.
            // Only those two parts of the map entry are used; the array length alone sets how many
            // bits are read. For 12 elements starting at bit 0, bits 0 to 7 of the first byte and
            // bits 0 to 3 of the second are read.
            int index = targetIndex.StartAddress;
            int startbit = targetIndex.StartBit;

            for (int i = 0; i < targetMemory.Length; i++)
            {
                MEMORYINDEX tmp = new MEMORYINDEX(index, index, startbit, startbit);
                targetMemory[i] = ByteReturn.GetInt_Bit(list, tmp);
                startbit++;
                if (7 < startbit)
                {
                    startbit = 0;
                    index++;
                }
            }
        }

        /// <summary>
        /// IntBit配列情報をセットモード用に情報を設定する
        /// </summary>
        /// <param name="list"></param>
        /// <param name="targetIndex"></param>
        /// <param name="targetMemory"></param>
        private void SetIntBitList(List<byte> list, MEMORYINDEX targetIndex, int[] targetMemory)
        {

            // The writing counterpart of GetIntBitList. It visits bits in the same order, so a
            // round trip keeps each element in its own bit.
            int index = targetIndex.StartAddress;
            int startbit = targetIndex.StartBit;

            for (int i = 0; i < targetMemory.Length; i++)
            {
                MEMORYINDEX tmp = new MEMORYINDEX(index, index, startbit, startbit);
                ByteReturn.SetInt_Bit(list, targetMemory[i], tmp);
                startbit++;
                if (7 < startbit)
                {
                    startbit = 0;
                    index++;
                }
            }
        }

        /// <summary>
        /// int配列情報を取得する
        /// </summary>
        /// <param name="list"></param>
        /// <param name="targetIndex"></param>
        /// <param name="targetMemory"></param>
        private void GetIntList(List<byte> list, MEMORYINDEX targetIndex, int[] targetMemory)
        {
            // Reads one whole byte per element from StartAddress on; the length of targetMemory
            // decides how many bytes are read.
            int index = targetIndex.StartAddress;
            for (int i = 0; i < targetMemory.Length; i++)
            {
                MEMORYINDEX tmp = new MEMORYINDEX(index, index, 7, 0);
                targetMemory[i] = ByteReturn.GetInt(list, tmp);
                index++;
            }
        }

        /// <summary>
        /// int配列を設定する
        /// </summary>
        /// <param name="list"></param>
        /// <param name="targetIndex"></param>
        /// <param name="targetMemory"></param>
        private void SetIntList(List<byte> list, MEMORYINDEX targetIndex, int[] targetMemory)
        {
            // Writes one whole byte per element from StartAddress on, which is the layout
            // GetIntList reads back.
            int index = targetIndex.StartAddress;
            for (int i = 0; i < targetMemory.Length; i++)
            {
                MEMORYINDEX tmp = new MEMORYINDEX(index, index, 7, 0);
                ByteReturn.SetInt(list, targetMemory[i], tmp);
                index++;
            }
        }

        /// <summary>
        /// List情報をコピーする
        /// </summary>
        /// <param name="saveList"></param>
        /// <param name="editList"></param>
        /// <param name="startIndex"></param>
        private void ListCopy(List<byte> saveList, List<byte> editList, int startIndex)
        {
            // Overwrites saveList in place from startIndex and never inserts. saveList must
            // therefore already reach startIndex + editList.Count, or the indexer throws
            // ArgumentOutOfRangeException. An empty editList copies nothing.
            for (int i = 0; i < editList.Count; i++)
            {
                saveList[startIndex + i] = editList[i];
            }
        }

        /// <summary>
        /// メモリファイル拡張部の取得
        /// </summary>
        /// <param name="srcByte"></param>
        private void GetCommnet(List<byte> srcByte)
        {
            // Text records begin at offset 32576, right after the fixed image, and run to the end
            // of srcByte; an image of exactly 32576 bytes has none. Each record is a 7-character
            // header followed by its text.
            int index = 32576;
            while (index < srcByte.Count)
            {
                string setInfo = ByteReturn.GetString(srcByte, new MEMORYINDEX(index, index + 6, 7, 0));
                // The header is split by position into a 2-digit kind, a 3-digit channel and a
                // 2-digit text length. For example, the header "0301205" gives kind 3, channel 12
                // and length 5. Non-digit text makes Convert.ToInt32 throw FormatException.
                int kind = Convert.ToInt32(setInfo.Substring(0, 2));
                int ch = Convert.ToInt32(setInfo.Substring(2, 3));
                int strlen = Convert.ToInt32(setInfo.Substring(5, 2));
                index += 7;
                // The text spans the strlen bytes after the header; in the example above it covers
                // the next 5 bytes.
                string cm = ByteReturn.GetString(srcByte, new MEMORYINDEX(index, index + strlen - 1, 7, 0));
                // The kind is passed straight to SetComment, so in the example the label goes to
                // entry 12 of Tv_Dir.
                SetComment(kind, ch, cm);
                // The next header starts right after the text, 7 + strlen bytes past the previous
                // one, which is 12 bytes in the example.
                index += strlen;
            }
        }
    }
}
