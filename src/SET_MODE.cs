/*
 * Holds every set-mode setting as one flat object: 81 scalar int fields, five int arrays and an
 * array of 24 BANK offsets. Copy builds an independent instance: it assigns each scalar, copies
 * each int array into the array the new instance already owns, and replaces each offset with
 * BANK.Copy. Compare checks the same members in the same order and returns true at the first
 * difference, the same inverted sense as the other Compare methods. Both methods name every field
 * explicitly, so a new field added only to the class would be dropped on copy and ignored when
 * looking for changes.
 */
namespace VR160
{
    /// <summary>
    /// セットモード設定クラス。
    /// 
    /// @note   全フィールドパブリック公開。(Setting不要)
    /// @note   DataConvert.Get/SetSetMode が読み書きする項目を保持
    /// </summary>
    public class SET_MODE
    {
        /// <summary>
        /// A fresh instance has every scalar at 0, every int array element at 0 and every offset
        /// with Ch and Ch_no at 0. C# zero-fills int fields and arrays, and the constructor adds
        /// only the BANK objects, so nothing here sets any other default.
        /// </summary>
        public int Tv_Att;
        public int Wx_Att;
        public int Jr_Att;
        public int Vhf_Att;
        public int Radio_Att;
        public int Special_Att;
        public int WMike1_Att;
        public int WMike2_Att;
        public int Kyukyu_Att;
        public int Shoubou_Att;
        public int Apo;
        public int Bell_Rng;
        public int Beep_Level;
        public int Beep_Select;
        public int BeepChNo_User;
        public int Cw_Lrng;
        public int CwLrng_Speed;
        public int CwLrng_Char;
        public int CwLrng_A;
        public int CwLrng_N;
        public int CwLrng_S;
        public int CwLrng_W;
        public int Cw_Pitch;
        public int CwTr_Speed;
        public int CwTr_Mode;
        public int Ch_Counter;
        public int Acc_Select;
        public int Fw_Key;
        public int SMeter_Symbol;
        public int Lamp_Mode;
        public int Lcd_Contrast;
        public int MemoryCh_Step;
        public int MainNfm_Sql;
        public int MainWfm_Sql;
        public int RadioAm_Sql;
        public int RadioFm_Sql;
        public int On_Timer;
        public int Opn_Mesage;
        public int Pri_Time;
        public int Rx_Save;
        public int Scan_Resume;
        public int Scan_Restart;
        public int Af_Dual;
        public int Wakeup;
        public int Tone_Search;
        public int Scan_Lamp;
        public int Vfo;
        public int Bank_Link;
        public int Flag2_Wakeup;
        public int Ege_Beep;
        public int Band_Scope;
        public int ToneSearch_Mut;
        public int Busy_Led;
        public int Cw;
        public int CwTr_Led;
        public int SSearch_Mode;
        public int Ch1User_Write;
        public int WriteCh_Mode;
        public int Memory_Write;
        public int Lock;
        public int Flag5_Pswd;
        public int Temp;
        public int Wx_Alart;
        public int Vol_Mode;
        public int Pri_Rvrt;
        public int Ext_Menu;
        public int Sp_Out;
        public int Am_Ant;
        public int Fm_Ant;
        public int Stereo;
        public int BandScopeS_Ch;
        /// <summary>
        /// The ten ...MemoryCh_No fields, like every scalar here, are stored exactly as given. No
        /// member of this class checks or clamps any value, so any limit rests with the code that
        /// sets them.
        /// </summary>
        public int TvMemoryCh_No;
        public int WxMemoryCh_No;
        public int JrMemoryCh_No;
        public int MarineMemoryCh_No;
        public int BclMemoryCh_No;
        public int SpecialMemoryCh_No;
        public int WLessAMemoryCh_No;
        public int WLessCMemoryCh_No;
        public int KyukyuMemoryCh_No;
        /// <summary>
        /// This is the last scalar field. Copy and Compare both handle the scalars first, then the
        /// five int arrays, then the 24 offsets.
        /// </summary>
        public int ShoubouMemoryCh_No;
        /// <summary>拡張メニュー (0x3E から1ビットずつ)</summary>
        public int[] ExtMenu_Mode = new int[8];
        /// <summary>オープニングメッセージ文字 (0x5C-0x61)</summary>
        public int[] OpnMessage_Chr = new int[6];
        /// <summary>パスワード (0x66-0x69)</summary>
        public int[] Pswd = new int[4];
        /// <summary>VFOバンドスキップ (0x74 から1ビットずつ、VFOバンドごと)</summary>
        public int[] VfoBandSkip = new int[13];
        /// <summary>バンクリンク (0xA0 から1ビットずつ、バンクごと)</summary>
        public int[] BankLink_Set = new int[24];
        /// <summary>バンクごとのメモリバンクCH番号オフセット (0xA4-0xD3)</summary>
        public BANK[] MemoryBankChNo_Offset = new BANK[24];

