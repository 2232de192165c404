/*
 * Holds every setting of one VFO or memory channel as public int fields, plus an eight-entry Ans
 * array that starts filled with 0xFF and a BandType that starts at 0x06. Init zeroes most fields
 * and restores those two starting values. Copy builds a duplicate with its own Ans array, and
 * Compare reports whether another channel differs. Before matching Mode, Compare passes the
 * incoming channel's value through GetTrueMode, so an incoming 0x04 or 0x03 matches 0x01 or 0x02.
 * The JR and special squelch containers call Copy and Compare once per channel.
 */
using System;

namespace VR160
{
    /// <summary>
    /// VFOCh/Memorych設定クラス。
    /// 
    /// @note   全フィールドパブリック公開。(Setting不要)
    /// @note   全アイテム保持
    /// </summary>
    public class VFOMEMORYCH_FORMAT
    {
        /// <summary>Ref.Freq Rx</summary>
        public int RefFreq_Rx;
        /// <summary>Ref.Freq Tx</summary>
        public int RefFreq_Tx;
        /// <summary>Clock Shift</summary>
        public int Clock_Shift;
        /// <summary>Half Dev</summary>
        public int Half_Dev;
        /// <summary>Step Change</summary>
        public int Step_Change;
        /// <summary>代表周波数変更(+1.8MHz)</summary>
        public int Rsv1;
        /// <summary>Step</summary>
        public int Step;
        /// <summary>RPT Shift</summary>
        public int Rpt_Shift;
        /// <summary>Mode</summary>
        public int Mode;
        /// <summary>Rx Freq 100MHz</summary>
        public int Rx_Freq_100M;
        /// <summary>Rx Freq 10MHz</summary>
        public int Rx_Freq_10M;
        /// <summary>Rx Freq 1MHz</summary>
        public int Rx_Freq_1M;
        /// <summary>Rx Freq 100kHz</summary>
        public int Rx_Freq_100K;
        /// <summary>Rx Freq 10kHz</summary>
        public int Rx_Freq_10K;
        /// <summary>Rx Freq 1kHz</summary>
        public int Rx_Freq_1K;
        /// <summary>Sql Type</summary>
        public int Sql_Type;
        /// <summary>An表示</summary>
        public int An;
        /// <summary>1GHz</summary>
        public int Ghz_1;
        /// <summary>予約</summary>
        public int[] Ans = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
        /// <summary>予約2</summary>
        public int BandType = 0x06;
        /// <summary>Tone Freq</summary>
        public int Tone_Freq;
        /// <summary>DCS Code</summary>
        public int Dcs_Code;
        /// <summary>P.R.Freq</summary>
        public int Pr_Frq;
        /// <summary>DCS Code Rv</summary>
        public int Dcs_Rv;
        /// <summary>S-Meter Sql</summary>
        public int SMeter_Sql;
        /// <summary>Bell</summary>
        public int Bell;
        /// <summary>AutoMode</summary>
        public int Auto_Mode;
        /// <summary>AutoStep</summary>
        public int Auto_Step;
        /// <summary>Att</summary>
        public int Att;
        /// <summary>予約3</summary>
        public int Rsv;
        /// <summary>RadioIc_選択受信機</summary>
        public int RadioIc_Rx;

