/*
 * Holds an in-memory model of radio settings as a tree of data classes, with MemoryBean at the
 * root owning one instance of each settings section. Each level offers Copy, which builds a fresh
 * object and copies each nested section or array into it. Each level also offers Compare, which
 * returns true as soon as any checked field or nested section differs, and false only when every
 * checked part matches. MemoryBean delegates both operations to its sections in a fixed order.
 * That lets a caller snapshot a whole bean with Copy and later test an edited bean against the
 * snapshot. In the classes shown here, fields named as reserved take part in neither operation.
 */
using System;

namespace VR160
{
    /// <summary>
    /// Root of the settings tree. Every section is a settable property, so a caller may swap in a
    /// replacement section. Compare and Copy dereference every section, so none may be left null.
    /// </summary>
    public class MemoryBean
    {
        /// 操作領域―バックアップ
        public OPR_BACKUP OprBackup { get; set; }
        public SET_MODE SetMode { get; set; }
        /// 操作領域
        public OPR_AREA OprArea { get; set; }
        /// 操作領域のバックアップ
        public OPR_AREA OprAreaBackup { get; set; }
        public TVMEMORY_AN TvMemoryAN { get; set; }
        public VFO Vfo { get; set; }
        public MEMORYBANKCH_NO MemoryBankChNo { get; set; }
        public MEMORYCH_DIR MemoryChDir { get; set; }
        public MEMORY_CH MemoryCh { get; set; }
        /// ビープ音				領域
        public BEEP_USER BeepUser { get; set; }
        /// 特定チャネル呼び出し
        public SPECIAL_SQUELCH SpecialCh { get; set; }
        public JR_SQUELCH JrSquelch { get; set; }
        /// パワーＳＷ
        public POWER_SW PowerSw { get; set; }

        /// <summary>
        /// Allocates every section so that a new bean can be compared or copied at once without
        /// null checks. The OPR_AREA constructor fills both operation areas with its non-zero
        /// defaults.
        /// </summary>
        public MemoryBean()
        {
            this.OprBackup = new OPR_BACKUP();
            this.SetMode = new SET_MODE();
            this.OprArea = new OPR_AREA();
            this.OprAreaBackup = new OPR_AREA();
            this.TvMemoryAN = new TVMEMORY_AN();
            this.Vfo = new VFO();
            this.MemoryBankChNo = new MEMORYBANKCH_NO();
            this.MemoryChDir = new MEMORYCH_DIR();
            this.MemoryCh = new MEMORY_CH();
            this.BeepUser = new BEEP_USER();
            this.SpecialCh = new SPECIAL_SQUELCH();
            this.JrSquelch = new JR_SQUELCH();
            this.PowerSw = new POWER_SW();
        }

        /// <summary>
        /// Returns true when newBean differs from this bean in any section, and false when all
        /// sections match. Despite the name, true means a change was found. newBean must not be
        /// null, and neither may any of its sections, because each one is dereferenced directly.
        /// The result does not depend on the order of the checks, only on how many sections are
        /// evaluated before returning.
        /// </summary>
        public bool Compare(MemoryBean newBean)
        {
            // Each section's Compare follows the same convention: true means different. The chain
            // therefore stops at the first section that reports a difference and skips the rest.
            if (this.OprBackup.Compare(newBean.OprBackup))
            {
                return true;
            }
            if (this.SetMode.Compare(newBean.SetMode))
            {
                return true;
            }
            if (this.OprArea.Compare(newBean.OprArea))
            {
                return true;
            }
            if (this.OprAreaBackup.Compare(newBean.OprAreaBackup))
            {
                return true;
            }
            if (this.TvMemoryAN.Compare(newBean.TvMemoryAN))
            {
                return true;
            }
            if (this.Vfo.Compare(newBean.Vfo))
            {
                return true;
            }
            if (this.MemoryBankChNo.Compare(newBean.MemoryBankChNo))
            {
                return true;
            }
            if (this.MemoryChDir.Compare(newBean.MemoryChDir))
            {
                return true;
            }
            if (this.MemoryCh.Compare(newBean.MemoryCh))
            {
                return true;
            }
            if (this.BeepUser.Compare(newBean.BeepUser))
            {
                return true;
            }
            if (this.SpecialCh.Compare(newBean.SpecialCh))
            {
                return true;
            }
            if (this.JrSquelch.Compare(newBean.JrSquelch))
            {
                return true;
            }
            if (this.PowerSw.Compare(newBean.PowerSw))
            {
                return true;
            }

            // Reached only when all thirteen sections report no difference.
            return false;
        }