        /// <summary>
        /// Only the BANK array needs filling. The int arrays already hold zeros, but reference
        /// slots start null, and Copy and Compare dereference all 24 of them.
        /// </summary>
        public SET_MODE()
        {
            for (int i = 0; i < MemoryBankChNo_Offset.Length; i++)
            {
                // Each slot gets its own BANK, so no two offsets share an object and editing one
                // leaves the others unchanged.
                MemoryBankChNo_Offset[i] = new BANK();
            }
        }

        internal SET_MODE Copy()
        {
            // The new instance's constructor has already allocated its arrays and 24 BANK objects;
            // the scalar assignments below overwrite its zeros one by one.
            SET_MODE outValue = new SET_MODE();
            outValue.Tv_Att = this.Tv_Att;
            outValue.Wx_Att = this.Wx_Att;
            outValue.Jr_Att = this.Jr_Att;
            outValue.Vhf_Att = this.Vhf_Att;
            outValue.Radio_Att = this.Radio_Att;
            outValue.Special_Att = this.Special_Att;
            outValue.WMike1_Att = this.WMike1_Att;
            outValue.WMike2_Att = this.WMike2_Att;
            outValue.Kyukyu_Att = this.Kyukyu_Att;
            outValue.Shoubou_Att = this.Shoubou_Att;
            outValue.Apo = this.Apo;
            outValue.Bell_Rng = this.Bell_Rng;
            outValue.Beep_Level = this.Beep_Level;
            outValue.Beep_Select = this.Beep_Select;
            outValue.BeepChNo_User = this.BeepChNo_User;
            outValue.Cw_Lrng = this.Cw_Lrng;
            outValue.CwLrng_Speed = this.CwLrng_Speed;
            outValue.CwLrng_Char = this.CwLrng_Char;
            outValue.CwLrng_A = this.CwLrng_A;
            outValue.CwLrng_N = this.CwLrng_N;
            outValue.CwLrng_S = this.CwLrng_S;
            outValue.CwLrng_W = this.CwLrng_W;
            outValue.Cw_Pitch = this.Cw_Pitch;
            outValue.CwTr_Speed = this.CwTr_Speed;
            outValue.CwTr_Mode = this.CwTr_Mode;
            outValue.Ch_Counter = this.Ch_Counter;
            outValue.Acc_Select = this.Acc_Select;
            outValue.Fw_Key = this.Fw_Key;
            outValue.SMeter_Symbol = this.SMeter_Symbol;
            outValue.Lamp_Mode = this.Lamp_Mode;
            outValue.Lcd_Contrast = this.Lcd_Contrast;
            outValue.MemoryCh_Step = this.MemoryCh_Step;
            outValue.MainNfm_Sql = this.MainNfm_Sql;
            outValue.MainWfm_Sql = this.MainWfm_Sql;
            outValue.RadioAm_Sql = this.RadioAm_Sql;
            outValue.RadioFm_Sql = this.RadioFm_Sql;
            outValue.On_Timer = this.On_Timer;
            outValue.Opn_Mesage = this.Opn_Mesage;
            outValue.Pri_Time = this.Pri_Time;
            outValue.Rx_Save = this.Rx_Save;
            outValue.Scan_Resume = this.Scan_Resume;
            outValue.Scan_Restart = this.Scan_Restart;
            outValue.Af_Dual = this.Af_Dual;
            outValue.Wakeup = this.Wakeup;
            outValue.Tone_Search = this.Tone_Search;
            outValue.Scan_Lamp = this.Scan_Lamp;
            outValue.Vfo = this.Vfo;
            outValue.Bank_Link = this.Bank_Link;
            outValue.Flag2_Wakeup = this.Flag2_Wakeup;
            outValue.Ege_Beep = this.Ege_Beep;
            outValue.Band_Scope = this.Band_Scope;
            outValue.ToneSearch_Mut = this.ToneSearch_Mut;
            outValue.Busy_Led = this.Busy_Led;
            outValue.Cw = this.Cw;
            outValue.CwTr_Led = this.CwTr_Led;
            outValue.SSearch_Mode = this.SSearch_Mode;
            outValue.Ch1User_Write = this.Ch1User_Write;
            outValue.WriteCh_Mode = this.WriteCh_Mode;
            outValue.Memory_Write = this.Memory_Write;
            outValue.Lock = this.Lock;
            outValue.Flag5_Pswd = this.Flag5_Pswd;
            outValue.Temp = this.Temp;
            outValue.Wx_Alart = this.Wx_Alart;
            outValue.Vol_Mode = this.Vol_Mode;
            outValue.Pri_Rvrt = this.Pri_Rvrt;
            outValue.Ext_Menu = this.Ext_Menu;
            outValue.Sp_Out = this.Sp_Out;
            outValue.Am_Ant = this.Am_Ant;
            outValue.Fm_Ant = this.Fm_Ant;
            outValue.Stereo = this.Stereo;
            outValue.BandScopeS_Ch = this.BandScopeS_Ch;
            outValue.TvMemoryCh_No = this.TvMemoryCh_No;
            outValue.WxMemoryCh_No = this.WxMemoryCh_No;
            outValue.JrMemoryCh_No = this.JrMemoryCh_No;
            outValue.MarineMemoryCh_No = this.MarineMemoryCh_No;
            outValue.BclMemoryCh_No = this.BclMemoryCh_No;
            outValue.SpecialMemoryCh_No = this.SpecialMemoryCh_No;
            outValue.WLessAMemoryCh_No = this.WLessAMemoryCh_No;
            outValue.WLessCMemoryCh_No = this.WLessCMemoryCh_No;
            outValue.KyukyuMemoryCh_No = this.KyukyuMemoryCh_No;
            outValue.ShoubouMemoryCh_No = this.ShoubouMemoryCh_No;
            // Each call passes the new instance's array first and this instance's array second,
            // the same order MEMORY_AN.Copy uses. The fields of outValue are never reassigned, so
            // it keeps its own array objects of 8, 6, 4, 13 and 24 elements. Both arrays in each
            // pair have the same length because both come from the same field initializers.
            CommonTool.ListCopy(outValue.ExtMenu_Mode, this.ExtMenu_Mode);
            CommonTool.ListCopy(outValue.OpnMessage_Chr, this.OpnMessage_Chr);
            CommonTool.ListCopy(outValue.Pswd, this.Pswd);
            CommonTool.ListCopy(outValue.VfoBandSkip, this.VfoBandSkip);
            CommonTool.ListCopy(outValue.BankLink_Set, this.BankLink_Set);
            // Each offset is replaced with a fresh BANK from BANK.Copy, which drops the BANK
            // objects the constructor made for outValue.
            for (int i = 0; i < MemoryBankChNo_Offset.Length; i++)
            {
                outValue.MemoryBankChNo_Offset[i] = MemoryBankChNo_Offset[i].Copy();
            }
            // The result shares no array or BANK object with this instance, so later edits to
            // either one leave the other as it was.
            return outValue;
        }

