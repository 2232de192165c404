namespace VR160
{
	/// <summary>
	/// Mutable snapshot of the operating state. Fields are public and set directly. Compare and
	/// Copy list every int field by hand, so a new int field must be added to both, or changes to
	/// it are neither detected nor carried into copies. The three string fields Rsv1, Rsv2 and rsv3
	/// are in neither list. Defaults matter because Copy starts from a fresh instance: the Anm
	/// fields start at 255, the frequency and memory scan modes at 4, both volumes at 10, and
	/// everything else at 0 or null.
	/// </summary>
	public class COMMON
	{
		/// <summary>メインバンドアンサーバック 番目</summary>
		public int MainBandAnm_7 = 255;
		/// <summary>メインバンドアンサーバック 番目</summary>
		public int MainBandAnm_8 = 255;
		///<summary>TVch選択・メモリスキャン開始初期値</summary>
		public int TvMemScanStartCh_No;
		///<summary>全域スキャン一時停止基準ch</summary>
		public int PriBaseChCh_No;
		///<summary>操作部_周波数スキャン動作モード</summary>
		public int FreqScan_Mode = 4;
		/// <summary>操作部_メモリスキャン動作モード</summary>
		public int MemoryScan_Mode = 4;
		/// <summary>操作部_CC/SSスキャン動作モード</summary>
		public int CcSs_Mode;
		/// <summary>操作部_スキャン動作モード</summary>
		public int Scan_Mode;
		/// <summary>操作部_スキャンスタート操作モード</summary>
		public int ScanStartOpr_Mode;
		/// <summary>操作部_PMSスキャン操作モード</summary>
		public int PmsScanOpr_Mode;
		/// <summary>操作部_メモリスキャン用メモリ操作タグ</summary>
		public int MemoryScan_Tag;
		/// <summary>操作部_メモリスキャン開始バンド</summary>
		public int MemoryScanStart_Band;
		/// <summary>メモリスキャン開始メモリ情報</summary>
		public int MemoryScanStartMemory_Info;
		/// <summary>全域スキャン中 のときON</summary>
		public int Scan;
		/// <summary>全域スキャン一時停止中 のときON</summary>
		public int Pri_Scan;
		/// <summary>全域スキャン一時停止 (周波数更新) のときON</summary>
		public int PrFrq_Scan;
		/// <summary>全域スキャン一時停止 (処理実行) のときON</summary>
		public int Pri_Exe;
		/// <summary>SPスケルチON</summary>
		public int RadioWakeup_ScanPause;
		/// <summary>SPスケルチON (全域スキャン基準チェック)</summary>
		public int RadioWakeup_PriPause;
		/// <summary>本体スケルチON</summary>
		public int MainWakeup_ScanPause;
		/// <summary>本体スケルチON (全域スキャン基準チェック)</summary>
		public int MainWakeup_PriPause;
		/// <summary>ホームバンド情報</summary>
		public int HomePri_Band;
		/// <summary>一時停止表示・スキャン開始周波数</summary>
		public int freqScanStart_Freq;
		/// <summary>PMSスキャン動作チャンネル情報</summary>
		public int PmsScanInfo_MemoryChNo;
		/// <summary>PMSスキャン動作チャンネル情報</summary>
		public int PmsScanInfo_PmsScanNo;
		/// <summary> メインバンド制御エリア Rsv1</summary>
		public string Rsv1;
		/// <summary> サブバンド制御エリア 7番目情報</summary>
		public int SBankAnm_7;
		/// <summary> サブバンド制御エリア 8番目情報</summary>
		public int SBankAnm_8;
		/// <summary>CWトレーニング動作状態</summary>
		public int CwTrng_Work;
		/// <summary>ダイアル選択</summary>
		public int Dial_Select;
		/// <summary>メイン切り替え SUB.RX宛先</summary>
		public int RadioRx1_RadioRx;
		/// <summary>メイン切り替え SUB.RX</summary>
		public int RadioRx1_SubRx;
		/// <summary>
		/// メイン切り替え SUB.RX 一時停止
		/// TRUE:   サブバンドが一時停止中
		/// FALSE:  メインバンドが一時停止中
		/// </summary>
		public int RadioRx1_SubRxPause;
		/// <summary>WIDE SUB.RX</summary>
		public int RadioRx2_SubRx;
		/// <summary>WIDE パネルキー</summary>
		public int RadioRx2_RadioKey;
		/// <summary>SP選択値</summary>
		public int Radio_SpMemory;
		/// <summary> サブバンド制御エリア Rsv2</summary>
		public string Rsv2;
		/// <summary>スキャン動作モード</summary>
		public int ScanMode_Radio;
		/// <summary>スキャンスタート操作モード</summary>
		public int ScanStartOprMode_Radio;
		/// <summary> その他制御エリア Rsv3</summary>
		public string rsv3;
		/// <summary>設定モード状態</summary>
		public int Set_Mode;
		/// <summary>チェックサム値</summary>
		public int OprArea_CheckSum;
		/// <summary>SPボリューム 5bit</summary>
		public int Sp_Vol = 10;
		/// <summary>HPボリューム 5bit</summary>
		public int Hp_Vol = 10;
		//====================================================================================
		// 【機能】    COMMON==比較（引数と自身）
		// 【引数】    common  比較対象
		// 【戻値】    相違あり:true
		//====================================================================================
		internal bool Compare(COMMON common)
		{

			//メインバンドアンサーバック 番目
			if (this.MainBandAnm_7 != common.MainBandAnm_7)
			{
				// The result means "differs", not "equal": true as soon as any listed field
				// differs, false only when all match. The first mismatch returns, so the order of
				// checks changes cost, never the result. A null argument throws
				// NullReferenceException on this first access.
				return true;
			}

			//メインバンドアンサーバック 番目
			if (this.MainBandAnm_8 != common.MainBandAnm_8)
			{
				return true;
			}


			///<summary>TVch選択・メモリスキャン開始初期値</summary>
			if (this.TvMemScanStartCh_No != common.TvMemScanStartCh_No)
			{
				// The Anm pairs are not all together. The main band pair comes first, while the
				// radio band and normal pairs are declared after Copy but checked further down,
				// between the PMS fields and SBankAnm.
				return true;
			}

			///<summary>全域スキャン一時停止基準ch</summary>
			if (this.PriBaseChCh_No != common.PriBaseChCh_No)
			{
				return true;
			}

			///<summary>操作部_周波数スキャン動作モード</summary>
			if (this.FreqScan_Mode != common.FreqScan_Mode)
			{
				return true;
			}

			/// <summary>操作部_メモリスキャン動作モード</summary>
			if (this.MemoryScan_Mode != common.MemoryScan_Mode)
			{
				return true;
			}

			/// <summary>操作部_CC/SSスキャン動作モード</summary>
			if (this.CcSs_Mode != common.CcSs_Mode)
			{
				return true;
			}

			/// <summary>操作部_スキャン動作モード</summary>
			if (this.Scan_Mode != common.Scan_Mode)
			{
				return true;
			}

			/// <summary>操作部_スキャンスタート操作モード</summary>
			if (this.ScanStartOpr_Mode != common.ScanStartOpr_Mode)
			{
				return true;
			}

			/// <summary>操作部_PMSスキャン操作モード</summary>
			if (this.PmsScanOpr_Mode != common.PmsScanOpr_Mode)
			{
				return true;
			}

			/// <summary>操作部_メモリスキャン用メモリ操作タグ</summary>
			if (this.MemoryScan_Tag != common.MemoryScan_Tag)
			{
				return true;
			}

			/// <summary>操作部_メモリスキャン開始バンド</summary>
			if (this.MemoryScanStart_Band != common.MemoryScanStart_Band)
			{
				return true;
			}

			/// <summary>メモリスキャン開始メモリ情報</summary>
			if (this.MemoryScanStartMemory_Info != common.MemoryScanStartMemory_Info)
			{
				return true;
			}

			/// <summary>全域スキャン中 のときON</summary>
			if (this.Scan != common.Scan)
			{
				// Scan, Pri_Scan, PrFrq_Scan and Pri_Exe are compared one by one. A change in any
				// single flag counts as a difference, even if the overall scan state looks the
				// same.
				return true;
			}

			/// <summary>全域スキャン一時停止中 のときON</summary>
			if (this.Pri_Scan != common.Pri_Scan)
			{
				return true;
			}

			/// <summary>全域スキャン一時停止 (周波数更新) のときON</summary>
			if (this.PrFrq_Scan != common.PrFrq_Scan)
			{
				return true;
			}

			/// <summary>全域スキャン一時停止 (処理実行) のときON</summary>
			if (this.Pri_Exe != common.Pri_Exe)
			{
				return true;
			}

			/// <summary>SPスケルチON</summary>
			if (this.RadioWakeup_ScanPause != common.RadioWakeup_ScanPause)
			{
				return true;
			}

			/// <summary>SPスケルチON (全域スキャン基準チェック)</summary>
			if (this.RadioWakeup_PriPause != common.RadioWakeup_PriPause)
			{
				return true;
			}

			/// <summary>本体スケルチON</summary>
			if (this.MainWakeup_ScanPause != common.MainWakeup_ScanPause)
			{
				return true;
			}

			/// <summary>本体スケルチON (全域スキャン基準チェック)</summary>
			if (this.MainWakeup_PriPause != common.MainWakeup_PriPause)
			{
				return true;
			}

			/// <summary>ホームバンド情報</summary>
			if (this.HomePri_Band != common.HomePri_Band)
			{
				return true;
			}

			/// <summary>一時停止表示・スキャン開始周波数</summary>
			if (this.freqScanStart_Freq != common.freqScanStart_Freq)
			{
				return true;
			}

			/// <summary>PMSスキャン動作チャンネル情報</summary>
			if (this.PmsScanInfo_MemoryChNo != common.PmsScanInfo_MemoryChNo)
			{
				return true;
			}

			/// <summary>PMSスキャン動作チャンネル情報</summary>
			if (this.PmsScanInfo_PmsScanNo != common.PmsScanInfo_PmsScanNo)
			{
				return true;
			}

			/// <summary>SPモード状態 7番目情報</summary>
			if (this.RadioBandAnm_7 != common.RadioBandAnm_7)
			{
				// RadioBandAnm_7/8 and NormalAnm_7/8 default to 255 like MainBandAnm, so two fresh
				// instances match here.
				return true;
			}

			/// <summary>SPモード状態 8番目情報</summary>
			if (this.RadioBandAnm_8 != common.RadioBandAnm_8)
			{
				return true;
			}

			/// <summary> サブバンド制御エリア 7番目情報</summary>
			if (this.SBankAnm_7 != common.SBankAnm_7)
			{
				return true;
			}

			/// <summary> サブバンド制御エリア 8番目情報</summary>
			if (this.SBankAnm_8 != common.SBankAnm_8)
			{
				return true;
			}

			/// <summary> Normal制御エリア 7番目情報</summary>
			if (this.NormalAnm_7 != common.NormalAnm_7)
			{
				return true;
			}

			/// <summary> Normal制御エリア 8番目情報</summary>
			if (this.NormalAnm_8 != common.NormalAnm_8)
			{
				return true;
			}

			/// <summary>CWトレーニング動作状態</summary>
			if (this.CwTrng_Work != common.CwTrng_Work)
			{
				return true;
			}

			/// <summary>SPボリューム 5bit</summary>
			if (this.Sp_Vol != common.Sp_Vol)
			{
				// The volumes are compared as plain ints. Nothing here limits them to the 5-bit
				// range (0 to 31), so 10 and 42 count as different even though both are stored in
				// an int.
				return true;
			}

			/// <summary>HPボリューム 5bit</summary>
			if (this.Hp_Vol != common.Hp_Vol)
			{
				return true;
			}

			/// <summary>ダイアル選択</summary>
			if (this.Dial_Select != common.Dial_Select)
			{
				return true;
			}

			/// <summary>メイン切り替え SUB.RX宛先</summary>
			if (this.RadioRx1_RadioRx != common.RadioRx1_RadioRx)
			{
				return true;
			}

			/// <summary>メイン切り替え SUB.RX</summary>
			if (this.RadioRx1_SubRx != common.RadioRx1_SubRx)
			{
				return true;
			}

			/// <summary>
			/// メイン切り替え SUB.RX 一時停止
			/// TRUE:   サブバンドが一時停止中
			/// FALSE:  メインバンドが一時停止中
			/// </summary>
			if (this.RadioRx1_SubRxPause != common.RadioRx1_SubRxPause)
			{
				return true;
			}

			/// <summary>WIDE SUB.RX</summary>
			if (this.RadioRx2_SubRx != common.RadioRx2_SubRx)
			{
				return true;
			}

			/// <summary>WIDE パネルキー</summary>
			if (this.RadioRx2_RadioKey != common.RadioRx2_RadioKey)
			{
				return true;
			}

			/// <summary>SP選択値</summary>
			if (this.Radio_SpMemory != common.Radio_SpMemory)
			{
				return true;
			}

			/// <summary>スキャン動作モード</summary>
			if (this.ScanMode_Radio != common.ScanMode_Radio)
			{
				return true;
			}

			/// <summary>スキャンスタート操作モード</summary>
			if (this.ScanStartOprMode_Radio != common.ScanStartOprMode_Radio)
			{
				return true;
			}

			/// <summary>設定モード状態</summary>
			if (this.Set_Mode != common.Set_Mode)
			{
				return true;
			}

			/// <summary>チェックサム値</summary>
			if (this.OprArea_CheckSum != common.OprArea_CheckSum)
			{
				// The checksum is compared like any other field. Two states with the same settings
				// but a different stored checksum are reported as different, and nothing here
				// recomputes it.
				return true;
			}

			// Reached only when every listed field matches. Differences in Rsv1, Rsv2 or rsv3
			// never reach this method's result.
			return false;

		}

		//====================================================================================
		// 【機能】    COMMON=コピー（自身）
		// 【引数】    なし
		// 【戻値】    コピーしたCOMMON
		//====================================================================================
		internal COMMON Copy()
		{

			// The new instance begins with the field defaults. Each field is then overwritten from
			// this instance in turn, except the three string fields, which stay null in the copy
			// whatever this instance holds.
			COMMON wk_OprArea = new COMMON();

			//メインバンドアンサーバック 番目
			wk_OprArea.MainBandAnm_7 = this.MainBandAnm_7;

			//メインバンドアンサーバック 番目
			wk_OprArea.MainBandAnm_8 = this.MainBandAnm_8;


			///<summary>TVch選択・メモリスキャン開始初期値</summary>
			wk_OprArea.TvMemScanStartCh_No = this.TvMemScanStartCh_No;

			///<summary>全域スキャン一時停止基準ch</summary>
			wk_OprArea.PriBaseChCh_No = this.PriBaseChCh_No;

			///<summary>操作部_周波数スキャン動作モード</summary>
			wk_OprArea.FreqScan_Mode = this.FreqScan_Mode;

			/// <summary>操作部_メモリスキャン動作モード</summary>
			wk_OprArea.MemoryScan_Mode = this.MemoryScan_Mode;

			/// <summary>操作部_CC/SSスキャン動作モード</summary>
			wk_OprArea.CcSs_Mode = this.CcSs_Mode;

			/// <summary>操作部_スキャン動作モード</summary>
			wk_OprArea.Scan_Mode = this.Scan_Mode;

			/// <summary>操作部_スキャンスタート操作モード</summary>
			wk_OprArea.ScanStartOpr_Mode = this.ScanStartOpr_Mode;

			/// <summary>操作部_PMSスキャン操作モード</summary>
			wk_OprArea.PmsScanOpr_Mode = this.PmsScanOpr_Mode;

			/// <summary>操作部_メモリスキャン用メモリ操作タグ</summary>
			wk_OprArea.MemoryScan_Tag = this.MemoryScan_Tag;

			/// <summary>操作部_メモリスキャン開始バンド</summary>
			wk_OprArea.MemoryScanStart_Band = this.MemoryScanStart_Band;

			/// <summary>メモリスキャン開始メモリ情報</summary>
			wk_OprArea.MemoryScanStartMemory_Info = this.MemoryScanStartMemory_Info;

			/// <summary>全域スキャン中 のときON</summary>
			wk_OprArea.Scan = this.Scan;

			/// <summary>全域スキャン一時停止中 のときON</summary>
			wk_OprArea.Pri_Scan = this.Pri_Scan;

			/// <summary>全域スキャン一時停止 (周波数更新) のときON</summary>
			wk_OprArea.PrFrq_Scan = this.PrFrq_Scan;

			/// <summary>全域スキャン一時停止 (処理実行) のときON</summary>
			wk_OprArea.Pri_Exe = this.Pri_Exe;

			/// <summary>SPスケルチON</summary>
			wk_OprArea.RadioWakeup_ScanPause = this.RadioWakeup_ScanPause;

			/// <summary>SPスケルチON (全域スキャン基準チェック)</summary>
			wk_OprArea.RadioWakeup_PriPause = this.RadioWakeup_PriPause;

			/// <summary>本体スケルチON</summary>
			wk_OprArea.MainWakeup_ScanPause = this.MainWakeup_ScanPause;

			/// <summary>本体スケルチON (全域スキャン基準チェック)</summary>
			wk_OprArea.MainWakeup_PriPause = this.MainWakeup_PriPause;

			/// <summary>ホームバンド情報</summary>
			wk_OprArea.HomePri_Band = this.HomePri_Band;

			/// <summary>一時停止表示・スキャン開始周波数</summary>
			wk_OprArea.freqScanStart_Freq = this.freqScanStart_Freq;

			/// <summary>PMSスキャン動作チャンネル情報</summary>
			wk_OprArea.PmsScanInfo_MemoryChNo = this.PmsScanInfo_MemoryChNo;

			/// <summary>PMSスキャン動作チャンネル情報</summary>
			wk_OprArea.PmsScanInfo_PmsScanNo = this.PmsScanInfo_PmsScanNo;

			/// <summary>SPモード状態 7番目情報</summary>
			wk_OprArea.RadioBandAnm_7 = this.RadioBandAnm_7;

			/// <summary>SPモード状態 8番目情報</summary>
			wk_OprArea.RadioBandAnm_8 = this.RadioBandAnm_8;

			/// <summary> サブバンド制御エリア 7番目情報</summary>
			wk_OprArea.SBankAnm_7 = this.SBankAnm_7;

			/// <summary> サブバンド制御エリア 8番目情報</summary>
			wk_OprArea.SBankAnm_8 = this.SBankAnm_8;

			/// <summary> Normal制御エリア 7番目情報</summary>
			wk_OprArea.NormalAnm_7 = this.NormalAnm_7;

			/// <summary> Normal制御エリア 8番目情報</summary>
			wk_OprArea.NormalAnm_8 = this.NormalAnm_8;

			/// <summary>CWトレーニング動作状態</summary>
			wk_OprArea.CwTrng_Work = this.CwTrng_Work;

			/// <summary>SPボリューム 5bit</summary>
			wk_OprArea.Sp_Vol = this.Sp_Vol;

			/// <summary>HPボリューム 5bit</summary>
			wk_OprArea.Hp_Vol = this.Hp_Vol;

			/// <summary>ダイアル選択</summary>
			wk_OprArea.Dial_Select = this.Dial_Select;

			/// <summary>メイン切り替え SUB.RX宛先</summary>
			wk_OprArea.RadioRx1_RadioRx = this.RadioRx1_RadioRx;

			/// <summary>メイン切り替え SUB.RX</summary>
			wk_OprArea.RadioRx1_SubRx = this.RadioRx1_SubRx;

			/// <summary>
			/// メイン切り替え SUB.RX 一時停止
			/// TRUE:   サブバンドが一時停止中
			/// FALSE:  メインバンドが一時停止中
			/// </summary>
			wk_OprArea.RadioRx1_SubRxPause = this.RadioRx1_SubRxPause;

			/// <summary>WIDE SUB.RX</summary>
			wk_OprArea.RadioRx2_SubRx = this.RadioRx2_SubRx;

			/// <summary>WIDE パネルキー</summary>
			wk_OprArea.RadioRx2_RadioKey = this.RadioRx2_RadioKey;

			/// <summary>SP選択値</summary>
			wk_OprArea.Radio_SpMemory = this.Radio_SpMemory;

			/// <summary>スキャン動作モード</summary>
			wk_OprArea.ScanMode_Radio = this.ScanMode_Radio;

			/// <summary>スキャンスタート操作モード</summary>
			wk_OprArea.ScanStartOprMode_Radio = this.ScanStartOprMode_Radio;

			/// <summary>設定モード状態</summary>
			wk_OprArea.Set_Mode = this.Set_Mode;

			/// <summary>チェックサム値</summary>
			wk_OprArea.OprArea_CheckSum = this.OprArea_CheckSum;

			// Every listed field is an int, so the copy shares no state with the original.
			// Changing one afterwards never affects the other, and Compare on the pair returns
			// false until one of them changes.
			return wk_OprArea;
		}

		/// <summary>SPモード状態 7番目情報</summary>
		public int RadioBandAnm_7 = 255;
		/// <summary>SPモード状態 8番目情報</summary>
		public int RadioBandAnm_8 = 255;
		/// <summary>Normal制御エリア 7番目情報</summary>
		public int NormalAnm_7 = 255;
		/// <summary>Normal制御エリア 8番目情報</summary>
		public int NormalAnm_8 = 255;
	}
}