        /// <summary>
        /// Deep copy built from each section's own Copy, so the result shares no section objects
        /// with this bean. Editing the copy leaves the original unchanged, and later Compare calls
        /// can detect the edits.
        /// </summary>
        internal MemoryBean Copy()
        {
            // The sections that the constructor allocates here are all replaced by the copies
            // below. The answer therefore keeps none of the constructor's defaults.
            MemoryBean answer = new MemoryBean();
            answer.OprBackup = this.OprBackup.Copy();
            answer.SetMode = this.SetMode.Copy();
            answer.OprArea = this.OprArea.Copy();
            answer.OprAreaBackup = this.OprAreaBackup.Copy();
            answer.TvMemoryAN = this.TvMemoryAN.Copy();
            answer.Vfo = this.Vfo.Copy();
            answer.MemoryBankChNo = this.MemoryBankChNo.Copy();
            answer.MemoryChDir = this.MemoryChDir.Copy();
            answer.MemoryCh = this.MemoryCh.Copy();
            answer.BeepUser = this.BeepUser.Copy();
            answer.SpecialCh = this.SpecialCh.Copy();
            answer.JrSquelch = this.JrSquelch.Copy();
            answer.PowerSw = this.PowerSw.Copy();
            return answer;
        }
    }

    /// <summary>
    /// Six parallel backup tables of 46 integers each. Copy and Compare work through the shared
    /// CommonTool array helpers, one array at a time in declaration order.
    /// </summary>
    public class OPR_BACKUP
    {
        /// <summary>
        /// Neither Copy nor Compare touches this field. A copied OPR_BACKUP has Rsv left null, and
        /// differences in Rsv never make Compare return true.
        /// </summary>
        public string Rsv;

        /// <summary>
        /// Each array is allocated at 46 entries, so the arrays of two instances have the same
        /// length when they are copied or compared element by element.
        /// </summary>
        public int[] MtuneBackup = new int[46];
        public int[] PmsBackup = new int[46];
        public int[] PmsScanBackup = new int[46];
        /// 特定チャネル
        public int[] SpMemoryBackup = new int[46];
        /// 特定チャネル
        public int[] SpMemoryBackup_Radio = new int[46];
        /// ＣＣ用オフセット周波数
        public int[] CcSsBackup_Offset = new int[46];

        /// <summary>
        /// Allocates a new OPR_BACKUP, whose six arrays are fresh 46-entry arrays, then fills them
        /// from this instance. The copy does not share any array with this instance.
        /// </summary>
        internal OPR_BACKUP Copy()
        {
            OPR_BACKUP answer = new OPR_BACKUP();
            // The destination comes first and the source second. Swapping them would copy the new,
            // empty arrays over this instance's data.
            CommonTool.ListCopy(answer.MtuneBackup, this.MtuneBackup);
            CommonTool.ListCopy(answer.PmsBackup, this.PmsBackup);
            CommonTool.ListCopy(answer.PmsScanBackup, this.PmsScanBackup);
            CommonTool.ListCopy(answer.SpMemoryBackup, this.SpMemoryBackup);
            CommonTool.ListCopy(answer.SpMemoryBackup_Radio, this.SpMemoryBackup_Radio);
            CommonTool.ListCopy(answer.CcSsBackup_Offset, this.CcSsBackup_Offset);
            return answer;
        }