        /// <summary>
        /// 初期化
        /// </summary>
        public void Init()
        {
            // Each field zeroed here also starts at 0 in a new instance, so after Init those
            // fields match a freshly built channel. This also means Init on a JR_SQUELCH channel
            // drops its Pr_Frq from 13 to 0.
            this.RefFreq_Rx = 0x00;
            this.RefFreq_Tx = 0x00;
            this.Clock_Shift = 0x00;
            this.Half_Dev = 0x00;
            this.Step_Change = 0x00;
            this.Step = 0x00;
            this.Rpt_Shift = 0x00;
            this.Mode = 0x00;
            this.Rx_Freq_100M = 0x00;
            this.Rx_Freq_10M = 0x00;
            this.Rx_Freq_1M = 0x00;
            this.Rx_Freq_100K = 0x00;
            this.Rx_Freq_10K = 0x00;
            this.Rx_Freq_1K = 0x00;
            this.Sql_Type = 0x00;
            this.An = 0x00;
            this.Ghz_1 = 0x00;
            // A new array is assigned instead of refilling the old one, so any caller still
            // holding the previous Ans reference keeps its old contents.
            this.Ans = new int[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
            // Restores the same 0x06 that the field initializer gives BandType.
            this.BandType = 0x06;
            this.Tone_Freq = 0x00;
            this.Dcs_Code = 0x00;
            this.Pr_Frq = 0x00;
            this.Dcs_Rv = 0x00;
            this.SMeter_Sql = 0x00;
            this.Bell = 0x00;
            this.Auto_Mode = 0x00;
            this.Auto_Step = 0x00;
            this.Att = 0x00;
            this.RadioIc_Rx = 0x00;
        }

        /// <summary>
        /// クローン
        /// </summary>
        public VFOMEMORYCH_FORMAT Copy()
        {
            VFOMEMORYCH_FORMAT outValue = new VFOMEMORYCH_FORMAT();
            outValue.RefFreq_Rx = this.RefFreq_Rx;
            outValue.RefFreq_Tx = this.RefFreq_Tx;
            outValue.Clock_Shift = this.Clock_Shift;
            outValue.Half_Dev = this.Half_Dev;
            outValue.Step_Change = this.Step_Change;
            outValue.Step = this.Step;
            outValue.Rpt_Shift = this.Rpt_Shift;
            outValue.Mode = this.Mode;
            outValue.Rx_Freq_100M = this.Rx_Freq_100M;
            outValue.Rx_Freq_10M = this.Rx_Freq_10M;
            outValue.Rx_Freq_1M = this.Rx_Freq_1M;
            outValue.Rx_Freq_100K = this.Rx_Freq_100K;
            outValue.Rx_Freq_10K = this.Rx_Freq_10K;
            outValue.Rx_Freq_1K = this.Rx_Freq_1K;
            outValue.Sql_Type = this.Sql_Type;
            outValue.An = this.An;
            outValue.Ghz_1 = this.Ghz_1;
            // Copies element by element into the copy's own array instead of sharing this.Ans, so
            // edits to one channel's Ans never reach the other. The bound is the new array's
            // length of 8, so this.Ans needs at least eight entries.
            for (int i = 0; i < outValue.Ans.Length; i++)
            {
                outValue.Ans[i] = this.Ans[i];
            }
            outValue.BandType = this.BandType;
            outValue.Tone_Freq = this.Tone_Freq;
            outValue.Dcs_Code = this.Dcs_Code;
            // Pr_Frq comes from the source, so a copy of a JR_SQUELCH channel keeps 13 unless that
            // value was changed.
            outValue.Pr_Frq = this.Pr_Frq;
            outValue.Dcs_Rv = this.Dcs_Rv;
            outValue.SMeter_Sql = this.SMeter_Sql;
            outValue.Bell = this.Bell;
            outValue.Auto_Mode = this.Auto_Mode;
            outValue.Auto_Step = this.Auto_Step;
            outValue.Att = this.Att;
            outValue.RadioIc_Rx = this.RadioIc_Rx;
            return outValue;
        }

        /// <summary>
        /// Returns true at the first field that differs and false only when every checked field
        /// matches, so callers read true as changed. EditCh is dereferenced at once, so a null
        /// argument throws.
        /// </summary>
        internal bool Compare(VFOMEMORYCH_FORMAT EditCh)
        {
            if (EditCh.RefFreq_Rx != this.RefFreq_Rx)
            {
                return true;
            }
            if (EditCh.RefFreq_Tx != this.RefFreq_Tx)
            {
                return true;
            }
            if (EditCh.Clock_Shift != this.Clock_Shift)
            {
                return true;
            }
            if (EditCh.Half_Dev != this.Half_Dev)
            {
                return true;
            }
            if (EditCh.Step_Change != this.Step_Change)
            {
                return true;
            }
            if (EditCh.Step != this.Step)
            {
                return true;
            }
            if (EditCh.Rpt_Shift != this.Rpt_Shift)
            {
                return true;
            }
            // Only EditCh.Mode is normalized. With EditCh.Mode 0x04 and this.Mode 0x01,
            // GetTrueMode returns 0x01 and the two modes count as equal.
            int toMode = GetTrueMode(EditCh.Mode);
            if (toMode != this.Mode)
            {
                return true;
            }
            if (EditCh.Rx_Freq_100M != this.Rx_Freq_100M)
            {
                return true;
            }
            if (EditCh.Rx_Freq_10M != this.Rx_Freq_10M)
            {
                return true;
            }
            if (EditCh.Rx_Freq_1M != this.Rx_Freq_1M)
            {
                return true;
            }
            if (EditCh.Rx_Freq_100K != this.Rx_Freq_100K)
            {
                return true;
            }
            if (EditCh.Rx_Freq_10K != this.Rx_Freq_10K)
            {
                return true;
            }
            if (EditCh.Rx_Freq_1K != this.Rx_Freq_1K)
            {
                return true;
            }
            if (EditCh.Sql_Type != this.Sql_Type)
            {
                return true;
            }
            if (EditCh.An != this.An)
            {
                return true;
            }
            if (EditCh.Ghz_1 != this.Ghz_1)
            {
                return true;
            }
            // The loop is bounded by EditCh.Ans.Length, so this.Ans must be at least that long.
            // Both hold eight entries when built by the constructor, Init or Copy.
            for (int i = 0; i < EditCh.Ans.Length; i++)
            {
                if (EditCh.Ans[i] != this.Ans[i])
                {
                    return true;
                }
            }
            if (EditCh.BandType != this.BandType)
            {
                return true;
            }
            if (EditCh.Tone_Freq != this.Tone_Freq)
            {
                return true;
            }
            if (EditCh.Dcs_Code != this.Dcs_Code)
            {
                return true;
            }
            if (EditCh.Pr_Frq != this.Pr_Frq)
            {
                return true;
            }
            if (EditCh.Dcs_Rv != this.Dcs_Rv)
            {
                return true;
            }
            if (EditCh.SMeter_Sql != this.SMeter_Sql)
            {
                return true;
            }
            if (EditCh.Bell != this.Bell)
            {
                return true;
            }
            if (EditCh.Auto_Mode != this.Auto_Mode)
            {
                return true;
            }
            if (EditCh.Auto_Step != this.Auto_Step)
            {
                return true;
            }
            if (EditCh.Att != this.Att)
            {
                return true;
            }
            if (EditCh.RadioIc_Rx != this.RadioIc_Rx)
            {
                return true;
            }
            // Rsv1 and Rsv are not among the checked fields, so channels that differ only there
            // compare as equal.
            return false;

        }
        /// <summary>
        /// Maps 0x04 to 0x01 and 0x03 to 0x02, and returns any other value unchanged. The two
        /// checks run in sequence, but a value mapped by the first becomes 0x01 and never meets the
        /// second's 0x03, so no value is mapped twice.
        /// </summary>
        private int GetTrueMode(int setMode)
        {
            int true_mode = setMode;
            if (0x04 == true_mode)
            {
                true_mode = 0x01;
            }
            if (0x03 == true_mode)
            {
                true_mode = 0x02;
            }
            return true_mode;
        }
    }
}
