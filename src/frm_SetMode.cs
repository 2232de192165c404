/*
 * Edits copies of the set-mode block, the user beep table and the common area, plus Dcs_Rv from
 * the first memory channel, so nothing in the memory bean changes here. Three name/index tables
 * drive the generic tabs. AddFields reads each named SET_MODE field by reflection, builds a check
 * box for 1-bit entries or a bounded spinner for wider ones, and registers the control in Fields
 * under that name. On OK, btn_Ok_Click first checks the password, then walks the same tables and
 * writes each FieldValue back through reflection. It finishes with the fixed controls and the beep
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VR160.Properties;

namespace VR160
{
    /// <summary>
    /// セットモード設定ダイアログ。メモリの写しを編集し、OKの時だけ EditBean・EditBeep・EditCommon・EditCh に反映する
    /// </summary>
    public partial class frm_SetMode : Form
    {
        /// <summary>
        /// These copies are made in the constructor and written only by btn_Ok_Click, so after
        /// Cancel or a rejected password they still hold the loaded values.
        /// </summary>
        public SET_MODE EditBean;
        public BEEP_USER EditBeep;
        public COMMON EditCommon;
        /// <summary>メモリCHに設定するDCS反転 (Dcs_Rv)</summary>
        public VFOMEMORYCH_FORMAT EditCh;

        /// <summary>1ビットの設定 (チェック)</summary>
        private static readonly object[] FLAGS = {
            "Tv_Att", SETMODE_MAP.TV_ATT, "Wx_Att", SETMODE_MAP.WX_ATT, "Jr_Att", SETMODE_MAP.JR_ATT, "Vhf_Att", SETMODE_MAP.VHF_ATT,
            "Radio_Att", SETMODE_MAP.RADIO_ATT, "Special_Att", SETMODE_MAP.SPECIAL_ATT, "WMike1_Att", SETMODE_MAP.WMIKE1_ATT,
            "WMike2_Att", SETMODE_MAP.WMIKE2_ATT, "Kyukyu_Att", SETMODE_MAP.KYUKYU_ATT, "Shoubou_Att", SETMODE_MAP.SHOUBOU_ATT,
            "Tone_Search", SETMODE_MAP.TONE_SEARCH, "Scan_Lamp", SETMODE_MAP.SCAN_LAMP, "Vfo", SETMODE_MAP.VFO, "Bank_Link", SETMODE_MAP.BANK_LINK,
            "Flag2_Wakeup", SETMODE_MAP.FLAG2_WAKEUP, "Ege_Beep", SETMODE_MAP.EGE_BEEP, "Band_Scope", SETMODE_MAP.BAND_SCOPE,
            "ToneSearch_Mut", SETMODE_MAP.TONESEARCH_MUT, "Busy_Led", SETMODE_MAP.BUSY_LED, "Cw", SETMODE_MAP.CW, "CwTr_Led", SETMODE_MAP.CWTR_LED,
            "SSearch_Mode", SETMODE_MAP.SSEARCH_MODE, "Ch1User_Write", SETMODE_MAP.CH1USER_WRITE, "WriteCh_Mode", SETMODE_MAP.WRITECH_MODE,
            "Memory_Write", SETMODE_MAP.MEMORY_WRITE, "Lock", SETMODE_MAP.LOCK, "Temp", SETMODE_MAP.TEMP, "Wx_Alart", SETMODE_MAP.WX_ALART,
            "Vol_Mode", SETMODE_MAP.VOL_MODE, "Pri_Rvrt", SETMODE_MAP.PRI_RVRT, "Ext_Menu", SETMODE_MAP.EXT_MENU, "Sp_Out", SETMODE_MAP.SP_OUT,
            "Am_Ant", SETMODE_MAP.AM_ANT, "Fm_Ant", SETMODE_MAP.FM_ANT, "Stereo", SETMODE_MAP.STEREO,
        };

        /// <summary>値の設定 (ビット幅までの数値)</summary>
        private static readonly object[] VALUES = {
            "Apo", SETMODE_MAP.APO, "Bell_Rng", SETMODE_MAP.BELL_RNG, "Beep_Level", SETMODE_MAP.BEEP_LEVEL, "Beep_Select", SETMODE_MAP.BEEP_SELECT,
            "BeepChNo_User", SETMODE_MAP.BEEPCHNO_USER, "Cw_Lrng", SETMODE_MAP.CW_LRNG, "CwLrng_Speed", SETMODE_MAP.CWLRNG_SPEED,
            "CwLrng_Char", SETMODE_MAP.CWLRNG_CHAR, "CwLrng_A", SETMODE_MAP.CWLRNG_A, "CwLrng_N", SETMODE_MAP.CWLRNG_N, "CwLrng_S", SETMODE_MAP.CWLRNG_S,
            "CwLrng_W", SETMODE_MAP.CWLRNG_W, "Cw_Pitch", SETMODE_MAP.CW_PITCH, "CwTr_Speed", SETMODE_MAP.CWTR_SPEED, "CwTr_Mode", SETMODE_MAP.CWTR_MODE,
            "Ch_Counter", SETMODE_MAP.CH_COUNTER, "Acc_Select", SETMODE_MAP.ACC_SELECT, "Fw_Key", SETMODE_MAP.FW_KEY,
            "SMeter_Symbol", SETMODE_MAP.SMETER_SYMBOL, "Lamp_Mode", SETMODE_MAP.LAMP_MODE, "Lcd_Contrast", SETMODE_MAP.LCD_CONTRAST,
            "MemoryCh_Step", SETMODE_MAP.MEMORYCH_STEP, "MainNfm_Sql", SETMODE_MAP.MAINNFM_SQL, "MainWfm_Sql", SETMODE_MAP.MAINWFM_SQL,
            "RadioAm_Sql", SETMODE_MAP.RADIOAM_SQL, "RadioFm_Sql", SETMODE_MAP.RADIOFM_SQL, "On_Timer", SETMODE_MAP.ON_TIMER,
            "Opn_Mesage", SETMODE_MAP.OPN_MESAGE, "Pri_Time", SETMODE_MAP.PRI_TIME, "Rx_Save", SETMODE_MAP.RX_SAVE, "Scan_Resume", SETMODE_MAP.SCAN_RESUME,
            "Scan_Restart", SETMODE_MAP.SCAN_RESTART, "Af_Dual", SETMODE_MAP.AF_DUAL, "Wakeup", SETMODE_MAP.WAKEUP,
            "BandScopeS_Ch", SETMODE_MAP.BANDSCOPESWEEP_CH,
        };

        /// <summary>各表の開始チャネル (2バイト)</summary>
        private static readonly object[] CHANNELS = {
            "TvMemoryCh_No", SETMODE_MAP.TVMEMORYCH_NO, "WxMemoryCh_No", SETMODE_MAP.WXMEMORYCH_NO, "JrMemoryCh_No", SETMODE_MAP.JRMEMORYCH_NO,
            "MarineMemoryCh_No", SETMODE_MAP.MARINEMEMORYCH_NO, "BclMemoryCh_No", SETMODE_MAP.BCLMEMORYCH_NO,
            "SpecialMemoryCh_No", SETMODE_MAP.SPECIALMEMORYCH_NO, "WLessAMemoryCh_No", SETMODE_MAP.WLAMEMORYCH_NO,
            "WLessCMemoryCh_No", SETMODE_MAP.WLCMEMORYCH_NO, "KyukyuMemoryCh_No", SETMODE_MAP.KYUKYUMEMORYCH_NO,
            "ShoubouMemoryCh_No", SETMODE_MAP.SHOUBOUMEMORYCH_NO,
        };

        /// <summary>SET_MODE の項目と、その値を持つコントロール</summary>
        private Dictionary<string, Control> Fields = new Dictionary<string, Control>();

        public frm_SetMode(MemoryBean memoryBean)
        {
            InitializeComponent();
            EditBean = memoryBean.SetMode.Copy();
            EditBeep = memoryBean.BeepUser.Copy();
            EditCommon = memoryBean.OprArea.Common.Copy();
            EditCh = new VFOMEMORYCH_FORMAT();
            // Only Dcs_Rv is taken from the memory, and only from channel 0; the rest of EditCh is
            // whatever a new VFOMEMORYCH_FORMAT holds.
            EditCh.Dcs_Rv = memoryBean.MemoryCh.Memory_Ch[0].Dcs_Rv;
            // Must come after the copies, since InitForm reads EditBean, EditBeep, EditCommon and
            // EditCh.
            InitForm();
        }

        /// <summary>
        /// 項目ごとのコントロールを作り、写しの値を表示
        /// </summary>
        private void InitForm()
        {
            // Each call registers its controls in Fields by SET_MODE field name, and btn_Ok_Click
            // later looks them up by the same names.
            AddFields(flp_Flags, FLAGS);
            AddFields(flp_Values, VALUES);
            AddFields(flp_Channels, CHANNELS);
            for (int i = 0; i < EditBean.VfoBandSkip.Length; i++)
            {
                // The index is part of the check's name, for example "VfoBandSkip0", so
                // btn_Ok_Click can find each array element in Fields.
                flp_Vfo.Controls.Add(NewCheck("VfoBandSkip" + i, "VfoBandSkip " + frm_Channel.BandText(i), EditBean.VfoBandSkip[i]));
            }
            for (int i = 0; i < EditBean.ExtMenu_Mode.Length; i++)
            {
                flp_Vfo.Controls.Add(NewCheck("ExtMenu_Mode" + i, "ExtMenu_Mode " + (i + 1), EditBean.ExtMenu_Mode[i]));
            }
            txt_Message.Text = ConvertTool.GetString(EditBean.OpnMessage_Chr);
            // Only a stored value of exactly 1 counts as checked.
            chk_Pswd.Checked = (1 == EditBean.Flag5_Pswd);
            txt_Pswd.Text = "";
            foreach (int code in EditBean.Pswd)
            {
                // Each stored entry holds one digit, and any code above 9 is dropped from the
                // text. Stored 1,2,15,4 shows as "124", which OK then rejects as too short if
                // protection is checked.
                txt_Pswd.Text += (code <= 9) ? code.ToString() : "";
            }
            udn_SpVol.Value = EditCommon.Sp_Vol;
            udn_HpVol.Value = EditCommon.Hp_Vol;
            udn_DcsRv.Value = EditCh.Dcs_Rv;
            // The row count comes from the first user's Offset array, and the loops below index
            // every user's Offset with the same row number.
            dgv_Beep.Rows.Add(EditBeep.Beep_User[0].Offset.Length);
            for (int r = 0; r < dgv_Beep.RowCount; r++)
            {
                dgv_Beep.Rows[r].HeaderCell.Value = (r + 1).ToString();
                for (int u = 0; u < EditBeep.Beep_User.Length; u++)
                {
                    // Columns pair up per user: user u's beep is at column u*2 and its timer at
                    // u*2+1. For example, u=1 uses columns 2 and 3, matching the Designer column
                    // order.
                    dgv_Beep[u * 2, r].Value = EditBeep.Beep_User[u].Offset[r].Beep.ToString();
                    dgv_Beep[u * 2 + 1, r].Value = EditBeep.Beep_User[u].Offset[r].Timer.ToString();
                }
            }
        }

        /// <summary>
        /// Reads the table as pairs, with a SET_MODE field name in the even slot and its
        /// MEMORYINDEX in the odd slot. It adds one control per pair. Every name must be a public
        /// int field of SET_MODE for GetField and the int cast to succeed.
        /// </summary>
        private void AddFields(FlowLayoutPanel panel, object[] fields)
        {
            for (int i = 0; i < fields.Length; i += 2)
            {
                string name = (string)fields[i];
                MEMORYINDEX index = (MEMORYINDEX)fields[i + 1];
                int value = (int)typeof(SET_MODE).GetField(name).GetValue(EditBean);
                if (1 == index.CountBit)
                {
                    panel.Controls.Add(NewCheck(name, name, value));
                    continue;
                }
                // A field of whole bytes holds 8 bits a byte, else its own bit width.
                int bits = (8 == index.CountBit) ? index.Count * 8 : index.CountBit;
                Panel box = new Panel();
                box.Size = new System.Drawing.Size(230, 24);
                Label label = new Label();
                label.Text = name;
                label.SetBounds(0, 4, 140, 16);
                NumericUpDown number = new NumericUpDown();
                number.Name = name;
                // This is the largest value the width holds. CountBit 4 gives 15, and a 2-byte
                // field (CountBit 8, Count 2) gives 16 bits and 65535.
                number.Maximum = (1 << bits) - 1;
                // A stored value above the width is clamped to the maximum, and OK then writes
                // that clamped value back.
                number.Value = Math.Min(value, (int)number.Maximum);
                number.SetBounds(145, 0, 80, 20);
                box.Controls.Add(label);
                box.Controls.Add(number);
                panel.Controls.Add(box);
                // Fields maps the name to the spinner itself, not its panel, so FieldValue can
                // read it directly.
                Fields[name] = number;
            }
        }

        private CheckBox NewCheck(string name, string text, int value)
        {
            CheckBox check = new CheckBox();
            check.Name = name;
            check.Text = text;
            check.Size = new System.Drawing.Size(230, 20);
            check.Checked = (1 == value);
            // Both the table flags and the VFO and extended-menu checks register here. A repeated
            // name would replace the earlier entry in Fields.
            Fields[name] = check;
            return check;
        }

        /// <summary>
        /// 1ビットは0/1、値はそのまま
        /// </summary>
        private int FieldValue(string name)
        {
            // Throws KeyNotFoundException for a name that neither AddFields nor NewCheck
            // registered.
            Control control = Fields[name];
            CheckBox check = control as CheckBox;
            // Any control that is not a CheckBox is taken to be a NumericUpDown.
            return (check != null) ? (check.Checked ? 1 : 0) : (int)((NumericUpDown)control).Value;
        }

        /// <summary>
        /// パスワードは数字4桁 (1バイトに1桁)。使わない時は元のまま
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string pswd = txt_Pswd.Text;
            // Valid only with exactly four characters, all '0' to '9'; an empty box is not valid.
            bool isPswd = (4 == pswd.Length);
            foreach (char c in pswd)
            {
                isPswd &= ('0' <= c && c <= '9');
            }
            // Bad text blocks OK only while protection is checked. With protection off, the text
            // is ignored.
            if (chk_Pswd.Checked && !isPswd)
            {
                MessageBox.Show(Resources.msg_PassError, Resources.title_PassError, MessageBoxButtons.OK);
                // Resetting to None keeps the dialog open; otherwise btn_Ok's DialogResult of OK
                // would close it after this handler.
                this.DialogResult = DialogResult.None;
                return;
            }
            // Walks the same tables as AddFields, so every entry written here has a control in
            // Fields.
            foreach (object[] fields in new object[][] { FLAGS, VALUES, CHANNELS })
            {
                for (int i = 0; i < fields.Length; i += 2)
                {
                    typeof(SET_MODE).GetField((string)fields[i]).SetValue(EditBean, FieldValue((string)fields[i]));
                }
            }
            for (int i = 0; i < EditBean.VfoBandSkip.Length; i++)
            {
                EditBean.VfoBandSkip[i] = FieldValue("VfoBandSkip" + i);
            }
            for (int i = 0; i < EditBean.ExtMenu_Mode.Length; i++)
            {
                EditBean.ExtMenu_Mode[i] = FieldValue("ExtMenu_Mode" + i);
            }
            string message = ConvertTool.CutEnableString(txt_Message.Text);
            // The text returned by ConvertTool.CutEnableString is cut to at most 6 characters
            // before SetString stores it. An 8-character result keeps its first 6.
            ConvertTool.SetString(EditBean.OpnMessage_Chr, (message.Length > 6) ? message.Substring(0, 6) : message);
            EditBean.Flag5_Pswd = chk_Pswd.Checked ? 1 : 0;
            // Digits are written only when valid, so a partial entry with protection off leaves
            // the old Pswd. For example, "0427" stores 0,4,2,7, since each char minus '0' gives
            // its digit.
            if (isPswd)
            {
                for (int i = 0; i < 4; i++)
                {
                    EditBean.Pswd[i] = pswd[i] - '0';
                }
            }
            EditCommon.Sp_Vol = (int)udn_SpVol.Value;
            EditCommon.Hp_Vol = (int)udn_HpVol.Value;
            EditCh.Dcs_Rv = (int)udn_DcsRv.Value;
            for (int r = 0; r < dgv_Beep.RowCount; r++)
            {
                for (int u = 0; u < EditBeep.Beep_User.Length; u++)
                {
                    // Convert.ToInt32 parses the cell text, which either came from the stored
                    // values or passed dgv_Beep_CellValidating.
                    EditBeep.Beep_User[u].Offset[r].Beep = Convert.ToInt32(dgv_Beep[u * 2, r].Value);
                    EditBeep.Beep_User[u].Offset[r].Timer = Convert.ToInt32(dgv_Beep[u * 2 + 1, r].Value);
                }
            }
        }

        /// <summary>
        /// ビープ・タイマーは0～255
        /// </summary>
        private void dgv_Beep_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            int value;
            // Cancelling keeps the edit in the cell until it parses as an int from 0 to 255. "256"
            // and "abc" are refused, while "0" and "255" pass.
            if (!int.TryParse(Convert.ToString(e.FormattedValue), out value) || value < 0 || 255 < value)
            {
                e.Cancel = true;
            }
        }
    }
}