        /// <summary>
        /// Returns true as soon as any of the six arrays is reported as different, checking
        /// MtuneBackup first and CcSsBackup_Offset last. It returns false only when none is.
        /// </summary>
        internal bool Compare(OPR_BACKUP oprBackup)
        {
            if (CommonTool.ListCompare(this.MtuneBackup, oprBackup.MtuneBackup))
            {
                return true;
            }
            if (CommonTool.ListCompare(this.PmsBackup, oprBackup.PmsBackup))
            {
                return true;
            }
            if (CommonTool.ListCompare(this.PmsScanBackup, oprBackup.PmsScanBackup))
            {
                return true;
            }
            if (CommonTool.ListCompare(this.SpMemoryBackup, oprBackup.SpMemoryBackup))
            {
                return true;
            }
            if (CommonTool.ListCompare(this.SpMemoryBackup_Radio, oprBackup.SpMemoryBackup_Radio))
            {
                return true;
            }
            if (CommonTool.ListCompare(this.CcSsBackup_Offset, oprBackup.CcSsBackup_Offset))
            {
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Operation area made of two transceiver states, a radio backup and a common block. Both
    /// OprArea and OprAreaBackup in MemoryBean are instances of it.
    /// </summary>
    public class OPR_AREA
    {
        public string Rsv;

        public TRX_INFO MainTrx_Info = new TRX_INFO();
        public TRX_INFO RadioTrx_Info = new TRX_INFO();
        public RADIO_BACKUP Radio_Backup = new RADIO_BACKUP();
        public COMMON Common = new COMMON();

        /// <summary>
        /// Fills the transceiver states with fixed starting values whenever the type is
        /// constructed. This happens for new beans and also inside Copy, where the copies below
        /// replace these values straight away.
        /// </summary>
        public OPR_AREA()
        {
            // Main transceiver defaults. Band fields, frequency digits, band-edge work values and
            // the step all get fixed starting values.
            this.MainTrx_Info.Edge_Flag = 1;
            this.MainTrx_Info.Rcv_Band = 6;
            this.MainTrx_Info.RxFreq_100M = 1;
            this.MainTrx_Info.RxFreq_10M = 4;
            this.MainTrx_Info.RxFreq_1M = 5;
            this.MainTrx_Info.RxLowerFreq_Work = 28691;
            this.MainTrx_Info.RxUpperFreq_Work = 16407;
            this.MainTrx_Info.RxFreq_Work = 20500;
            this.MainTrx_Info.Step = 5;
            this.MainTrx_Info.Vfo_Band = 6;
            // Radio transceiver defaults use a separate set of band, digit and step values. Any
            // field not set here keeps the initializer written in TRX_INFO.
            this.RadioTrx_Info.Mode = 2;
            this.RadioTrx_Info.RadioIc_Rx = 1;
            this.RadioTrx_Info.Rcv_Band = 3;
            this.RadioTrx_Info.RefFreq_Rx = 1;
            this.RadioTrx_Info.RxFreq_10M = 7;
            this.RadioTrx_Info.RxFreq_1M = 6;
            this.RadioTrx_Info.Step = 8;
            this.RadioTrx_Info.Vfo_Band = 3;
        }

        /// <summary>
        /// Deep copy through each part's own Copy. The answer's constructor defaults are fully
        /// replaced, and Rsv is not carried over.
        /// </summary>
        internal OPR_AREA Copy()
        {
            // The constructor runs here first, so TRX_INFO defaults are built and then discarded
            // by the assignments below.
            OPR_AREA answer = new OPR_AREA();
            answer.MainTrx_Info = this.MainTrx_Info.Copy();
            answer.RadioTrx_Info = this.RadioTrx_Info.Copy();
            answer.Radio_Backup = this.Radio_Backup.Copy();
            answer.Common = this.Common.Copy();
            return answer;
        }

        /// <summary>
        /// Returns true when either transceiver state, the radio backup or the common block reports
        /// a difference. It checks them in that order. Rsv is not compared.
        /// </summary>
        internal bool Compare(OPR_AREA oprArea)
        {
            if (this.MainTrx_Info.Compare(oprArea.MainTrx_Info))
            {
                return true;
            }
            if (this.RadioTrx_Info.Compare(oprArea.RadioTrx_Info))
            {
                return true;
            }
            if (this.Radio_Backup.Compare(oprArea.Radio_Backup))
            {
                return true;
            }
            if (this.Common.Compare(oprArea.Common))
            {
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// One transceiver state, holding mostly single integer codes plus a six-entry AN array.
    /// Compare and Copy cover the same set of fields. Every reserved field is left out of both, so
    /// reserved values neither survive a Copy nor cause a Compare difference.
    /// </summary>
    public class TRX_INFO
    {
        public int SubOprMode_Old;
        /// 新サブ動作ﾓｰﾄﾞ
        public int SubOprMode_New;
        /// ホーム状態    01： ホーム／FF:ホーム解除
        public int Home = 1;
        public int Vfo_Band;
        public int Rcv_Band;
        /// 動作モード
        public int Opr_Mode = 1;
        /// メモリモードビット   BANK/メモリチャネル記憶／運用動作モード
        public int Memory;
        /// BANK/メモリチャネル記憶モード
        public int MemoryInfo_Write = 1;
        /// 運用動作モード
        public int MemoryInfo_Use = 1;
        /// スキップチャネル
        public int MemoryInfo_Skip;
        /// プライオリティチャネル
        public int MemoryInfo_Pref;
        /// メモリチャネル番号 (Hex)
        public int MemoryCh_No;
        /// BANKﾅﾝﾊﾞｰ
        public int MemoryBank_No = 65535;
        /// <summary>
        /// Compared and copied like the other bank fields, though it has no default initializer and
        /// starts at 0.
        /// </summary>
        public int MemoryBankChNo_Offset;
        /// 特定チャネル番号
        public int SpMemoryCh_No;
        /// メモリバンクモード
        public int Memory_Bank;
        /// 特定チャネル
        public int Sp_Memory = 2;
        /// 基準周波数
        public int RefFreq_Rx;
        /// Flag_Rsv1フラグ１　予備１
        public int Flag_Rsv1;
        /// Flag_Rsv2フラグ１　予備２
        public int Flag_Rsv2;
        /// クロックシフト  00: 通常／ 01: 6.25kHz
        public int Clock_Shift;
        /// 25/20KHzﾃﾞﾋﾞｱｼｮﾝ  00：25K／ 01：20K
        public int Half_Dev;
        /// ｽﾃｯﾌﾟ変更       00: ｽﾃｯﾌﾟ変更無 FF: ｽﾃｯﾌﾟ変更有
        public int Step_Change;
        /// AN表示区分      00：AN表示無 01：AN表示有
        public int AN_Display;
        /// <summary>
        /// Reserved: skipped by both Compare and Copy, so a copy always holds 0 here.
        /// </summary>
        public int Rsv1;
        /// 刻み周波数コード
        public int Step;
        /// 送受信ｼﾌﾄ   0ｼﾌﾄ 1:MINUS 2:PLUS
        public int Rpt_Shift;
        /// 受信スケルチ
        public int Sql_Type;
        /// トーン周波数
        public int Tone_Freq = 8;
        /// DCS ｺｰﾄﾞ(掲載ｺｰﾄﾞ)
        public int Dcs_Code;
        /// 受信モード
        public int Mode;
        /// 受信周波数100M
        public int RxFreq_100M;
        /// 受信周波数10M
        public int RxFreq_10M;
        /// 受信周波数1M
        public int RxFreq_1M;
        /// 受信周波数100KHz
        public int RxFreq_100Kz;
        /// 受信周波数10KHz
        public int RxFreq_10Kz;
        /// 受信周波数1KHz
        public int RxFreq_1Kz;
        /// 受信周波数100Hz
        public int RxFreq_100Hz;
        /// 受信周波数10Hz
        public int RxFreq_10Hz;
        /// <summary>
        /// Rsv21 and Rsv22 are reserved. Both Compare and Copy skip them.
        /// </summary>
        public int Rsv21;
        public int Rsv22;
        /// 符号反転 00：通常 01：反転
        public int Dcs_Rv;
        public int Ghz_1;
        /// Ｓメータスケルチ入力	00：通常（全開）01（スケ－ルチ）
        public int SMeter_Sql;
        /// ベル鳴動  FFベル内容表示中
        public int Bell;
        /// <summary>
        /// The Flag1_Rsv fields are reserved. Compare and Copy skip them, although Att, which is
        /// declared among them, is handled by both.
        /// </summary>
        public int Flag1_Rsv1;
        public int Flag1_Rsv2;
        public int Flag1_Rsv3;
        public int Att;
        public int Flag1_Rsv4;
        /// Ｒａｄｉｏー受信ＩＣ     00:R1, 01:M1, FF:M2
        public int RadioIc_Rx;
        /// ローワーバンドエッジ
        public int RxLowerFreq_Work;
        /// アッパーバンドエッジ
        public int RxUpperFreq_Work;
        public int RxFreq_Work;
        public int Rev;
        public int Pri_Rev;
        /// <summary>
        /// The RxFlag_Rsv fields are reserved and are ignored by Compare and Copy, as is Rsv3
        /// below.
        /// </summary>
        public int RxFlag_Rsv1;
        public int RxFlag_Rsv2;
        public int RxFlag_Rsv3;
        public int RxFlag_Rsv4;
        /// バンドエッジ
        public int Band_Edge;
        public int Edge_Flag;
        public int Rsv3;

        /// <summary>
        /// Returns true at the first field that differs from trxInfo, and false when every checked
        /// field matches. The checks cover the same fields that Copy assigns. trxInfo must not be
        /// null.
        /// </summary>
        internal bool Compare(TRX_INFO trxInfo)
        {
            if (this.SubOprMode_Old != trxInfo.SubOprMode_Old)
            {
                return true;
            }
            if (this.SubOprMode_New != trxInfo.SubOprMode_New)
            {
                return true;
            }
            if (this.Home != trxInfo.Home)
            {
                return true;
            }
            if (this.Vfo_Band != trxInfo.Vfo_Band)
            {
                return true;
            }
            if (this.Rcv_Band != trxInfo.Rcv_Band)
            {
                return true;
            }
            if (this.Opr_Mode != trxInfo.Opr_Mode)
            {
                return true;
            }
            if (this.Memory != trxInfo.Memory)
            {
                return true;
            }
            if (this.MemoryInfo_Write != trxInfo.MemoryInfo_Write)
            {
                return true;
            }
            if (this.MemoryInfo_Use != trxInfo.MemoryInfo_Use)
            {
                return true;
            }
            if (this.MemoryInfo_Skip != trxInfo.MemoryInfo_Skip)
            {
                return true;
            }
            if (this.MemoryInfo_Pref != trxInfo.MemoryInfo_Pref)
            {
                return true;
            }
            if (this.MemoryCh_No != trxInfo.MemoryCh_No)
            {
                return true;
            }
            if (this.MemoryBank_No != trxInfo.MemoryBank_No)
            {
                return true;
            }
            if (this.MemoryBankChNo_Offset != trxInfo.MemoryBankChNo_Offset)
            {
                return true;
            }
            if (this.SpMemoryCh_No != trxInfo.SpMemoryCh_No)
            {
                return true;
            }
            if (this.Memory_Bank != trxInfo.Memory_Bank)
            {
                return true;
            }
            if (this.Sp_Memory != trxInfo.Sp_Memory)
            {
                return true;
            }
            if (this.RefFreq_Rx != trxInfo.RefFreq_Rx)
            {
                return true;
            }
            if (this.Clock_Shift != trxInfo.Clock_Shift)
            {
                return true;
            }
            if (this.Half_Dev != trxInfo.Half_Dev)
            {
                return true;
            }
            if (this.Step_Change != trxInfo.Step_Change)
            {
                return true;
            }
            if (this.AN_Display != trxInfo.AN_Display)
            {
                return true;
            }
            if (this.Step != trxInfo.Step)
            {
                return true;
            }
            if (this.Rpt_Shift != trxInfo.Rpt_Shift)
            {
                return true;
            }
            if (this.Sql_Type != trxInfo.Sql_Type)
            {
                return true;
            }
            if (this.Tone_Freq != trxInfo.Tone_Freq)
            {
                return true;
            }
            if (this.Dcs_Code != trxInfo.Dcs_Code)
            {
                return true;
            }
            if (this.Mode != trxInfo.Mode)
            {
                return true;
            }
            if (this.RxFreq_100M != trxInfo.RxFreq_100M)
            {
                return true;
            }
            if (this.RxFreq_10M != trxInfo.RxFreq_10M)
            {
                return true;
            }
            if (this.RxFreq_1M != trxInfo.RxFreq_1M)
            {
                return true;
            }
            if (this.RxFreq_100Kz != trxInfo.RxFreq_100Kz)
            {
                return true;
            }
            if (this.RxFreq_10Kz != trxInfo.RxFreq_10Kz)
            {
                return true;
            }
            if (this.RxFreq_1Kz != trxInfo.RxFreq_1Kz)
            {
                return true;
            }
            if (this.RxFreq_100Hz != trxInfo.RxFreq_100Hz)
            {
                return true;
            }
            if (this.RxFreq_10Hz != trxInfo.RxFreq_10Hz)
            {
                return true;
            }
            // The AN array is checked through the shared list helper rather than with !=. A plain
            // reference check would report two separate arrays as different even when their
            // contents match.
            if (CommonTool.ListCompare(this.AN, trxInfo.AN))
            {
                return true;
            }
            if (this.Pr_Frq != trxInfo.Pr_Frq)
            {
                return true;
            }
            if (this.Dcs_Rv != trxInfo.Dcs_Rv)
            {
                return true;
            }
            if (this.Ghz_1 != trxInfo.Ghz_1)
            {
                return true;
            }
            if (this.SMeter_Sql != trxInfo.SMeter_Sql)
            {
                return true;
            }
            if (this.Bell != trxInfo.Bell)
            {
                return true;
            }
            if (this.Auto_Mode != trxInfo.Auto_Mode)
            {
                return true;
            }
            if (this.Auto_Step != trxInfo.Auto_Step)
            {
                return true;
            }
            if (this.Att != trxInfo.Att)
            {
                return true;
            }
            if (this.RadioIc_Rx != trxInfo.RadioIc_Rx)
            {
                return true;
            }
            if (this.RxLowerFreq_Work != trxInfo.RxLowerFreq_Work)
            {
                return true;
            }
            if (this.RxUpperFreq_Work != trxInfo.RxUpperFreq_Work)
            {
                return true;
            }
            if (this.RxFreq_Work != trxInfo.RxFreq_Work)
            {
                return true;
            }
            if (this.Rev != trxInfo.Rev)
            {
                return true;
            }
            if (this.Pri_Rev != trxInfo.Pri_Rev)
            {
                return true;
            }
            if (this.Band_Edge != trxInfo.Band_Edge)
            {
                return true;
            }
            if (this.Edge_Flag != trxInfo.Edge_Flag)
            {
                return true;
            }

            // Reached only when every compared field and the AN array match. Reserved fields may
            // still differ at this point.
            return false;
        }

        /// <summary>
        /// Field-by-field copy in the same order as Compare, so a freshly copied state compares
        /// equal to its source.
        /// </summary>
        internal TRX_INFO Copy()
        {
            // The new instance starts from the field initializers. Reserved fields that are not
            // assigned below keep those values, which is 0 for every reserved int.
            TRX_INFO answer = new TRX_INFO();

            answer.SubOprMode_Old = this.SubOprMode_Old;
            answer.SubOprMode_New = this.SubOprMode_New;
            answer.Home = this.Home;
            answer.Vfo_Band = this.Vfo_Band;
            answer.Rcv_Band = this.Rcv_Band;
            answer.Opr_Mode = this.Opr_Mode;
            answer.Memory = this.Memory;
            answer.MemoryInfo_Write = this.MemoryInfo_Write;
            answer.MemoryInfo_Use = this.MemoryInfo_Use;
            answer.MemoryInfo_Skip = this.MemoryInfo_Skip;
            answer.MemoryInfo_Pref = this.MemoryInfo_Pref;
            answer.MemoryCh_No = this.MemoryCh_No;
            answer.MemoryBank_No = this.MemoryBank_No;
            answer.MemoryBankChNo_Offset = this.MemoryBankChNo_Offset;
            answer.SpMemoryCh_No = this.SpMemoryCh_No;
            answer.Memory_Bank = this.Memory_Bank;
            answer.Sp_Memory = this.Sp_Memory;
            answer.RefFreq_Rx = this.RefFreq_Rx;
            answer.Clock_Shift = this.Clock_Shift;
            answer.Half_Dev = this.Half_Dev;
            answer.Step_Change = this.Step_Change;
            answer.AN_Display = this.AN_Display;
            answer.Step = this.Step;
            answer.Rpt_Shift = this.Rpt_Shift;
            answer.Sql_Type = this.Sql_Type;
            answer.Tone_Freq = this.Tone_Freq;
            answer.Dcs_Code = this.Dcs_Code;
            answer.Mode = this.Mode;
            answer.RxFreq_100M = this.RxFreq_100M;
            answer.RxFreq_10M = this.RxFreq_10M;
            answer.RxFreq_1M = this.RxFreq_1M;
            answer.RxFreq_100Kz = this.RxFreq_100Kz;
            answer.RxFreq_10Kz = this.RxFreq_10Kz;
            answer.RxFreq_1Kz = this.RxFreq_1Kz;
            answer.RxFreq_100Hz = this.RxFreq_100Hz;
            answer.RxFreq_10Hz = this.RxFreq_10Hz;
            // Copies the elements into the answer's own AN array instead of sharing the reference.
            // Later edits to one instance's AN do not reach the other.
            CommonTool.ListCopy(answer.AN, this.AN);
            answer.Pr_Frq = this.Pr_Frq;
            answer.Dcs_Rv = this.Dcs_Rv;
            answer.Ghz_1 = this.Ghz_1;
            answer.SMeter_Sql = this.SMeter_Sql;
            answer.Bell = this.Bell;
            answer.Auto_Mode = this.Auto_Mode;
            answer.Auto_Step = this.Auto_Step;
            answer.Att = this.Att;
            answer.RadioIc_Rx = this.RadioIc_Rx;
            answer.RxLowerFreq_Work = this.RxLowerFreq_Work;
            answer.RxUpperFreq_Work = this.RxUpperFreq_Work;
            answer.RxFreq_Work = this.RxFreq_Work;
            answer.Rev = this.Rev;
            answer.Pri_Rev = this.Pri_Rev;
            answer.Band_Edge = this.Band_Edge;
            answer.Edge_Flag = this.Edge_Flag;

            return answer;
        }

        /// <summary>
        /// Declared after the methods but initialized with the other fields. The array holds six
        /// entries, each 255, so a fresh state's AN differs from an all-zero array.
        /// </summary>
        public int[] AN = new int[]{255,255,255,255,255,255};
        /// Prioritry freq
        public int Pr_Frq = 13;
        /// 自動ＡＲＦ　00:自動ＡＲＦ off | 01:自動ＡＲＦ on
        public int Auto_Mode = 1;
        /// ＡＲＦ刻み　００：５ｋＨｚ／０１：１０ｋＨｚ／ＦＦ：２０ｋＨｚ --
        public int Auto_Step = 1;
    }

    /// <summary>
    /// Saved radio-side memory and bank state. It includes a nested BANK that is compared and
    /// copied through BANK's own methods.
    /// </summary>
    public class RADIO_BACKUP
    {
        public int Radio_Band;
        /// 動作モード
        public int Opr_Mode;
        /// メモリモードビット   BANK/メモリチャネル記憶／運用動作モード
        public int Memory;
        /// メモリチャネル
        public int Memory_Info;
        /// メモリチャネル番号 (Hex)
        public int MemoryCh_No;
        /// BANKﾅﾝﾊﾞｰ
        public int MemoryBank_No;
        /// <summary>
        /// A nested object rather than an integer, so Copy must call BANK.Copy to avoid sharing one
        /// BANK between the source and the copy.
        /// </summary>
        public BANK MemoryBankNo_Offset = new BANK();
        public int SpMemoryCh_No;
        /// メモリバンクモード メモリバンク=1 メモリ＝0
        public int Memory_Bank;
        /// 特定チャネル
        public int Sp_Memory;

        /// <summary>
        /// Returns true at the first field that differs, including any difference that BANK.Compare
        /// reports for the nested offset. It returns false when everything matches.
        /// </summary>
        internal bool Compare(RADIO_BACKUP radioBackup)
        {
            if (this.Radio_Band != radioBackup.Radio_Band)
            {
                return true;
            }
            if (this.Opr_Mode != radioBackup.Opr_Mode)
            {
                return true;
            }
            if (this.Memory != radioBackup.Memory)
            {
                return true;
            }
            if (this.Memory_Info != radioBackup.Memory_Info)
            {
                return true;
            }
            if (this.MemoryCh_No != radioBackup.MemoryCh_No)
            {
                return true;
            }
            if (this.MemoryBank_No != radioBackup.MemoryBank_No)
            {
                return true;
            }
            // Delegates to BANK, whose Compare is expected to follow the same convention, where
            // true means different.
            if (this.MemoryBankNo_Offset.Compare(radioBackup.MemoryBankNo_Offset))
            {
                return true;
            }
            if (this.SpMemoryCh_No != radioBackup.SpMemoryCh_No)
            {
                return true;
            }
            if (this.Memory_Bank != radioBackup.Memory_Bank)
            {
                return true;
            }
            if (this.Sp_Memory != radioBackup.Sp_Memory)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Copies the integer fields directly and deep-copies the nested BANK. Apart from that BANK
        /// copy, the answer shares no objects with this instance.
        /// </summary>
        internal RADIO_BACKUP Copy()
        {
            RADIO_BACKUP answer = new RADIO_BACKUP();
            answer.Radio_Band = this.Radio_Band;
            answer.Opr_Mode = this.Opr_Mode;
            answer.Memory = this.Memory;
            answer.Memory_Info = this.Memory_Info;
            answer.MemoryCh_No = this.MemoryCh_No;
            answer.MemoryBank_No = this.MemoryBank_No;
            // Replaces the BANK that the constructor allocated with a copy of this instance's
            // BANK, rather than sharing the reference.
            answer.MemoryBankNo_Offset = this.MemoryBankNo_Offset.Copy();
            answer.SpMemoryCh_No = this.SpMemoryCh_No;
            answer.Memory_Bank = this.Memory_Bank;
            answer.Sp_Memory = this.Sp_Memory;
            return answer;
        }
    }
}