        /// <summary>
        /// True when any setting differs, in the same sense as the other Compare methods.
        /// </summary>
        internal bool Compare(SET_MODE setMode)
        {
            // Scalars are checked first, in declaration order, and the first mismatch returns true
            // without looking further. How many checks run therefore depends on where the first
            // difference lies.
            if (this.Tv_Att != setMode.Tv_Att) { return true; }
            if (this.Wx_Att != setMode.Wx_Att) { return true; }
            if (this.Jr_Att != setMode.Jr_Att) { return true; }
            if (this.Vhf_Att != setMode.Vhf_Att) { return true; }
            if (this.Radio_Att != setMode.Radio_Att) { return true; }
            if (this.Special_Att != setMode.Special_Att) { return true; }
            if (this.WMike1_Att != setMode.WMike1_Att) { return true; }
            if (this.WMike2_Att != setMode.WMike2_Att) { return true; }
            if (this.Kyukyu_Att != setMode.Kyukyu_Att) { return true; }
            if (this.Shoubou_Att != setMode.Shoubou_Att) { return true; }
            if (this.Apo != setMode.Apo) { return true; }
            if (this.Bell_Rng != setMode.Bell_Rng) { return true; }
            if (this.Beep_Level != setMode.Beep_Level) { return true; }
            if (this.Beep_Select != setMode.Beep_Select) { return true; }
            if (this.BeepChNo_User != setMode.BeepChNo_User) { return true; }
            if (this.Cw_Lrng != setMode.Cw_Lrng) { return true; }
            if (this.CwLrng_Speed != setMode.CwLrng_Speed) { return true; }
            if (this.CwLrng_Char != setMode.CwLrng_Char) { return true; }
            if (this.CwLrng_A != setMode.CwLrng_A) { return true; }
            if (this.CwLrng_N != setMode.CwLrng_N) { return true; }
            if (this.CwLrng_S != setMode.CwLrng_S) { return true; }
            if (this.CwLrng_W != setMode.CwLrng_W) { return true; }
            if (this.Cw_Pitch != setMode.Cw_Pitch) { return true; }
            if (this.CwTr_Speed != setMode.CwTr_Speed) { return true; }
            if (this.CwTr_Mode != setMode.CwTr_Mode) { return true; }
            if (this.Ch_Counter != setMode.Ch_Counter) { return true; }
            if (this.Acc_Select != setMode.Acc_Select) { return true; }
            if (this.Fw_Key != setMode.Fw_Key) { return true; }
            if (this.SMeter_Symbol != setMode.SMeter_Symbol) { return true; }
            if (this.Lamp_Mode != setMode.Lamp_Mode) { return true; }
            if (this.Lcd_Contrast != setMode.Lcd_Contrast) { return true; }
            if (this.MemoryCh_Step != setMode.MemoryCh_Step) { return true; }
            if (this.MainNfm_Sql != setMode.MainNfm_Sql) { return true; }
            if (this.MainWfm_Sql != setMode.MainWfm_Sql) { return true; }
            if (this.RadioAm_Sql != setMode.RadioAm_Sql) { return true; }
            if (this.RadioFm_Sql != setMode.RadioFm_Sql) { return true; }
            if (this.On_Timer != setMode.On_Timer) { return true; }
            // Opn_Mesage is a separate scalar from the OpnMessage_Chr array checked near the end;
            // a change in either one alone makes Compare return true.
            if (this.Opn_Mesage != setMode.Opn_Mesage) { return true; }
            if (this.Pri_Time != setMode.Pri_Time) { return true; }
            if (this.Rx_Save != setMode.Rx_Save) { return true; }
            if (this.Scan_Resume != setMode.Scan_Resume) { return true; }
            if (this.Scan_Restart != setMode.Scan_Restart) { return true; }
            if (this.Af_Dual != setMode.Af_Dual) { return true; }
            if (this.Wakeup != setMode.Wakeup) { return true; }
            if (this.Tone_Search != setMode.Tone_Search) { return true; }
            if (this.Scan_Lamp != setMode.Scan_Lamp) { return true; }
            if (this.Vfo != setMode.Vfo) { return true; }
            // Bank_Link is checked here, while the BankLink_Set array is checked later through
            // ListCompare; they are separate members and each counts as a difference on its own.
            if (this.Bank_Link != setMode.Bank_Link) { return true; }
            if (this.Flag2_Wakeup != setMode.Flag2_Wakeup) { return true; }
            if (this.Ege_Beep != setMode.Ege_Beep) { return true; }
            if (this.Band_Scope != setMode.Band_Scope) { return true; }
            if (this.ToneSearch_Mut != setMode.ToneSearch_Mut) { return true; }
            if (this.Busy_Led != setMode.Busy_Led) { return true; }
            if (this.Cw != setMode.Cw) { return true; }
            if (this.CwTr_Led != setMode.CwTr_Led) { return true; }
            if (this.SSearch_Mode != setMode.SSearch_Mode) { return true; }
            if (this.Ch1User_Write != setMode.Ch1User_Write) { return true; }
            if (this.WriteCh_Mode != setMode.WriteCh_Mode) { return true; }
            if (this.Memory_Write != setMode.Memory_Write) { return true; }
            // Worked example: if Lock is the only differing member, the 59 scalar checks above it
            // pass and this 60th check returns true, so none of the arrays or offsets is examined.
            if (this.Lock != setMode.Lock) { return true; }
            // Flag5_Pswd and the Pswd array are independent members; a new password with an
            // unchanged flag is still caught by the array check below.
            if (this.Flag5_Pswd != setMode.Flag5_Pswd) { return true; }
            if (this.Temp != setMode.Temp) { return true; }
            if (this.Wx_Alart != setMode.Wx_Alart) { return true; }
            if (this.Vol_Mode != setMode.Vol_Mode) { return true; }
            if (this.Pri_Rvrt != setMode.Pri_Rvrt) { return true; }
            // Ext_Menu is a scalar separate from the ExtMenu_Mode array compared below; both must
            // match for the two instances to count as equal.
            if (this.Ext_Menu != setMode.Ext_Menu) { return true; }
            if (this.Sp_Out != setMode.Sp_Out) { return true; }
            if (this.Am_Ant != setMode.Am_Ant) { return true; }
            if (this.Fm_Ant != setMode.Fm_Ant) { return true; }
            if (this.Stereo != setMode.Stereo) { return true; }
            if (this.BandScopeS_Ch != setMode.BandScopeS_Ch) { return true; }
            if (this.TvMemoryCh_No != setMode.TvMemoryCh_No) { return true; }
            if (this.WxMemoryCh_No != setMode.WxMemoryCh_No) { return true; }
            if (this.JrMemoryCh_No != setMode.JrMemoryCh_No) { return true; }
            if (this.MarineMemoryCh_No != setMode.MarineMemoryCh_No) { return true; }
            if (this.BclMemoryCh_No != setMode.BclMemoryCh_No) { return true; }
            if (this.SpecialMemoryCh_No != setMode.SpecialMemoryCh_No) { return true; }
            if (this.WLessAMemoryCh_No != setMode.WLessAMemoryCh_No) { return true; }
            if (this.WLessCMemoryCh_No != setMode.WLessCMemoryCh_No) { return true; }
            if (this.KyukyuMemoryCh_No != setMode.KyukyuMemoryCh_No) { return true; }
            // This is the last scalar check; from here on only the array members remain.
            if (this.ShoubouMemoryCh_No != setMode.ShoubouMemoryCh_No) { return true; }
            // The int arrays are compared through CommonTool.ListCompare, and a true result is
            // taken as a difference, the same reading MEMORY_AN.Compare and NAME_AN.Compare give
            // it.
            if (CommonTool.ListCompare(this.ExtMenu_Mode, setMode.ExtMenu_Mode)) { return true; }
            if (CommonTool.ListCompare(this.OpnMessage_Chr, setMode.OpnMessage_Chr)) { return true; }
            if (CommonTool.ListCompare(this.Pswd, setMode.Pswd)) { return true; }
            if (CommonTool.ListCompare(this.VfoBandSkip, setMode.VfoBandSkip)) { return true; }
            if (CommonTool.ListCompare(this.BankLink_Set, setMode.BankLink_Set)) { return true; }
            // Offsets are compared entry by entry with BANK.Compare, which is true when Ch or
            // Ch_no differs. setMode's array must hold at least 24 non-null entries, or the loop
            // throws.
            for (int i = 0; i < MemoryBankChNo_Offset.Length; i++)
            {
                if (MemoryBankChNo_Offset[i].Compare(setMode.MemoryBankChNo_Offset[i]))
                {
                    return true;
                }
            }
            // Reached only when every scalar, all five int arrays and all 24 offsets match.
            return false;
        }
    }
}
