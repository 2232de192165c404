/*
 * Holds the shared static tables and helpers that a VR-160 memory editor reads. The tables cover
 * VFO_FREQSTYLE band definitions grouped into lists; display strings for operating mode, tone,
 * CTCSS, DCS, skip, step and bell choices; and preset channel tables stored as frequency strings,
 * with station-name and area string arrays. All fields are public, static and not readonly, so any
 * caller can change them for the whole program. The static constructor gathers thirteen band lists
 * into VFOStyles. SetFreqValue splits a fixed-layout frequency string into the per-digit fields of
 * a VFOMEMORYCH_FORMAT; Getfreq rebuilds a MHz value from those digits and snaps it to the
 * record's step, delegating Step 1 to GetSpecialFreqValue. IsFreqCheck reads the fractional digits
 * of a typed frequency to accept it and pick a step number, and the step numbers used by these
 * helpers line up with positions in STEPS.
 */
using System;
using System.Collections.Generic;

namespace VR160
{
    /// <summary>
    /// VR-160からのデータ取得方法
    /// </summary>
    internal static class CommonTool
    {
        #region フィールド

        #region 周波数情報

        /// <summary>バンドタイプ　LF_MF</summary>
        public static VFO_FREQSTYLE BandFreq_01 = new VFO_FREQSTYLE(0.1, 0.26, 0, 0, 1);
        /// <summary>バンドタイプ　MW※移行以外</summary>
        public static VFO_FREQSTYLE BandFreq_02 = new VFO_FREQSTYLE(0.26, 0.522, 0, 1, 1);
        /// <summary>バンドタイプ　MW※移行以外で504から1795を使っているとき</summary>
        public static VFO_FREQSTYLE BandFreq_03 = new VFO_FREQSTYLE(0.504, 1.795, 9, 4, 0);
        /// <summary>バンドタイプ　MW※移行以外で1796から1800を使っているとき</summary>
        public static VFO_FREQSTYLE BandFreq_04 = new VFO_FREQSTYLE(1.796, 1.8, 9, 1, 1);
        /// <summary>バンドタイプ　HF　1.8～30</summary>
        public static VFO_FREQSTYLE BandFreq_05 = new VFO_FREQSTYLE(1.8, 29, 0, 1, 1);
        /// <summary>バンドタイプ　HF　29～30</summary>
        public static VFO_FREQSTYLE BandFreq_06 = new VFO_FREQSTYLE(29, 29.995, 2, 0, 1);
        /// <summary>バンドタイプ　50MHz(30～35.53)</summary>
        public static VFO_FREQSTYLE BandFreq_07 = new VFO_FREQSTYLE(30, 35.53, 2, 0, 2);
        /// <summary>バンドタイプ　50MHz(35.53～51)</summary>
        public static VFO_FREQSTYLE BandFreq_08 = new VFO_FREQSTYLE(35.53, 51, 0, 1, 2);
        /// <summary>バンドタイプ　50MHz(51～54)</summary>
        public static VFO_FREQSTYLE BandFreq_09 = new VFO_FREQSTYLE(51, 54, 5, 0, 2);
        /// <summary>バンドタイプ　50MHz(54～75.995)</summary>
        public static VFO_FREQSTYLE BandFreq_10 = new VFO_FREQSTYLE(54, 75.995, 0, 1, 2);
        /// <summary>バンドタイプ　50MHz(76～89.995)</summary>
        public static VFO_FREQSTYLE BandFreq_11 = new VFO_FREQSTYLE(76, 89.995, 8, 3, 3);
        /// <summary>バンドタイプ　50MHz(90～107.995)</summary>
        public static VFO_FREQSTYLE BandFreq_12 = new VFO_FREQSTYLE(90, 107.995, 7, 3, 4);
        /// <summary>バンドタイプ　50MHz(108～136.995)</summary>
        public static VFO_FREQSTYLE BandFreq_13 = new VFO_FREQSTYLE(108, 136.995, 6, 1, 5);
        /// <summary>バンドタイプ　VHFアマ(137MHz～142MHz)</summary>
        public static VFO_FREQSTYLE BandFreq_14 = new VFO_FREQSTYLE(137, 142, 2, 0, 6);
        /// <summary>バンドタイプ　VHF(５メータ)(142MHz～148MHz)</summary>
        public static VFO_FREQSTYLE BandFreq_15 = new VFO_FREQSTYLE(142, 148, 5, 0, 6);
        /// <summary>バンドタイプ　VHFアマ(148MHz～156MHz)</summary>
        public static VFO_FREQSTYLE BandFreq_16 = new VFO_FREQSTYLE(148, 156, 2, 0, 6);
        /// <summary>バンドタイプ　海上(156MHz～157.45MHz)</summary>
        public static VFO_FREQSTYLE BandFreq_17 = new VFO_FREQSTYLE(156, 157.45, 6, 0, 6);
        /// <summary>バンドタイプ　VHFアマ(157.45MHz～160.6MHz)</summary>
        public static VFO_FREQSTYLE BandFreq_18 = new VFO_FREQSTYLE(157.45, 160.6, 2, 0, 6);
        /// <summary>バンドタイプ　航空(160.6MHz～160.975MHz)</summary>
        public static VFO_FREQSTYLE BandFreq_19 = new VFO_FREQSTYLE(160.6, 160.975, 6, 0, 6);
        /// <summary>バンドタイプ　VHFアマ(160.975MHz～161.5MHz)</summary>
        public static VFO_FREQSTYLE BandFreq_20 = new VFO_FREQSTYLE(160.975, 161.5, 0, 0, 6);
        /// <summary>バンドタイプ　海上(161.5MHz～162.9MHz)</summary>
        public static VFO_FREQSTYLE BandFreq_21 = new VFO_FREQSTYLE(161.5, 162.9, 6, 0, 6);
        /// <summary>バンドタイプ　VHFアマ(162.9MHz～173.995MHz)</summary>
        public static VFO_FREQSTYLE BandFreq_22 = new VFO_FREQSTYLE(162.9, 173.995, 2, 0, 6);
        /// <summary>バンドタイプ　VHF(174～221.995)</summary>
        public static VFO_FREQSTYLE BandFreq_23 = new VFO_FREQSTYLE(174, 221.995, 7, 2, 7);
        /// <summary>バンドタイプ　VHFアマ(222MHz～250.4MHz)</summary>
        public static VFO_FREQSTYLE BandFreq_24 = new VFO_FREQSTYLE(222, 250.4, 8, 1, 8);
        /// <summary>バンドタイプ　デジタル(250.4MHz～300MHz)</summary>
        public static VFO_FREQSTYLE BandFreq_25 = new VFO_FREQSTYLE(250.4, 300, 3, 0, 8);
        /// <summary>バンドタイプ　VHFアマ(300MHz～336MHz)</summary>
        public static VFO_FREQSTYLE BandFreq_26 = new VFO_FREQSTYLE(300, 336, 8, 1, 8);
        /// <summary>バンドタイプ　デジタル(336MHz～419.995MHz)</summary>
        public static VFO_FREQSTYLE BandFreq_27 = new VFO_FREQSTYLE(336, 419.995, 3, 0, 8);
        /// <summary>バンドタイプ　UHFアマ(420MHz～430MHz)</summary>
        public static VFO_FREQSTYLE BandFreq_28 = new VFO_FREQSTYLE(420, 430, 3, 0, 9);
        /// <summary>バンドタイプ　DCR1(430MHz～440MHz)</summary>
        public static VFO_FREQSTYLE BandFreq_29 = new VFO_FREQSTYLE(430, 440, 5, 0, 9);
        /// <summary>バンドタイプ　UHFアマ(440MHz～459.5MHz)</summary>
        public static VFO_FREQSTYLE BandFreq_30 = new VFO_FREQSTYLE(440, 459.5, 3, 0, 9);
        /// <summary>バンドタイプ　姫川DCR(459.5MHz～464.8MHz)</summary>
        public static VFO_FREQSTYLE BandFreq_31 = new VFO_FREQSTYLE(459.5, 464.8, 6, 2, 9);
        /// <summary>バンドタイプ　UHFアマ(464.8MHz～469.995MHz)</summary>
        public static VFO_FREQSTYLE BandFreq_32 = new VFO_FREQSTYLE(464.8, 469.995, 3, 0, 9);
        /// <summary>バンドタイプ　放送(470MHz～769.995MHz)</summary>
        public static VFO_FREQSTYLE BandFreq_33 = new VFO_FREQSTYLE(470, 769.995, 7, 2, 10);
        /// <summary>バンドタイプ　デジタル(770MHz～961MHz)</summary>
        public static VFO_FREQSTYLE BandFreq_34 = new VFO_FREQSTYLE(770, 961, 3, 0, 11);
        /// <summary>バンドタイプ　UHFアマ(961MHz～999.99MHz)</summary>
        public static VFO_FREQSTYLE BandFreq_35 = new VFO_FREQSTYLE(961, 999.99, 8, 2, 11);
        /// <summary>バンドタイプ　UHFアマ(1000MHz～1260MHz)</summary>
        public static VFO_FREQSTYLE BandFreq_36 = new VFO_FREQSTYLE(1000, 1260, 8, 2, 12);
        /// <summary>バンドタイプ　MCA(1260MHz～1299.99MHz)</summary>
        public static VFO_FREQSTYLE BandFreq_37 = new VFO_FREQSTYLE(1260, 1299.99, 5, 0, 12);
        /// <summary>    
        /// ワイド（5kHzステップ)<br/>
        /// VHF-Fと同様のバンド構成<br/>
        /// 定常的に使用されているのは88MHz~108MHz<br/>
        /// TV補完番組など用としては76MHz~90MHz（TV1ch~3ch）<br/>
        /// TV補完番組など用としては90MHz~108MHz（Tv4ch<br/>
        /// </summary>
        public static VFO_FREQSTYLE BandFreq_38 = new VFO_FREQSTYLE(76, 89.995, 8, 2, 3);
        /// <summary>    
        /// ワイド（5kHzステップ)<br/>
        /// VHF-Tと同様のバンド構成<br/>
        /// 定常的に使用されているのは88MHz~108MHz<br/>
        /// TV補完番組など用としては76MHz~90MHz（TV1ch~3ch）<br/>
        /// TV補完番組など用としては90MHz~108MHz（Tv4ch<br/>
        /// </summary>
        public static VFO_FREQSTYLE BandFreq_39 = new VFO_FREQSTYLE(90, 107.995, 7, 2, 4);

        /// <summary>バンドタイプ　MW※※ｽﾃｯﾌﾟが違う581MHz以上を使うと設定できないので修正が必要※特別ダメというわけではないので。</summary>
        public static VFO_FREQSTYLE BandFreq_40 = new VFO_FREQSTYLE(0.522, 1.8, 9, 1, 0);

        #endregion

        #region 受信機能タイプ定義

        /// <summary>報告用</summary>
        public static VFO_FREQSTYLE BandTypeFreq01 = new VFO_FREQSTYLE(0.1, 0.5, 0, 0, 1);
        /// <summary>	報告用</summary>
        public static VFO_FREQSTYLE BandTypeFreq02 = new VFO_FREQSTYLE(0.504, 1.795, 0, 0, 1);
        /// <summary>報告用</summary>
        public static VFO_FREQSTYLE BandTypeFreq03 = new VFO_FREQSTYLE(1.8, 29.995, 0, 0, 1);
        /// <summary>報告用</summary>
        public static VFO_FREQSTYLE BandTypeFreq04 = new VFO_FREQSTYLE(30, 75.995, 0, 0, 2);
        /// <summary>報告用</summary>
        public static VFO_FREQSTYLE BandTypeFreq05 = new VFO_FREQSTYLE(76, 136.995, 0, 0, 5);
        /// <summary>	報告用</summary>
        public static VFO_FREQSTYLE BandTypeFreqR01 = new VFO_FREQSTYLE(0.504, 1.795, 0, 0, 0);
        /// <summary>報告用</summary>
        public static VFO_FREQSTYLE BandTypeFreqR02 = new VFO_FREQSTYLE(76, 89.995, 0, 0, 3);
        /// <summary>報告用</summary>
        public static VFO_FREQSTYLE BandTypeFreqR03 = new VFO_FREQSTYLE(90, 136.995, 0, 0, 4);

        #endregion

        #region 現在使われているフィールド群

        /// <summary>一般的に使用される受信周波数情報（1.8～506.995MHz+L.MF+500kHzステップ9指定時）</summary>
        public static List<VFO_FREQSTYLE> FreqStyleList = new List<VFO_FREQSTYLE>
            {
                 BandFreq_01
                ,BandFreq_02
                ,BandFreq_03
                ,BandFreq_04
                ,BandFreq_05
                ,BandFreq_06
                ,BandFreq_07
                ,BandFreq_08
                ,BandFreq_09
                ,BandFreq_10
                ,BandFreq_11
                ,BandFreq_12
                ,BandFreq_13
                ,BandFreq_14
                ,BandFreq_15
                ,BandFreq_16
                ,BandFreq_17
                ,BandFreq_18
                ,BandFreq_19
                ,BandFreq_20
                ,BandFreq_21
                ,BandFreq_22
                ,BandFreq_23
                ,BandFreq_24
                ,BandFreq_25
                ,BandFreq_26
                ,BandFreq_27
                ,BandFreq_28
                ,BandFreq_29
                ,BandFreq_30
                ,BandFreq_31
                ,BandFreq_32
                ,BandFreq_33
                ,BandFreq_34
                ,BandFreq_35
                ,BandFreq_36
                ,BandFreq_37
            };

        /// <summary>周波数情報のリストのリスト</summary>
        public static List<List<VFO_FREQSTYLE>> VFOStyles = new List<List<VFO_FREQSTYLE>>();

        #region List1～Fまではリストに対応したNｺﾝﾎﾞN削除にBIND
        /// <summary>
        /// Becomes index 0 of VFOStyles. It is the only one of the thirteen grouped lists holding
        /// BandFreq_01, 02, 04, 05, 06 and 40. It has BandFreq_40 where FreqStyleList has
        /// BandFreq_03, so BandFreq_03 reaches VFOStyles only through VFOStyleListA at index 12.
        /// </summary>
        public static List<VFO_FREQSTYLE> VFOStyleList1 = new List<VFO_FREQSTYLE>
            {
                 BandFreq_01
                ,BandFreq_02
                ,BandFreq_40//581MHz以上を使うと設定できないので修正が必要※MWは別段問題ないが設定できないのはおかしい
                ,BandFreq_04
                ,BandFreq_05
                ,BandFreq_06
            };

        /// <summary>周波数情報　HR-F　LF,MF,HF</summary>
        public static List<VFO_FREQSTYLE> VFOStyleList2 = new List<VFO_FREQSTYLE>
            {
                BandFreq_07
                ,BandFreq_08
                ,BandFreq_09
                ,BandFreq_10
            };

        /// <summary>ワイド50MHz　76MHz～108MHz</summary>
        public static List<VFO_FREQSTYLE> VFOStyleList3 = new List<VFO_FREQSTYLE>
            {
                BandFreq_38
                ,BandFreq_39
                ,BandFreq_13
            };

        /// <summary>    
        /// VHF-I VHF-Aバンド　列挙　137MHz～174MHz<br/>
        /// VHF-I VHF-Aバンド　136MHz以上になるとARにするとスケルチなしになる。WARにするとスケルチありAR、WARの違いはﾉｲｽﾞ対策など<br/>
        /// 目視状態<br/>
        /// AR 137-142  *3 ｶﾞﾝﾏの一部 AREA1のDかつｶﾞﾝﾏ<br/>
        /// AR 142-144  *4 147-148.995 149-174 I緊急<br/>
        /// I緊急 144-145.995 176-177 上記党除く<br/>
        /// I緊急 146-147.995 176-177.995<br/>
        /// </summary>
        public static List<VFO_FREQSTYLE> VFOStyleList4 = new List<VFO_FREQSTYLE>
            {
                BandFreq_14
                ,BandFreq_15
                ,BandFreq_16
                ,BandFreq_17
                ,BandFreq_18
                ,BandFreq_19
                ,BandFreq_20
                ,BandFreq_21
                ,BandFreq_22
            };

        /// <summary>    
        /// VHF-I VHF-A　それ以外を含め目視<br/>
        /// B C D *1174-221.995 I緊急ｽﾃｯﾌﾟｽｷｯﾌﾟ 9kHz任意 *2222-250.4995 I緊急 250.5-299.995 ｽﾃｯﾌﾟｽｷｯﾌﾟ<br/>
        /// </summary>
        public static List<VFO_FREQSTYLE> VFOStyleList5 = new List<VFO_FREQSTYLE>
            {
                BandFreq_23
            };

        /// <summary>    
        /// VHF-FM GｺﾝﾎﾞN削除にBIND<br/>
        /// E F ﾌﾟﾛリステップ *3 156-157.45 300-336 ﾌﾟﾛ順番変更 *4 157.45-160.6 *5 160.6-160.975 AIR 160.975-161.5 ﾌﾟﾛ順番変更 161.5-162.9
        /// </summary>
        public static List<VFO_FREQSTYLE> VFOStyleList6 = new List<VFO_FREQSTYLE>
            {
                BandFreq_24
                ,BandFreq_25
                ,BandFreq_26
                ,BandFreq_27
            };

        /// <summary>    
        /// VHF-T HｺﾝﾎﾞN削除にBIND<br/>
        /// G H I *3 174-221.995 *2222-330.5 *4336-420 *5 330.5-419.995 420MHz-430MHz<br/>
        /// *4 425.995-429.995は1mだった 334以上流用？ 
        /// </summary>
        public static List<VFO_FREQSTYLE> VFOStyleList7 = new List<VFO_FREQSTYLE>
            {
                BandFreq_28
                ,BandFreq_29
                ,BandFreq_30
                ,BandFreq_31
                ,BandFreq_32
            };

        /// <summary>UHF-A UHF'ﾎﾟﾗ1ｺﾝﾎﾞN削除で残す</summary>
        public static List<VFO_FREQSTYLE> VFOStyleList8 = new List<VFO_FREQSTYLE>
            {
                BandFreq_33
            };

        /// <summary>UHF-F TVの1,3は46,56,76,106KHzのスケルチﾄｰﾝがでるため注意 UHF'ﾎﾟﾗ2、3ｺﾝﾎﾞN削除で残す</summary>
        public static List<VFO_FREQSTYLE> VFOStyleList9 = new List<VFO_FREQSTYLE>
            {
                BandFreq_34
                ,BandFreq_35
            };

        /// <summary>UHF-T UHF'ﾎﾟﾗ4,5ｺﾝﾎﾞN削除で残す</summary>
        public static List<VFO_FREQSTYLE> VFOStyleLista = new List<VFO_FREQSTYLE>
            {
                BandFreq_36
                ,BandFreq_37
            };

        /// <summary>LF,MF-A LF,MFﾎﾟﾗ1ｺﾝﾎﾞN削除で残す</summary>
        public static List<VFO_FREQSTYLE> VFOStyleListA = new List<VFO_FREQSTYLE>
            {
                BandFreq_03
            };
        /// <summary>WIDE-F WIDE'ﾎﾟﾗ1ｺﾝ削除で残す</summary>
        public static List<VFO_FREQSTYLE> VFOStyleListF = new List<VFO_FREQSTYLE>
            {
                BandFreq_11
            };

        /// <summary>WIDE-T WIDE'ﾎﾟﾗ2ｺﾝ削除で残す</summary>
        public static List<VFO_FREQSTYLE> VFOStyleListT = new List<VFO_FREQSTYLE>
            {
                BandFreq_12
            };
        #endregion
        #region 周波数帯表示　部品のコンボボックスに表示されている5種
        /// <summary>周波数バンド定義　通常受信</summary>
        public static List<VFO_FREQSTYLE> BandStyleListN = new List<VFO_FREQSTYLE>
                {
                    BandTypeFreq01
                    ,BandTypeFreq02
                    ,BandTypeFreq03
                    ,BandTypeFreq04
                    ,BandTypeFreq05
                };

        /// <summary>周波数バンド定義　ワイド受信</summary>
        public static List<VFO_FREQSTYLE> BandStyleListR = new List<VFO_FREQSTYLE>
                {
                    BandTypeFreqR01
                    ,BandTypeFreqR02
                    ,BandTypeFreqR03
                };
        #endregion

        #region グリッドにプロットしていく順番の定義
        //　1つ目のレコードから29MHzの本体のレコードが流れ続ける
        //なにやら、登録位置が違うと消されるみたいだ
        public static int[] VFORowIndex = new int[] { 12, 0, 1, 10, 11, 2, 3, 4, 5, 6, 7, 8, 9 };

        /// <summary>    
        /// グリッドに表示されるコラム列のタイトル<br/>
        /// 3列目にWIRE MASK FREQUENCYか変更時、この配列を変更しなければならない。 
        /// </summary>
        public static string[] ColCaption = new string[] { 
                          ""
                         ,Properties.Resources.Column1
                         ,Properties.Resources.Column2
                         ,Properties.Resources.Column3
                         ,Properties.Resources.Column4
                         ,Properties.Resources.Column5
                         ,Properties.Resources.Column6
                         ,Properties.Resources.Column7
                         ,Properties.Resources.Column8
                         ,Properties.Resources.Column9
                         ,Properties.Resources.Column10
                         ,Properties.Resources.Column11
                         ,Properties.Resources.Column12
                         ,Properties.Resources.Column13
                         ,Properties.Resources.Column14
                         ,Properties.Resources.Column15
                         ,Properties.Resources.Column16
                         ,Properties.Resources.Column17
                         ,Properties.Resources.Column18
                         ,Properties.Resources.Column19
                         ,Properties.Resources.Column20
                         ,Properties.Resources.Column21
                         ,Properties.Resources.Column22
                         ,Properties.Resources.Column23
                         ,Properties.Resources.Column24
                         ,Properties.Resources.Column25
                         ,Properties.Resources.Column26
        };

        /// <summary>ワイド解除用周波数プリセールリスト　放送ﾊﾞﾝﾄﾞにはない</summary>
        public static List<int> RadioWFMList = new List<int> {
           
             94
            ,95
            ,96
            ,97
            ,98
            ,99
            ,100
            ,101
            ,102
            ,103
            ,105
            ,107
            ,109
            ,111
            ,113
            
            ,117
            ,118
            ,119
            ,120
            ,121
            ,122
            ,123
            ,124
            ,126
            ,128
            ,130
            ,132
            ,134
            
            ,145
            ,146
            ,147
            ,148
            ,149
            ,150
            ,151
            ,152
            ,153
            ,154
            ,155
            ,156
            ,157
            ,158
            ,159
            ,160
            ,161
            ,162
            ,163
            ,164
            ,165
            ,166
            ,167
            ,168
            ,169
            ,170
            ,171
            
            ,177
            ,178
            ,179
            ,180
            ,181
            ,182
            ,183
            ,184
            ,185
            ,186
            ,187
            ,188
            ,189
            ,191
            ,192

            ,200
            ,201
            ,202
            ,203
            ,204
            ,205
            ,206
            ,207
            ,208
            ,209
            ,210
            ,211
            ,212
            ,213
            ,214
            ,215
            ,216
                        
            ,219
            ,223
            ,224
            ,225
            ,226
            ,227
            ,228
            ,229
            ,230
            ,232
            ,234
            ,236 
            ,238
            ,240 
            ,242
            ,244 

            ,249
            ,250
            ,251
            ,252
            ,253
            ,254
            ,255
            ,256
            ,257
            ,258
            ,259
            ,260
            ,262
            ,264
            ,265
            ,266
            ,268
            ,270
            ,273
        };

        #endregion

        #endregion

        #region その他

        #region モード記号

        /// <summary>operting mode</summary>
        public static string[] OPERATING_MODES = new string[] {
                                            "NFM"
                                             ,"AM"
                                             ,"WFM"
                                             ,"WFM-R"
                                             ,"AM-R"
                                         };

        /// <summary>トーンモード</summary>
        public static string[] TONE_MODES = new string[] {
                                              "OFF"
                                             ,"TSQ"
                                             ,"DCS"
                                             ,"RVTN"
                                             ,"JR FRQ"
                                             ,"PR FRQ"
                                         };

        /// <summary>CTCSS TONE FREQ</summary>
        public static string[] CTCSSS = new string[] {
                                              "67.0 Hz"
                                             ,"69.3 Hz"
                                             ,"71.9 Hz"
                                             ,"74.4 Hz"
                                             ,"77.0 Hz"
                                             ,"79.7 Hz"
                                             ,"82.5 Hz"
                                             ,"85.4 Hz"
                                             ,"88.5 Hz"
                                             ,"91.5 Hz"
                                             ,"94.8 Hz"
                                             ,"97.4 Hz"
                                             ,"100.0 Hz"
                                             ,"103.5 Hz"
                                             ,"107.2 Hz"
                                             ,"110.9 Hz"
                                             ,"114.8 Hz"
                                             ,"118.8 Hz"
                                             ,"123.0 Hz"
                                             ,"127.3 Hz"
                                             ,"131.8 Hz"
                                             ,"136.5 Hz"
                                             ,"141.3 Hz"
                                             ,"146.2 Hz"
                                             ,"151.4 Hz"
                                             ,"156.7 Hz"
                                             ,"159.8 Hz"
                                             ,"162.2 Hz"
                                             ,"165.5 Hz"
                                             ,"167.9 Hz"
                                             ,"171.3 Hz"
                                             ,"173.8 Hz"
                                             ,"177.3 Hz"
                                             ,"179.9 Hz"
                                             ,"183.5 Hz"
                                             ,"186.2 Hz"
                                             ,"189.9 Hz"
                                             ,"192.8 Hz"
                                             ,"196.6 Hz"
                                             ,"199.5 Hz"
                                             ,"203.5 Hz"
                                             ,"206.5 Hz"
                                             ,"210.7 Hz"
                                             ,"218.1 Hz"
                                             ,"225.7 Hz"
                                             ,"229.1 Hz"
                                             ,"233.6 Hz"
                                             ,"241.8 Hz"
                                             ,"250.3 Hz"
                                             ,"254.1 Hz"
                                         };

        /// <summary>DCS CODES</summary>
        public static string[] DCSS = new string[] {
                                              "023"
                                             ,"025"
                                             ,"026"
                                             ,"031"
                                             ,"032"
                                             ,"036"
                                             ,"043"
                                             ,"047"
                                             ,"051"
                                             ,"053"
                                             ,"054"
                                             ,"065"
                                             ,"071"
                                             ,"072"
                                             ,"073"
                                             ,"074"
                                             ,"114"
                                             ,"115"
                                             ,"116"
                                             ,"122"
                                             ,"125"
                                             ,"131"
                                             ,"132"
                                             ,"134"
                                             ,"143"
                                             ,"145"
                                             ,"152"
                                             ,"155"
                                             ,"156"
                                             ,"162"
                                             ,"165"
                                             ,"172"
                                             ,"174"
                                             ,"205"
                                             ,"212"
                                             ,"223"
                                             ,"225"
                                             ,"226"
                                             ,"243"
                                             ,"244"
                                             ,"245"
                                             ,"246"
                                             ,"251"
                                             ,"252"
                                             ,"255"
                                             ,"261"
                                             ,"263"
                                             ,"265"
                                             ,"266"
                                             ,"271"
                                             ,"274"
                                             ,"306"
                                             ,"311"
                                             ,"315"
                                             ,"325"
                                             ,"331"
                                             ,"332"
                                             ,"343"
                                             ,"346"
                                             ,"351"
                                             ,"356"
                                             ,"364"
                                             ,"365"
                                             ,"371"
                                             ,"411"
                                             ,"412"
                                             ,"413"
                                             ,"423"
                                             ,"431"
                                             ,"432"
                                             ,"445"
                                             ,"446"
                                             ,"452"
                                             ,"454"
                                             ,"455"
                                             ,"462"
                                             ,"464"
                                             ,"465"
                                             ,"466"
                                             ,"503"
                                             ,"506"
                                             ,"516"
                                             ,"523"
                                             ,"526"
                                             ,"532"
                                             ,"546"
                                             ,"565"
                                             ,"606"
                                             ,"612"
                                             ,"624"
                                             ,"627"
                                             ,"631"
                                             ,"632"
                                             ,"654"
                                             ,"662"
                                             ,"664"
                                             ,"703"
                                             ,"712"
                                             ,"723"
                                             ,"731"
                                             ,"732"
                                             ,"734"
                                             ,"743"
                                             ,"754"
                                         };

        /// <summary>ユーザーCTCSS</summary>
        public static string[] USER_CTCSSS = new string[] {
                                                   "300 Hz"
                                                  ,"400 Hz"
                                                  ,"500 Hz"
                                                  ,"600 Hz"
                                                  ,"700 Hz"
                                                  ,"800 Hz"
                                                  ,"900 Hz"
                                                  ,"1000 Hz"
                                                  ,"1100 Hz"
                                                  ,"1200 Hz"
                                                  ,"1300 Hz"
                                                  ,"1400 Hz"
                                                  ,"1500 Hz"
                                                  ,"1600 Hz"
                                                  ,"1700 Hz"
                                                  ,"1800 Hz"
                                                  ,"1900 Hz"
                                                  ,"2000 Hz"
                                                  ,"2100 Hz"
                                                  ,"2200 Hz"
                                                  ,"2300 Hz"
                                                  ,"2400 Hz"
                                                  ,"2500 Hz"
                                                  ,"2600 Hz"
                                                  ,"2700 Hz"
                                                  ,"2800 Hz"
                                                  ,"2900 Hz"
                                                  ,"3000 Hz"
                                         };

        /// <summary>スキップ</summary>
        public static string[] SKIPS = new string[] {
                                             "OFF"
                                            ,"SKIP"
                                            ,"ONLY"
                                         };

        /// <summary>ステップ　9kHzステップは一番最後へ変更</summary>
        public static string[] STEPS = new string[] {
                                             "5.0 KHz"
                                            ,"8.33 KHz"
                                            ,"10.0 KHz"
                                            ,"12.5 KHz"
                                            ,"15.0 KHz"
                                            ,"20.0 KHz"
                                            ,"25.0 KHz"
                                            ,"50.0 KHz"
                                            ,"100.0 KHz"
                                            ,"9.0 KHz" 
                                         };

        /// <summary>アラーム機能</summary>
        public static string[] BELLS = new string[] {
                                             "OFF"
                                             ,"ON"
                                             ,"USER1"
                                             ,"USER2"
                                             ,"USER3"
                                         };

        #endregion

        #region チャンネルの周波数情報の記述

        #region TV補完番組など用のリスト
        /// <summary>TV補完番組など用のリスト　レンジ指定</summary>
        //201011月時点情報
        public static string[] TV_FREQS = new string[] {
             "95.750"//  "90.000～95.999"
            ,"101.750"// "96.000～101.999"
            ,"107.750"// "102.000～108.000"
            ,"175.750"// "170.000～175.999"
            ,"181.750"// "176.000～181.999"
            ,"187.750"// "182.000～187.999"
            ,"193.750"// "188.000～193.999"
            ,"197.750"// "194.000～197.999"
            ,"203.750"// "198.000～203.999"
            ,"209.750"// "204.000～209.999"
            ,"215.750"// "210.000～215.999"
            ,"221.750"// "216.000～221.999"
            ,"475.750"// "470.000～475.999"
            ,"481.750"// "476.000～481.999"
            ,"487.750"// "482.000～487.999"
            ,"493.750"// "488.000～493.999"
            ,"499.750"// "494.000～499.999"
            ,"505.750"// "500.000～505.999"
            ,"511.750"// "506.000～511.999"
            ,"517.750"// "512.000～517.999"
            ,"523.750"// "518.000～523.999"
            ,"529.750"// "524.000～529.999"
            ,"535.750"// "530.000～535.999"
            ,"541.750"// "536.000～541.999"
            ,"547.750"// "542.000～547.999"
            ,"553.750"// "548.000～553.999"
            ,"559.750"// "554.000～559.999"
            ,"565.750"// "560.000～565.999"
            ,"571.750"// "566.000～571.999"
            ,"577.750"// "572.000～577.999"
            ,"583.750"// "578.000～583.999"
            ,"589.750"// "584.000～589.999"
            ,"595.750"// "590.000～595.999"
            ,"601.750"// "596.000～601.999"
            ,"607.750"// "602.000～607.999"
            ,"613.750"// "608.000～613.999"
            ,"619.750"// "614.000～619.999"
            ,"625.750"// "620.000～625.999"
            ,"631.750"// "626.000～631.999"
            ,"637.750"// "632.000～637.999"
            ,"643.750"// "638.000～643.999"
            ,"649.750"// "644.000～649.999"
            ,"655.750"// "650.000～655.999"
            ,"661.750"// "656.000～661.999"
            ,"667.750"// "662.000～667.999"
            ,"673.750"// "668.000～673.999"
            ,"679.750"// "674.000～679.999"
            ,"685.750"// "680.000～685.999"
            ,"691.750"// "686.000～691.999"
            ,"697.750"// "692.000～697.999"
            ,"703.750"// "698.000～703.999"
            ,"709.750"// "704.000～709.999"
            ,"715.750"// "710.000～715.999"
            ,"721.750"// "716.000～721.999"
            ,"727.750"// "722.000～727.999"
            ,"733.750"// "728.000～733.999"
            ,"739.750"// "734.000～739.999"
            ,"745.750"// "740.000～745.999"
            ,"751.750"// "746.000～751.999"
            ,"757.750"// "752.000～757.999"
            ,"763.750"// "758.000～763.999"
            ,"769.750"// "764.000～769.995"
        };
        #endregion

        #region JR用のリスト
        /// <summary>JR用のリスト　チャンネルの定義</summary>
        //201011月時点情報
        public static string[] JR_FREQS = new string[] {
             "352.5375"//0
            ,"336.0375"//1
            ,"352.5500"//2
            ,"336.0500"//3
            ,"352.5625"//4
            ,"336.0625"//5
            ,"352.5750"//6
            ,"336.0750"//7
            ,"352.5875"//8
            ,"336.0875"//9
            ,"352.6000"//10
            ,"336.1000"//11
            ,"352.6125"//12
            ,"336.1125"//13
            ,"352.6250"//14
            ,"336.1250"//15
            ,"414.4250"//16
            ,"414.5500"//17
            ,"415.2000"//18
        };
        #endregion

        #region VHF-I A 137 142からはチェック削除対象ﾘｽﾄ（外部機能からUSBデバイスで呼び出しても効かないはずなので見えているだけそして156-162.9は320チャンネル全埋めするキャラのチャンネル書き込みがある。効果はない）
        /// <summary>    
        /// VHF-I A 135 137 142からはチェック削除対象ﾘｽﾄ<br/>
        /// 配列になる理由はVHF-I AのMEMORYにこの周波数範囲のデータがないと<br/>
        /// AREA1のデータとして受け入れられないから動作が遅い<br/>
        /// </summary>
        public static string[] VHF_FREQS1 = new string[] {
             "156.050"
            ,"156.100"
            ,"156.150"
            ,"156.200"
            ,"156.250"
            ,"156.300"
            ,"156.350"
            ,"156.400"
            ,"156.450"
            ,"156.500"
            ,"156.550"
            ,"156.600"
            ,"156.650"
            ,"156.700"
            ,"156.750"
            ,"156.800"
            ,"156.850"
            ,"156.900"
            ,"156.950"
            ,"157.000"
            ,"157.050"
            ,"157.100"
            ,"157.150"
            ,"157.200"
            ,"157.250"
            ,"157.300"
            ,"157.350"
            ,"157.400"
            ,"156.025"
            ,"156.075"
            ,"156.125"
            ,"156.175"
            ,"156.225"
            ,"156.275"
            ,"156.325"
            ,"156.375"
            ,"156.425"
            ,"156.475"
            ,"156.525"
            ,"156.575"
            ,"156.625"
            ,"156.675"
            ,"156.725"
            ,"156.775"
            ,"156.825"
            ,"156.875"
            ,"156.925"
            ,"156.975"
            ,"157.025"
            ,"157.075"
            ,"157.125"
            ,"157.175"
            ,"157.225"
            ,"157.275"
            ,"157.325"
            ,"157.375"
            ,"157.425"
        };
        #endregion

        #region VHF-I A 160 162.9からはチェック削除対象ﾘｽﾄ
        /// <summary>    
        /// VHF-I A 135 137 142からはチェック削除対象ﾘｽﾄ<br/>
        /// 配列になる理由はVHF-I AのMEMORYにこの周波数範囲のデータがないと<br/>
        /// AREA1のデータとして受け入れられないから動作が遅い<br/>
        /// </summary>
        public static string[] VHF_FREQS2 = new string[] {
             "160.650"
            ,"160.700"
            ,"160.750"
            ,"160.800"
            ,"160.850"
            ,""
            ,"160.950"
            ,""
            ,""
            ,""
            ,""
            ,""
            ,""
            ,""
            ,""
            ,""
            ,""
            ,"161.500"
            ,"161.550"
            ,"161.600"
            ,"161.650"
            ,"161.700"
            ,"161.750"
            ,"161.800"
            ,"161.850"
            ,"161.900"
            ,"161.950"
            ,"162.000"
            ,"160.625"
            ,"160.675"
            ,"160.725"
            ,"160.775"
            ,"160.825"
            ,"160.875"
            ,"160.925"
            ,""
            ,""
            ,""
            ,""
            ,""
            ,""
            ,""
            ,""
            ,""
            ,""
            ,""
            ,"161.525"
            ,"161.575"
            ,"161.625"
            ,"161.675"
            ,"161.725"
            ,"161.775"
            ,"161.825"
            ,"161.875"
            ,"161.925"
            ,"161.975"
            ,"162.025"
        };
        #endregion

        #region FM放送　チャンネルの定義
        /// <summary>FM放送　チャンネルの定義</summary>
        //201011月時点情報
        public static string[] RADIO_FREQS = new string[] {
             "6.030"
            ,"6.160"
            ,"9.760"
            ,"11.965"
            ,"9.555"
            ,"9.660"
            ,"11.715"
            ,"11.955"
            ,"6.195"
            ,"9.410"
            ,"12.095"
            ,"15.310"
            ,"6.090"
            ,"9.790"
            ,"11.670"
            ,"15.195"
            ,"6.000"
            ,"6.075"
            ,"9.650"
            ,"9.735"
            ,"5.990"
            ,"9.575"
            ,"9.675"
            ,"17.780"
            ,"7.170"
            ,"7.270"
            ,"9.560"
            ,"11.690"
            ,"9.660"
            ,"11.625"
            ,"11.830"
            ,"15.235"
            ,"5.955"
            ,"6.020"
            ,"9.895"
            ,"11.655"
            ,"5.985"
            ,"6.105"
            ,"9.455"
            ,"11.860"
            ,"9.780"
            ,"11.630"
            ,"15.550"
            ,"21.655"
            ,"9.650"
            ,"11.880"
            ,"11.910"
            ,"15.290"
            ,"6.055"
            ,"7.315"
            ,"9.590"
            ,"9.925"
            ,"9.985"
            ,"6.065"
            ,"9.490"
            ,"15.240"
            ,"17.505"
            ,"6.120"
            ,"9.560"
            ,"11.755"
            ,"15.400"
            ,"5.920"
            ,"5.940"
            ,"7.200"
            ,"12.030"
            ,"7.465"
            ,"11.585"
            ,"15.615"
            ,"17.535"
            ,"6.045"
            ,"9.595"
            ,"11.620"
            ,"15.020"
            ,"7.190"
            ,"7.405"
            ,"9.785"
            ,"11.685"
            ,"6.135"
            ,"7.275"
            ,"9.570"
            ,"13.670"
            ,"6.165"
            ,"7.200"
            ,"9.750"
            ,"11.860"
            ,"5.995"
            ,"9.580"
            ,"9.660"
            ,"12.080"

            //以下日本列島
            ,"0.567"
            ,"0.747"
            ,"1.287"
            ,"1.440"
            ,"80.400"
            ,"82.500"
            ,"85.200"
            ,"95.750"
            ,"107.750"
            ,"181.750"
            ,"221.750"
            ,"499.750"
            ,"559.750"
            ,"607.750"
            
            ,"1.233"
            ,"80.000"
            ,"0.684"
            ,"76.100"
            ,"0.936"
            ,"82.800"
            ,"0.918"
            ,"80.400"
            ,"1.458"
            ,"81.800"
            ,"0.891"
            ,"1.089"
            ,"1.260"
            ,"77.100"
            ,"82.500"
            ,"95.750"
            ,"107.750"
            ,"181.750"
            ,"221.750"
            ,"589.750"
            ,"601.750"
            ,"1.116"
            ,"77.500"
            ,"1.098"
            ,"79.700"
            ,"0.738"
            ,"82.700"
            ,"1.107"
            ,"80.500"
            ,"0.864"
            ,"76.100"
            ,"0.594"
            ,"0.693"
            ,"0.765"
            ,"0.810"
            ,"0.954"
            ,"1.134"
            ,"1.197"
            ,"1.242"
            ,"1.422"
            ,"1.530"
            ,"76.100"
            ,"76.400"
            ,"77.100"
            ,"78.000"
            ,"78.600"
            ,"79.500"
            ,"80.000"
            ,"80.700"
            ,"81.300"
            ,"81.900"
            ,"82.500"
            ,"84.700"
            ,"85.100"
            ,"86.300"
            
            ,"95.750"
            ,"107.750"
            ,"175.750"
            ,"187.750"
            ,"197.750"
            ,"209.750"
            ,"221.750"
            ,"481.750"
            ,"493.750"
            ,"625.750"
            ,"649.750"
            ,"673.750"
            ,"685.750"
            
            ,"0.729"
            ,"0.909"
            ,"1.053"
            ,"1.332"
            ,"1.431"
            ,"77.800"
            ,"78.900"
            ,"79.500"
            ,"80.000"
            ,"80.700"
            ,"82.500"
            ,"95.750"
            ,"107.750"
            ,"181.750"
            ,"203.750"
            ,"215.750"
            ,"547.750"
            ,"607.750"
            ,"1.404"
            ,"76.100"
            ,"79.200"
            ,"0.558"
            ,"0.666"
            ,"0.828"
            ,"1.008"
            ,"1.143"
            ,"1.179"
            ,"1.314"
            ,"76.500"
            ,"80.200"
            ,"82.800"
            ,"85.100"
            ,"86.500"
            ,"88.100"
            ,"89.400"
            ,"89.900"
            
            ,"101.750"
            ,"175.750"
            ,"187.750"
            ,"197.750"
            ,"209.750"
            ,"221.750"
            ,"511.750"
            ,"613.750"
            
            ,"77.000"
            ,"1.431"
            ,"1.494"
            ,"76.800"
            ,"0.702"
            ,"1.071"
            ,"1.350"
            ,"78.200"
            ,"88.300"
            
            ,"107.750"
            ,"175.750"
            ,"193.750"
            ,"221.750"
            ,"583.750"
            ,"607.750"
            
            ,"1.431"
            ,"78.800"
            ,"0.900"
            ,"77.400"
            ,"1.458"
            ,"79.200"
            ,"1.449"
            ,"78.600"
            ,"1.116"
            ,"79.700"
            ,"1.269"
            ,"80.700"
            ,"0.900"
            ,"81.600"
            ,"0.612"
            ,"1.017"
            ,"1.278"
            ,"1.413"
            
            ,"76.100"
            ,"78.700"
            ,"80.700"
            ,"84.800"
            ,"95.750"
            ,"107.750"
            ,"175.750"
            ,"187.750"
            ,"203.750"
            ,"511.750"
            ,"619.750"
            ,"77.900"
            ,"1.233"
            ,"79.500"
            ,"1.098"
            ,"88.000"
            ,"0.936"
            ,"83.200"
            ,"1.197"
            ,"77.400"
            ,"1.107"
            ,"79.800"
            ,"0.738"
            ,"0.864"
            ,"87.300"
        };
        #endregion

        #region FM放送　各国の指定
        /// <summary>FM放送　各国の指定</summary>
        public static string[] RADIO_NAMES = new string[] {
             "VOA"//"アメリカ"
            ,"VOA"//"アメリカ"
            ,"VOA"//"アメリカ"
            ,"VOA"//"アメリカ"
            ,"CANADA"//"カナダ"
            ,"CANADA"//"カナダ"
            ,"CANADA"//"カナダ"
            ,"CANADA"//"カナダ"
            ,"BBC"//"イギリス"
            ,"BBC"//"イギリス"
            ,"BBC"//"イギリス"
            ,"BBC"//"イギリス"
            ,"FRANCE"//"フランス"
            ,"FRANCE"//"フランス"
            ,"FRANCE"//"フランス"
            ,"FRANCE"//"フランス"
            ,"DW"//"ドイツ"
            ,"DW"//"ドイツ"
            ,"DW"//"ドイツ"
            ,"DW"//"ドイツ"
            ,"ITALY"//"イタリア"
            ,"ITALY"//"イタリア"
            ,"ITALY"//"イタリア"
            ,"ITALY"//"イタリア"
            ,"TURKEY"//"トルコ"
            ,"TURKEY"//"トルコ"
            ,"TURKEY"//"トルコ"
            ,"TURKEY"//"トルコ"
            ,"VATICAN"//"バチカン"
            ,"VATICAN"//"バチカン"
            ,"VATICAN"//"バチカン"
            ,"VATICAN"//"バチカン"
            ,"NEDRLAND"//"オランダ"
            ,"NEDRLAND"//"オランダ"
            ,"NEDRLAND"//"オランダ"
            ,"NEDRLAND"//"オランダ"
            ,"CZECH"//"チェコ"
            ,"CZECH"//"チェコ"
            ,"CZECH"//"チェコ"
            ,"CZECH"//"チェコ"
            ,"PORTUGAL"//"ポルトガル"
            ,"PORTUGAL"//"ポルトガル"
            ,"PORTUGAL"//"ポルトガル"
            ,"PORTUGAL"//"ポルトガル"
            ,"SPAIN"//"スペイン"
            ,"SPAIN"//"スペイン"
            ,"SPAIN"//"スペイン"
            ,"SPAIN"//"スペイン"
            ,"NIKKEI"//"日本(日経）"
            ,"NORWAY"//"ノルウェー"
            ,"NORWAY"//"ノルウェー"
            ,"NORWAY"//"ノルウェー"
            ,"NORWAY"//"ノルウェー"
            ,"SWEDEN"//"スウェーデン"
            ,"SWEDEN"//"スウェーデン"
            ,"SWEDEN"//"スウェーデン"
            ,"SWEDEN"//"スウェーデン"
            ,"FINLAND"//"フィンランド"
            ,"FINLAND"//"フィンランド"
            ,"FINLAND"//"フィンランド"
            ,"FINLAND"//"フィンランド"
            ,"RUSSIA"//"ロシア"
            ,"RUSSIA"//"ロシア"
            ,"RUSSIA"//"ロシア"
            ,"RUSSIA"//"ロシア"
            ,"ISRAEL"//"イスラエル"
            ,"ISRAEL"//"イスラエル"
            ,"ISRAEL"//"イスラエル"
            ,"ISRAEL"//"イスラエル"
            ,"INDIA"//"インド"
            ,"INDIA"//"インド"
            ,"INDIA"//"インド"
            ,"INDIA"//"インド"
            ,"CHINA"//"中国"
            ,"CHINA"//"中国"
            ,"CHINA"//"中国"
            ,"CHINA"//"中国"
            ,"KOREA"//"韓国"
            ,"KOREA"//"韓国"
            ,"KOREA"//"韓国"
            ,"KOREA"//"韓国"
            ,"JAPAN"//"日本"
            ,"JAPAN"//"日本"
            ,"JAPAN"//"日本"
            ,"JAPAN"//"日本"
            ,"AUSTRALI"//"ｵｰｽﾄﾗﾘｱ"
             , "AUSTRALI"//"ｵｰｽﾄﾗﾘｱ"
            ,"AUSTRALI"//"ｵｰｽﾄﾗﾘｱ"
            ,"AUSTRALI"//"ｵｰｽﾄﾗﾘｱ"
            
            ,"NHK-1"//"北海道"
            ,"NHK-2"//"北海道"
            ,"HBC"//"北海道"
            ,"STV"//"北海道"
            ,"AIR-G"//"北海道"
            ,"ﾉｰｽｳｪｰﾌﾞ"//"北海道"
            ,"NHKｻｯﾎﾟﾛ"//"北海道"
            ,"TV-1CH"//"北海道"
            ,"TV-3CH"//"北海道"
            ,"TV-5CH"//"北海道"
            ,"TV-12CH"//"北海道"
            ,"TV-17CH"//"北海道"
            ,"TV-27CH"//"北海道"
            ,"TV-35CH"//"北海道"
            
            ,"RAB"//"東北"
            ,"AFB"//"東北"
            ,"IBC"//"東北"
            ,"FMI"//"東北"
            ,"ABS"//"東北"
            ,"AFM"//"東北"
            ,"YBC"//"東北"
            ,"BOY-FM"//"東北"
            ,"RFC"//"東北"
            ,"FMF"//"東北"
            ,"NHK-1"//"東北"
            ,"NHK-2"//"東北"
            ,"TBC"//"東北"
            ,"DATE-FM"//"東北"
            ,"NHKｾﾝﾀﾞｲ"//"東北"
            ,"TV-1CH"//"東北"
            ,"TV-3CH"//"東北"
            ,"TV-5CH"//"東北"
            ,"TV-12CH"//"東北"
            ,"TV-32CH"//"東北"
            ,"TV-34CH"//"東北"
            
            ,"BSN"//"信越"
            ,"FMﾆｲｶﾞﾀ"//"信越"
            ,"SBC"//"信越"
            ,"FMﾅｶﾞﾉ"//"信越"
            
            ,"KNB"//"北陸"
            ,"FMﾄﾔﾏ"//"北陸"
            ,"MRO"//"北陸"
            ,"FMｲｼｶﾜ"//"北陸"
            ,"FBC"//"北陸"
            ,"FMﾌｸｲ"//"北陸"
            ,"NHK-1"//"関東"
            ,"NHK-2"//"関東"
            ,"YBS"//"関東"
            ,"AFN"//"関東"
            ,"TBS"//"関東"
            ,"ﾌﾞﾝｶﾎｳｿｳ"//"関東"
            ,"IBS"//"関東"
            ,"ﾆﾂﾎﾟﾝﾎｳｿｳ"//"関東"
            ,"ﾗｼﾞｵﾆﾂﾎﾟﾝ"//"関東"
            ,"CRT"//"関東"
            ,"ｲﾝﾀｰFM"//"関東"
            ,"R-BERY"//"関東"
            ,"ﾎｳｿｳﾀﾞｲｶﾞｸ"//"関東"
            ,"BAY-FM"//"関東"
            ,"FM-FUJI"//"関東"
            ,"NACK-5"//"関東"
            ,"ﾄｳｷｮｳFM"//"関東"
            ,"NHKﾁﾊﾞ"//"関東"
            ,"J-WAVE"//"関東"
            ,"NHKﾖｺﾊﾏ"//"関東"
            ,"NHK-TY"//"関東"
            ,"FMﾖｺﾊﾏ"//"関東"
            ,"NHKｻｲﾀﾏ"//"関東"
            ,"FMｸﾞﾝﾏ"//"関東"
            ,"TV-1CH"//"関東"
            ,"TV-3CH"//"関東"
            ,"TV-4CH"//"関東"
            ,"TV-6CH"//"関東"
            ,"TV-8CH"//"関東"
            ,"TV-10CH"//"関東"
            ,"TV-12CH"//"関東"
            ,"TV-14CH"//"関東"
            ,"TV-16CH"//"関東"
            ,"TV-38CH"//"関東"
            ,"TV-42CH"//"関東"
            ,"TV-46CH"//"関東"
            ,"TV-48CH"//"関東"
            
            ,"NHK-1"//"東海"
            ,"NHK-2"//"東海"
            ,"CBC"//"東海"
            ,"ﾄｳｶｲﾗｼﾞｵ"//"東海"
            ,"ｷﾞﾌﾗｼﾞｵ"//"東海"
            ,"ZIP-FM"//"東海"
            ,"FMﾐｴ"//"東海"
            ,"RADIOI"//"東海"
            ,"RAD-80"//"東海"
            ,"FMｱｲﾁ"//"東海"
            ,"NHKﾅｺﾞﾔ"//"東海"
            ,"TV-1CH"//"東海"
            ,"TV-3CH"//"東海"
            ,"TV-5CH"//"東海"
            ,"TV-9CH"//"東海"
            ,"TV-11CH"//"東海"
            ,"TV-25CH"//"東海"
            ,"TV-35CH"//"東海"
            ,"SBS"//"東海"
            ,"FM-HAR"//"東海"
            ,"K-MIX"//"東海"
            
            ,"AM-KOB"//"近畿"
            ,"NHK-1"//"近畿"
            ,"NHK-2"//"近畿"
            ,"ABC"//"近畿"
            ,"KBS"//"近畿"
            ,"MBS"//"近畿"
            ,"OBC"//"近畿"
            ,"FM-CCL"//"近畿"
            ,"FM-802"//"近畿"
            ,"NHKｷｮｳﾄ"//"近畿"
            ,"FMｵｵｻｶ"//"近畿"
            ,"NHKｺｳﾍﾞ"//"近畿"
            ,"NHKｵｵｻｶ"//"近畿"
            ,"Aｽﾃｰｼｮﾝ"//"近畿"
            ,"KIS-FM"//"近畿"
            ,"TV-2CH"//"近畿"
            ,"TV-4CH"//"近畿"
            ,"TV-6CH"//"近畿"
            ,"TV-8CH"//"近畿"
            ,"TV-10CH"//"近畿"
            ,"TV-12CH"//"近畿"
            ,"TV-19CH"//"近畿"
            ,"TV-36CH"//"近畿"
            
            ,"ERADIO"//"近畿"
            ,"WBS"//"近畿"
            ,"RSK"//"中国"
            ,"FMｵｶﾔﾏ"//"中国"
            ,"NHK-2"//"中国"
            ,"NHK-1"//"中国"
            ,"RCC"//"中国"
            ,"HFM"//"中国"
            ,"NHKﾋﾛｼﾏ"//"中国"
            ,"TV-3CH"//"中国"
            ,"TV-4CH"//"中国"
            ,"TV-7CH"//"中国"
            ,"TV-12CH"//"中国"
            ,"TV-31CH"//"中国"
            ,"TV-35CH"//"中国"
            ,"BSS"//"中国"
            ,"V-AIR"//"中国"
            
            ,"BSS"//"中国"
            ,"V-AIR"//"中国"
            ,"KRY"//"中国"
            ,"FMﾔﾏｸﾞﾁ"//"中国"
            ,"RNC"//"四国"
            ,"FMｶｶﾞﾜ"//"四国"
            ,"RNB"//"四国"
            ,"FM-EHM"//"四国"
            ,"JRT"//"四国"
            ,"FM-TKS"//"四国"
            ,"RKC"//"四国"
            ,"FM-KCH"//"四国"
            
            ,"NHK-1"//"九州"
            ,"NHK-2"//"九州"
            ,"RKB"//"九州"
            ,"KBC"//"九州"
            ,"LOVEFM"//"九州"
            ,"CRS-FM"//"九州"
            ,"FMﾌｸｵｶ"//"九州"
            ,"NHKﾌｸｵｶ"//"九州"
            ,"TV-1CH"//"九州"
            ,"TV-3CH"//"九州"
            ,"TV-4CH"//"九州"
            ,"TV-6CH"//"九州"
            ,"TV-9CH"//"九州"
            ,"TV-19CH"//"九州"
            ,"TV-37CH"//"九州"
            
            ,"FMｻｶﾞ"//"九州"
            ,"NBC"//"九州"
            ,"SMILE"//"九州"
            ,"OBS"//"九州"
            ,"FMｵｵｲﾀ"//"九州"
            ,"MRT"//"九州"
            ,"JOY-FM"//"九州"
            ,"RKK"//"九州"
            ,"FMK"//"九州"
            ,"MBC"//"九州"
            ,"MYUFM"//"九州"
            ,"RBC"//"沖縄"
            ,"ROK"//"沖縄"
            ,"FMｵｷﾅﾜ"//"沖縄"
        };
        #endregion

        #region FM放送　エリアの指定
        /// <summary>FM放送　各国のエリアの指定</summary>
        public static string[] RADIO_AREAS = new string[] {
             "アメリカ"
            ,"アメリカ"
            ,"アメリカ"
            ,"アメリカ"
            ,"カナダ"
            ,"カナダ"
            ,"カナダ"
            ,"カナダ"
            ,"イギリス"
            ,"イギリス"
            ,"イギリス"
            ,"イギリス"
            ,"フランス"
            ,"フランス"
            ,"フランス"
            ,"フランス"
            ,"ドイツ"
            ,"ドイツ"
            ,"ドイツ"
            ,"ドイツ"
            ,"イタリア"
            ,"イタリア"
            ,"イタリア"
            ,"イタリア"
            ,"トルコ"
            ,"トルコ"
            ,"トルコ"
            ,"トルコ"
            ,"バチカン"
            ,"バチカン"
            ,"バチカン"
            ,"バチカン"
            ,"オランダ"
            ,"オランダ"
            ,"オランダ"
            ,"オランダ"
            ,"チェコ"
            ,"チェコ"
            ,"チェコ"
            ,"チェコ"
            ,"ポルトガル"
            ,"ポルトガル"
            ,"ポルトガル"
            ,"ポルトガル"
            ,"スペイン"
            ,"スペイン"
            ,"スペイン"
            ,"スペイン"
            ,"日本(日経）"
            ,"ノルウェー"
            ,"ノルウェー"
            ,"ノルウェー"
            ,"ノルウェー"
            ,"スウェーデン"
            ,"スウェーデン"
            ,"スウェーデン"
            ,"スウェーデン"
            ,"フィンランド"
            ,"フィンランド"
            ,"フィンランド"
            ,"フィンランド"
            ,"ロシア"
            ,"ロシア"
            ,"ロシア"
            ,"ロシア"
            ,"イスラエル"
            ,"イスラエル"
            ,"イスラエル"
            ,"イスラエル"
            ,"インド"
            ,"インド"
            ,"インド"
            ,"インド"
            ,"中国"
            ,"中国"
            ,"中国"
            ,"中国"
            ,"韓国"
            ,"韓国"
            ,"韓国"
            ,"韓国"
            ,"日本"
            ,"日本"
            ,"日本"
            ,"日本"
            ,"ｵｰｽﾄﾗﾘｱ"
            ,"ｵｰｽﾄﾗﾘｱ"
            ,"ｵｰｽﾄﾗﾘｱ"
            ,"ｵｰｽﾄﾗﾘｱ"
            
            ,"北海道"
            ,"北海道"
            ,"北海道"
            ,"北海道"
            ,"北海道"
            ,"北海道"
            ,"北海道"
            ,"北海道"
            ,"北海道"
            ,"北海道"
            ,"北海道"
            ,"北海道"
            ,"北海道"
            ,"北海道"
            
            ,"東北"
            ,"東北"
            ,"東北"
            ,"東北"
            ,"東北"
            ,"東北"
            ,"東北"
            ,"東北"
            ,"東北"
            ,"東北"
            ,"東北"
            ,"東北"
            ,"東北"
            ,"東北"
            ,"東北"
            ,"東北"
            ,"東北"
            ,"東北"
            ,"東北"
            ,"東北"
            ,"東北"
            
            ,"信越"
            ,"信越"
            ,"信越"
            ,"信越"
            
            ,"北陸"
            ,"北陸"
            ,"北陸"
            ,"北陸"
            ,"北陸"
            ,"北陸"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            ,"関東"
            
            ,"東海"
            ,"東海"
            ,"東海"
            ,"東海"
            ,"東海"
            ,"東海"
            ,"東海"
            ,"東海"
            ,"東海"
            ,"東海"
            ,"東海"
            ,"東海"
            ,"東海"
            ,"東海"
            ,"東海"
            ,"東海"
            ,"東海"
            ,"東海"
            ,"東海"
            ,"東海"
            ,"東海"
            
            ,"近畿"
            ,"近畿"
            ,"近畿"
            ,"近畿"
            ,"近畿"
            ,"近畿"
            ,"近畿"
            ,"近畿"
            ,"近畿"
            ,"近畿"
            ,"近畿"
            ,"近畿"
            ,"近畿"
            ,"近畿"
            ,"近畿"
            ,"近畿"
            ,"近畿"
            ,"近畿"
            ,"近畿"
            ,"近畿"
            ,"近畿"
            ,"近畿"
            ,"近畿"
            ,"近畿"
            ,"近畿"
            
            ,"中国"
            ,"中国"
            ,"中国"
            ,"中国"
            ,"中国"
            ,"中国"
            ,"中国"
            ,"中国"
            ,"中国"
            ,"中国"
            ,"中国"
            ,"中国"
            ,"中国"
            ,"中国"
            ,"中国"
            ,"中国"
            ,"中国"
            ,"中国"
            ,"中国"
            
            ,"四国"
            ,"四国"
            ,"四国"
            ,"四国"
            ,"四国"
            ,"四国"
            ,"四国"
            ,"四国"
            
            ,"九州"
            ,"九州"
            ,"九州"
            ,"九州"
            ,"九州"
            ,"九州"
            ,"九州"
            ,"九州"
            ,"九州"
            ,"九州"
            ,"九州"
            ,"九州"
            ,"九州"
            ,"九州"
            ,"九州"
            
            ,"九州"
            ,"九州"
            ,"九州"
            ,"九州"
            ,"九州"
            ,"九州"
            ,"九州"
            ,"九州"
            ,"九州"
            ,"九州"
            ,"九州"
            ,"沖縄"
            ,"沖縄"
            ,"沖縄"
        };
        #endregion

        #region 特定の周波数のデータ　AIR・省庁　国のデータ
        /// <summary>特定の周波数のデータ AIR・省庁　国には書くリストがない</summary>
        public static string[] SPECIAL_FREQS = new string[] {
                                           "422.0500"
                                         , "422.0625"
                                         , "422.0750"
                                         , "422.0875"
                                         , "422.1000"
                                         , "422.1125"
                                         , "422.1250"
                                         , "422.1375"
                                         , "422.1500"
                                         , "422.1625"
                                         , "422.1750"
                                         , "422.2000"
                                         , "422.2125"
                                         , "422.2250"
                                         , "422.2375"
                                         , "422.2500"
                                         , "422.2625"
                                         , "422.2750"
                                         , "422.2875"
                                         , "422.3000"
        };
        #endregion

        #region WIRE MASK FREQUENCY
        /// <summary>WIRE MASK FREQUENCY マスク2つ目</summary>
        public static string[] WIREMASK1_FREQS = new string[] {
                                             "779.125"
                                             ,"779.250"
                                             ,"779.375"
                                             ,"779.500"
                                             ,"779.625"
                                             ,"779.750"
                                             ,"779.875"
                                             ,"780.000"
                                             ,"780.125"
                                             ,"780.250"
                                             ,"780.375"
                                             ,"780.500"
                                             ,"780.625"
                                             ,"780.750"
                                             ,"780.875"
                                             ,"781.000"
                                             ,"781.125"
                                             ,"781.250"
                                             ,"781.375"
                                             ,"781.500"
                                             ,"781.625"
                                             ,"781.750"
                                             ,"781.875"
                                             ,"782.000"
                                             ,"782.125"
                                             ,"782.250"
                                             ,"782.375"
                                             ,"782.500"
                                             ,"782.625"
                                             ,"782.750"
                                             ,"782.875"
                                             ,"783.000"
                                             ,"783.125"
                                             ,"783.250"
                                             ,"783.375"
                                             ,"783.500"
                                             ,"783.625"
                                             ,"783.750"
                                             ,"783.875"
                                             ,"784.000"
                                             ,"784.125"
                                             ,"784.250"
                                             ,"784.375"
                                             ,"784.500"
                                             ,"784.625"
                                             ,"784.750"
                                             ,"784.875"
                                             ,"785.000"
                                             ,"785.125"
                                             ,"785.250"
                                             ,"785.375"
                                             ,"785.500"
                                             ,"785.625"
                                             ,"785.750"
                                             ,"785.875"
                                             ,"786.000"
                                             ,"786.125"
                                             ,"786.250"
                                             ,"786.375"
                                             ,"786.500"
                                             ,"786.625"
                                             ,"786.750"
                                             ,"786.875"
                                             ,"787.000"
                                             ,"787.125"
                                             ,"787.250"
                                             ,"787.375"
                                             ,"787.500"
                                             ,"787.625"
                                             ,"787.750"
                                             ,"787.875"
                                             ,"797.125"
                                             ,"797.250"
                                             ,"797.375"
                                             ,"797.500"
                                             ,"797.625"
                                             ,"797.750"
                                             ,"797.875"
                                             ,"798.000"
                                             ,"798.125"
                                             ,"798.250"
                                             ,"798.375"
                                             ,"798.500"
                                             ,"798.625"
                                             ,"798.750"
                                             ,"798.875"
                                             ,"799.000"
                                             ,"799.125"
                                             ,"799.250"
                                             ,"799.375"
                                             ,"799.500"
                                             ,"799.625"
                                             ,"799.750"
                                             ,"799.875"
                                             ,"800.000"
                                             ,"800.125"
                                             ,"800.250"
                                             ,"800.375"
                                             ,"800.500"
                                             ,"800.625"
                                             ,"800.750"
                                             ,"800.875"
                                             ,"801.000"
                                             ,"801.125"
                                             ,"801.250"
                                             ,"801.375"
                                             ,"801.500"
                                             ,"801.625"
                                             ,"801.750"
                                             ,"801.875"
                                             ,"802.000"
                                             ,"802.125"
                                             ,"802.250"
                                             ,"802.375"
                                             ,"802.500"
                                             ,"802.625"
                                             ,"802.750"
                                             ,"802.875"
                                             ,"803.000"
                                             ,"803.125"
                                             ,"803.250"
                                             ,"803.375"
                                             ,"803.500"
                                             ,"803.625"
                                             ,"803.750"
                                             ,"803.875"
                                             ,"804.000"
                                             ,"804.125"
                                             ,"804.250"
                                             ,"804.375"
                                             ,"804.500"
                                             ,"804.625"
                                             ,"804.750"
                                             ,"804.875"
                                             ,"805.000"
                                             ,"805.125"
                                             ,"805.250"
                                             ,"805.375"
                                             ,"805.500"
                                             ,"805.625"
                                             ,"805.750"
                                             ,"805.875"
                                             ,"806.125"
                                             ,"806.250"
                                             ,"806.375"
                                             ,"806.500"
                                             ,"806.625"
                                             ,"806.750"
                                             ,"806.875"
                                             ,"807.000"
                                             ,"807.125"
                                             ,"807.250"
                                             ,"807.375"
                                             ,"807.500"
                                             ,"807.625"
                                             ,"807.750"
                                             ,"807.875"
                                             ,"808.000"
                                             ,"808.125"
                                             ,"808.250"
                                             ,"808.375"
                                             ,"808.500"
                                             ,"808.625"
                                             ,"808.750"
                                             ,"808.875"
                                             ,"809.000"
                                             ,"809.125"
                                             ,"809.250"
                                             ,"809.375"
                                             ,"809.500"
                                             ,"809.625"
                                             ,"809.750"
        };

        /// <summary>WIRE MASK FREQUENCY マスク１つ目</summary>
        public static string[] WIREMASK2_FREQS = new string[] {
                                             "322.025"
                                            ,"322.050"
                                            ,"322.075"
                                            ,"322.100"
                                            ,"322.125"
                                            ,"322.150"
                                            ,"322.250"
                                            ,"322.275"
                                            ,"322.300"
                                            ,"322.325"
                                            ,"322.350"
                                            ,"322.375"
                                            ,"322.400"
        };
        #endregion

        #region KYUKYU_BASEFREQ 救急
        /// <summary>KYUKYU_BASEFREQ 救急</summary>
        public static string[] KYUKYU_BASEFREQS = new string[] {
                                           "146.040"
                                         , "146.080"
                                         , "146.760"
                                         , "146.780"
                                         , "146.800"
                                         , "146.820"
                                         , "146.840"
                                         , "146.860"
                                         , "146.880"
                                         , "147.400"
                                         , "147.420"
                                         , "147.440"
                                         , "147.460"
                                         , "147.480"
                                         , "147.500"
                                         , "147.740"
                                         , "147.760"
                                         , "147.780"
                                         , "152.030"
                                         , "153.110"
        };
        #endregion

        #region KYUKYU_MOVEFREQ 救急
        /// <summary>KYUKYU_MOVEFREQ 救急</summary>
        public static string[] KYUKYU_MOVEFREQS = new string[] {
                                           "142.040"
                                           ,"142.080"
                                           ,"142.760"
                                           ,"142.780"
                                           ,"142.800"
                                           ,"142.820"
                                           ,"142.840"
                                           ,"142.860"
                                           ,"142.880"
                                           ,"143.400"
                                           ,"143.420"
                                           ,"143.440"
                                           ,"143.460"
                                           ,"143.480"
                                           ,"143.500"
                                           ,"143.740"
                                           ,"143.760"
                                           ,"143.780"
                                           ,"148.030"
                                           ,"149.110"
        };

        #endregion

        #region SHOUBOU_FREQ 消防
        /// <summary>SHOUBOU_FREQ 消防</summary>
        public static string[] SHOUBOU_FREQS = new string[] {
                                           "148.010"
                                         ,"149.130"
                                         ,"149.150"
                                         ,"149.610"
                                         ,"149.630"
                                         ,"149.710"
                                         ,"149.730"
                                         ,"149.750"
                                         ,"150.070"
                                         ,"150.170"
                                         ,"150.190"
                                         ,"150.270"
                                         ,"150.290"
                                         ,"150.310"
                                         ,"150.330"
                                         ,"150.350"
                                         ,"150.450"
                                         ,"150.470"
                                         ,"150.750"
                                         ,"151.110"
                                         ,"151.150"
                                         ,"151.190"
                                         ,"151.210"
                                         ,"151.230"
                                         ,"151.270"
                                         ,"151.310"
                                         ,"151.430"
                                         ,"151.550"
                                         ,"151.570"
                                         ,"151.590"
                                         ,"151.630"
                                         ,"151.670"
                                         ,"151.690"
                                         ,"151.710"
                                         ,"151.750"
                                         ,"151.810"
                                         ,"152.010"
                                         ,"152.070"
                                         ,"152.090"
                                         ,"152.230"
                                         ,"152.270"
                                         ,"152.570"
                                         ,"152.790"
                                         ,"153.310"
                                         ,"153.430"
                                         ,"153.510"
                                         ,"153.550"
                                         ,"153.590"
                                         ,"153.710"
                                         ,"153.750"
                                         ,"153.830"
                                         ,"153.850"
                                         ,"153.870"
                                         ,"154.070"
                                         ,"154.190"
                                         ,"154.290"
                                         ,"154.310"
                                         ,"150.730"
                                         ,"148.750"
                                         ,"154.150"
                                         ,"148.210"
                                         ,"148.290"
                                         ,"149.690"
                                         ,"152.770"
                                         ,"152.810"
                                         ,"153.010"
                                         ,"153.530"
                                         ,"153.350"
                                         ,"466.3500"
                                         ,"466.3625"
                                         ,"466.3750"
                                         ,"466.3875"
                                         ,"466.4000"
                                         ,"466.4125"
                                         ,"466.4250"
                                         ,"466.4375"
                                         ,"466.4500"
                                         ,"466.4625"
                                         ,"466.4750"
                                         ,"466.4875"
                                         ,"466.5000"
                                         ,"466.5125"
                                         ,"466.5250"
                                         ,"466.5375"
                                         ,"466.5500"
        };
        #endregion
        #endregion

        #endregion

        #endregion

        #region 静的コンストラクタ
        /// <summary>
        /// 周波数情報のリストのリストを組み立てる
        /// </summary>
        static CommonTool()
        {
            // Every static field initializer has already run, in textual order, before this body
            // starts, so each VFOStyleList field is filled by the time it is added. VFOStyles then
            // holds exactly these thirteen lists. The Add order below, not the declaration order,
            // fixes each list's index. FreqStyleList, BandStyleListN and BandStyleListR are not
            // added.
            VFOStyles.Clear();
            // List<T> is a reference type, so VFOStyles stores these same list objects, not
            // copies. A later Add or Remove on VFOStyleList1 is therefore seen through
            // VFOStyles[0], and the same holds for every other entry.
            VFOStyles.Add(VFOStyleList1);
            VFOStyles.Add(VFOStyleList2);
            VFOStyles.Add(VFOStyleList3);
            VFOStyles.Add(VFOStyleList4);
            VFOStyles.Add(VFOStyleList5);
            VFOStyles.Add(VFOStyleList6);
            VFOStyles.Add(VFOStyleList7);
            VFOStyles.Add(VFOStyleList8);
            VFOStyles.Add(VFOStyleList9);
            // VFOStyleLista, with a lower-case a, goes in at index 9. It is a different field from
            // VFOStyleListA, which is added last.
            VFOStyles.Add(VFOStyleLista);
            // VFOStyleListF takes index 10 and VFOStyleListT takes index 11, although both are
            // declared after VFOStyleListA.
            VFOStyles.Add(VFOStyleListF);
            VFOStyles.Add(VFOStyleListT);
            // VFOStyleListA lands at index 12, the highest. VFORowIndex holds thirteen values
            // covering 0 to 12 once each, and its first value is 12.
            VFOStyles.Add(VFOStyleListA);
        }
        #endregion

        #region メソッド

        #region グリッドの寸法取得

        #region GridVR160.ColStart
        /// <summary>
        ///  名称がdgv_PopularからはColStart=1<br/>
        ///  名称がdgv_Popular以外は=0<br/>
        /// </summary>
        /// <param name="wrkGrid">作業中のグリッド</param>
        /// <returns>ColStart</returns>
        public static int GetColStart(GridVR160 wrkGrid)
        {
            // Stays 0 for every grid except the one whose Name matches below.
            int colStart = 0;

            // The literal is the receiver, so a grid whose Name is null compares false and the
            // method returns 0 without throwing; a null wrkGrid still throws
            // NullReferenceException when Name is read. string.Equals is ordinal and
            // case-sensitive, so "DGV_Popular", or the name with a trailing space, also yields 0.
            if ("dgv_Popular".Equals(wrkGrid.Name))
            {
                // Only this exact name produces 1. Nothing else on the grid, such as its column
                // count or headers, affects the result.
                colStart = 1;
            }
            return colStart;
        }
        #endregion

        #region プリュード開発上の暫定措置の割り切りメソッドめ

        /// <summary>    
        /// 引数のnewListとoldListのlengthはｲｺｰﾙであることを想定していい
        /// </summary>
        /// <param name="newList">変更前のint[]配列</param>
        /// <param name="oldList">変更後のint[]配列</param>
        /// <returns>true:違う false:同じ</returns>
        public static bool ListCompare(int[] newList, int[] oldList)
        {
            // The loop bound is newList.Length alone, so oldList must be at least as long. A
            // shorter oldList throws IndexOutOfRangeException once i passes its end, while extra
            // trailing elements of a longer oldList are never compared. A null argument throws
            // NullReferenceException.
            for (int i = 0; i < newList.Length; i++)
            {
                // Order matters: {1,2,3} against {3,2,1} already differs at index 0 and returns
                // true, even though both arrays hold the same set of values.
                if (oldList[i] != newList[i])
                {
                    // Returns at the first mismatch without scanning on, so the result tells only
                    // that some difference exists, not where it is or how many there are. {1,2,3}
                    // against {1,2,4} stops at index 2.
                    return true;
                }
            }
            // Reached only when every compared index matched, which includes an empty newList:
            // ListCompare(new int[0], x) is false for any non-null x.
            return false;
        }
        /// <summary>
        /// Writes into the first argument: each element of oldList is copied to the same index of
        /// newList, which the caller must already have allocated. No new array is created, and
        /// newList keeps its identity, so other holders of that array see the copied values.
        /// </summary>
        public static bool ListCopy(int[] newList, int[] oldList)
        {
            // The loop follows oldList.Length, so newList must be at least that long. Otherwise
            // IndexOutOfRangeException is thrown partway through, after the earlier indexes have
            // already been overwritten. Extra elements of a longer newList keep their old values.
            for (int i = 0; i < oldList.Length; i++)
            {
                // Copies value by value; for int elements the two arrays share nothing afterwards,
                // so later changes to oldList do not reach newList.
                newList[i] = oldList[i];
            }
            // Returns false unconditionally, so the value says nothing about whether the copy
            // happened or changed anything.
            return false;
        }
        /// <summary>
        /// 周波数情報をセット
        /// </summary>
        public static void SetFreqValue(VFOMEMORYCH_FORMAT chData, string strVal, VFO_FREQSTYLE freqStyle)
        {
            //enumで制御している
            chData.Ghz_1 = 0;
            // The first character sets the gigahertz flag: any digit above 0 makes Ghz_1 1, so the
            // flag holds only 0 or 1, and a leading "2" would also give 1. int.Parse throws
            // FormatException if this character is not a digit. A string shorter than eight
            // characters makes a later Substring throw ArgumentOutOfRangeException, after some
            // fields have already been written.
            if (0 < int.Parse(strVal.Substring(0, 1)))//0123456
            {
                chData.Ghz_1 = 1;
            }
            // Characters 1 to 3 are the hundreds, tens and units of MHz. Tracing "0145.800": Ghz_1
            // 0, Rx_Freq_100M 1, Rx_Freq_10M 4, Rx_Freq_1M 5. Tracing "1260.000": Ghz_1 1 with
            // digits 2, 6 and 0, which Getfreq turns back into 1260.
            chData.Rx_Freq_100M = int.Parse(strVal.Substring(1, 1));//1234567
            chData.Rx_Freq_10M = int.Parse(strVal.Substring(2, 1));
            chData.Rx_Freq_1M = int.Parse(strVal.Substring(3, 1));
            // Index 4 is skipped because it is the separator slot in the "dddd.ddd" layout. Its
            // character is never checked, so any separator there is accepted. For "0145.800" the
            // 100 kHz, 10 kHz and 1 kHz digits become 8, 0 and 0.
            chData.Rx_Freq_100K = int.Parse(strVal.Substring(5, 1));
            chData.Rx_Freq_10K = int.Parse(strVal.Substring(6, 1));
            // Only three fractional digits are stored, so resolution stops at 1 kHz and characters
            // past index 7 are dropped. "0118.00833", the layout GetSpecialFreqValue returns, is
            // therefore stored as 118.008, and Getfreq restores the finer part from the step.
            chData.Rx_Freq_1K = int.Parse(strVal.Substring(7, 1));
            // Only BandType is taken from freqStyle. Its frequency limits are not compared with
            // strVal here, so a frequency outside that style's range is stored as given.
            chData.BandType = freqStyle.BandType;
            // Steps not listed in the switch (0, 1, 2, 4, 5 and any other value) leave the
            // reference code at 0.
            int refFreq_Rx = 0;
            // Reads chData.Step, so the record's step must be set before this call; changing the
            // step afterwards leaves RefFreq_Rx as computed for the old step. The case labels are
            // positions in STEPS: 3 is "12.5 KHz", 6 is "25.0 KHz", 7 is "50.0 KHz", 8 is "100.0
            // KHz" and 9 is "9.0 KHz".
            switch (chData.Step)
            {
                case 3://12.5
                case 6://25.0
                case 7://50.0
                case 8://100.0
                    // The 12.5, 25, 50 and 100 kHz steps share reference code 1, so a record with
                    // Step 6 gets RefFreq_Rx 1.
                    refFreq_Rx = 1;
                    break;
                case 9://9.0
                    // The 9 kHz step, the last position in STEPS, is the only one mapped to 2.
                    refFreq_Rx = 2;
                    break;
            }
            // Always assigned, so an earlier RefFreq_Rx on the record is overwritten even when the
            // current step maps to 0.
            chData.RefFreq_Rx = refFreq_Rx;
        }

        /// <summary>
        /// 読み込んだﾃﾞｰﾀを画面表示する前に、形式VFOMEMORYCH_FORMATから生成された構造体に読みだしたデータをセットしている。
        /// この時点でenumで作った方式を元に実周波数を出している。なぜならenumで他のロジック書くためのステップの単位で周波数が動くからジャストな周波数は出ない。
        /// COMMANDで調べた方式を元にArr[b0]#0dなどでマスクする時点であいまい性が吸収され変更される。
        /// </summary>
        public static double Getfreq(VFOMEMORYCH_FORMAT chData)
        {
            double freq = 0.0;
            string strBwk;
            // Step size in MHz for each step number. Entries 0 and 2 to 9 equal the STEPS texts
            // divided by 1000. Entry 1 is never read, because Step 1 takes the else branch below.
            // Any Step other than 1 outside 0 to 9 throws IndexOutOfRangeException when this array
            // is indexed.
            double[] fqstep = new double[] { 0.005, 0.001, 0.01, 0.0125, 0.015, 0.02, 0.025, 0.05, 0.1, 0.009 };
            // Rebuilds an "HTU.hth" text from the six digit fields, each expected to hold a single
            // digit; 1, 4, 5 and 8, 0, 0 give "145.800". Because the fields stop at 1 kHz, a 12.5
            // kHz or 8.33 kHz channel arrives here already truncated, for example 145.812 or
            // 118.008.
            strBwk = chData.Rx_Freq_100M.ToString() + chData.Rx_Freq_10M.ToString() + chData.Rx_Freq_1M.ToString() +
                     "." +
                     chData.Rx_Freq_100K.ToString() + chData.Rx_Freq_10K.ToString() + chData.Rx_Freq_1K.ToString();
            // Only a flag of exactly 1 adds the leading thousands digit, so digits 2, 6, 0 and 0,
            // 0, 0 become "1260.000". Any other flag value is treated like 0.
            if (1 == chData.Ghz_1)
            {
                strBwk = "1" + strBwk;
            }

            //周波数設定の表示を修正するにはここ。今の方式ならバグ取り中に暫定フォローならここだけで大丈夫
            freq = System.Convert.ToDouble(strBwk);

            // Every step except 1 snaps the value to the nearest multiple of its step size,
            // recovering the part lost to the 1 kHz truncation. With Step 3 (0.0125), 145.812 /
            // 0.0125 = 11664.96 rounds to 11665, and 11665 × 0.0125 = 145.8125. With Step 9
            // (0.009), 0.594 / 0.009 = 66, so the value stays 0.594. Math.Round defaults to
            // rounding half to even, so an exact midpoint goes to the even multiple.
            if (chData.Step != 1)
            {
                //Mathはメーカー差違が出るらしいので使うなら良く確認して使うべし
                double w2 = Math.Round(freq / fqstep[chData.Step]);
                // The product is a binary double, so it can differ from the decimal step multiple
                // in its last bits. 145.8125 is exact, but most multiples of 0.009 are not, so
                // comparisons with == or unformatted printing can show tiny differences.
                freq = w2 * fqstep[chData.Step];
            }
            else
            {
                // Step 1 is not snapped by division. GetSpecialFreqValue maps the digits below 100
                // kHz to the nearest entry of its fixed table and returns text, which is converted
                // back here. 118.008 comes back as "0118.00833" and becomes 118.00833.
                freq = System.Convert.ToDouble(GetSpecialFreqValue(freq));
            }
            // The result is in MHz. On the Step 1 path it carries five decimals; on other paths it
            // has whatever digits the step multiplication yields.
            return freq;
        }
        #endregion

        #region 周波数入力チェック関数

        #region wrkFreqが正しいとき
        /// <summary>  
        /// 引数の周波数はVR-160で使用できる周波数の中の数値であるかをチェックして正当な値であるとき戻り値にtrueを返す<br/>
        /// そしていつStepと認定できたかを調べ引数のstepにそのstepを出力する。
        /// </summary>
        /// <param name="wrkFreq">VR-160で使用できる周波数かチェックしたい周波数</param>
        /// <param name="step">戻り値がtrueだったとき、戻り値が含まれるstepを返す</param>
        /// <param name="oldStep">周波数入力前のstep</param>
        /// <returns>VR160で使用できる周波数ならtrueを出力</returns>
        public static bool IsFreqCheck(double wrkFreq, out int step, VFO_FREQSTYLE oldStep)
        {
            // The out value starts as the previous style's step, so even on a false return the
            // caller receives a defined step: oldStep.Step, or 2 when the band test below matches.
            // oldStep is read for Step, MinFreq and MaxFreq and is also handed to
            // BandFreq_13.Compare.
            step = oldStep.Step;
            // Stays false unless one of the digit patterns or the 9 kHz remainder test below
            // matches, and it alone becomes the return value.
            bool chk_ResultFirst = false;
            // 5k,8.2k,10k,12.5k,15k,20k,25k,50k,100kのいずれか、若しくは9kステップ（500kHz帯指定時）の倍数であることを要求する
            //0.005,0.008333,0.010,0.0125，0.015,0.02，0.025，0.05，0.010000，0.0090000
            double dblBwkMod = wrkFreq % 1;//小数点以下を抜き出す
            // Only the fractional part is examined; the integer MHz is never compared with any
            // band limit in this method. Formatting to five places rounds to 10 Hz and, for
            // non-negative input, gives a seven-character "0.ddddd" text: 145.8125 becomes
            // "0.81250". A negative frequency would add a leading minus sign and shift every
            // position read below.
            string strFreqAf = dblBwkMod.ToString("0.00000");
            //文字として取得するため型変換する
            int chk_Pos0 = System.Convert.ToInt16(strFreqAf.Substring(3, 1));
            // Positions 3 to 6 hold the 10 kHz, 1 kHz, 100 Hz and 10 Hz digits; the 100 kHz digit
            // at position 2 is not used. For "0.81250" this gives chk_Pos0 1, chk_Pos1 2, chk_Pos2
            // 5 and chk_Pos3 0.
            int chk_Pos1 = System.Convert.ToInt16(strFreqAf.Substring(4, 1));
            int chk_Pos2 = System.Convert.ToInt16(strFreqAf.Substring(5, 1));
            int chk_Pos3 = System.Convert.ToInt16(strFreqAf.Substring(6, 1));

            #region 9k or 500k-1.8MHz帯が指定された後か
            // Seeds step 2, the "10.0 KHz" position of STEPS, whenever the previous style lies
            // wholly within 0.5 to 1.8 MHz, judged by its MinFreq and MaxFreq. This happens before
            // any digit test. The seed survives a 5 kHz match and is replaced only by the 12.5
            // kHz, 9 kHz or 8.33 kHz results.
            if (0.5 <= oldStep.MinFreq && 1.8 >= oldStep.MaxFreq)
            {
                step = 2;
            }
            #endregion
            #region
            // Accepts any multiple of 5 kHz: the 1 kHz digit is 0 or 5 and both sub-kHz digits are
            // zero. This branch leaves step unchanged, so 145.805 returns true with the incoming
            // step. It also accepts 118.025, so a value on the 25 kHz grid never reaches the 8.33
            // kHz test below.
            switch (chk_Pos1)
            {
                case 0:
                case 5:
                    if (chk_Pos2 == 0 && chk_Pos3 == 0)
                    {
                        chk_ResultFirst = true;
                    }
                    break;
            }
            //15
            switch (chk_Pos0)
            {
                //7.5
                case 1:
                case 6:
                    // chk_Pos0 1 or 6 followed by 2, 5, 0 matches fractions whose last four digits
                    // read 1250 or 6250. These are 12.5 kHz offsets such as 145.8125 and 145.8625,
                    // and they set step 3, the "12.5 KHz" position.
                    switch (chk_Pos1)
                    {
                        case 2:
                            if (5 == chk_Pos2 && chk_Pos3 == 0)
                            {
                                step = 3;
                                chk_ResultFirst = true;
                            }
                            break;
                    }
                    break;
                //22.5
                case 3:
                case 8:
                    // chk_Pos0 3 or 8 followed by 7, 5, 0 covers the other two 12.5 kHz offsets,
                    // last four digits 3750 or 8750, for example 145.8375. With the case above,
                    // all four 12.5 kHz points that are not 5 kHz multiples within each 100 kHz
                    // span give step 3.
                    switch (chk_Pos1)
                    {
                        case 7:
                            if (5 == chk_Pos2 && chk_Pos3 == 0)
                            {
                                step = 3;
                                chk_ResultFirst = true;
                            }
                            break;
                    }
                    break;
            }
            #endregion
            #region 9k or 500k-1.8MHz帯を再優先で引っ掛かったか
            // The 9 kHz and 8.33 kHz tests run only when neither the 5 kHz nor the 12.5 kHz
            // patterns matched, so a value on both grids keeps the earlier result. With a previous
            // style inside 0.5 to 1.8 MHz, 0.630 MHz is 70 × 9 kHz, but as a 10 kHz multiple it
            // returns true with step 2 rather than 9.
            if (false == chk_ResultFirst)
            {
                //前者はﾕ@ｰｻﾞｰ入力や原本ﾌｧｲﾙ取得での判定で必要な計算。後者は実質的な判定の時に必要
                if (0.5 <= oldStep.MinFreq && 1.8 >= oldStep.MaxFreq)
                {
                    // 0.009f is a float literal widened to double, so the divisor is slightly
                    // below 0.009. An exact 9 kHz multiple therefore leaves a tiny positive
                    // remainder rather than zero, and rounding to four places absorbs it.
                    double dblBwk = wrkFreq % 0.009f;
                    // With a previous style inside 0.5 to 1.8 MHz, 0.603 MHz (67 × 9 kHz) fails
                    // the digit tests because its 1 kHz digit is 3. Its remainder then rounds to
                    // 0.0000, so it is accepted. 0.604 leaves about 0.001 and is rejected here.
                    if (0.0 == System.Math.Round(dblBwk, 4))
                    {
                        // 9 is the "9.0 KHz" position in STEPS, the same number SetFreqValue maps
                        // to RefFreq_Rx 2 and Getfreq snaps with 0.009.
                        step = 9;
                        chk_ResultFirst = true;
                    }
                }
                #region 今回追加の56受信帯はWIDEと同じだから
                // Reached after the 9 kHz test whenever the earlier digit tests failed, and
                // applied only when BandFreq_13.Compare(oldStep) returns true. The input must
                // carry exactly the digits of GetSpecialFreqValue's table after rounding to five
                // places: 118.01666 matches, while 118.01667 does not.
                if (BandFreq_13.Compare(oldStep))
                {
                    // Each case pairs two 10 kHz digits five apart, because the 8.33 kHz offsets
                    // repeat every 50 kHz. The four cases together cover the eight 8.33 kHz points
                    // in a 100 kHz span that are not 5 kHz multiples.
                    switch (chk_Pos0)
                    {
                        case 0:
                        case 5:
                            // Fractions ending 0833 or 5833, for example 118.00833 formatted as
                            // "0.00833", giving digits 0, 8, 3, 3.
                            if (8 == chk_Pos1 && 3 == chk_Pos2 && 3 == chk_Pos3)
                            {
                                chk_ResultFirst = true;
                            }
                            break;
                        case 1:
                        case 6:
                            // Fractions ending 1666 or 6666, for example 118.01666, giving digits
                            // 1, 6, 6, 6.
                            if (6 == chk_Pos1 && 6 == chk_Pos2 && 6 == chk_Pos3)
                            {
                                chk_ResultFirst = true;
                            }
                            break;
                        case 3:
                        case 8:
                            // Fractions ending 3333 or 8333, for example 118.03333 or 118.08333.
                            if (3 == chk_Pos1 && 3 == chk_Pos2 && 3 == chk_Pos3)
                            {
                                chk_ResultFirst = true;
                            }
                            break;
                        case 4:
                        case 9:
                            // Fractions ending 4166 or 9166, for example 118.04166, giving digits
                            // 4, 1, 6, 6.
                            if (1 == chk_Pos1 && 6 == chk_Pos2 && 6 == chk_Pos3)
                            {
                                chk_ResultFirst = true;
                            }
                            break;
                    }
                    if (chk_ResultFirst)
                    {
                        // Step 1 is the "8.33 KHz" position in STEPS, and it is the step number
                        // Getfreq sends through GetSpecialFreqValue instead of fqstep.
                        step = 1;
                    }
                }
                #endregion
            }
            #endregion
            // True means the fractional digits fit one of the accepted grids. The out step holds
            // the matched step on success and the seeded value on failure.
            return chk_ResultFirst;
        }
        #endregion

        #endregion

        #region 名称でColumns情報ｹﾞｯﾄ
        /// <summary>
        /// 指定の列名からIndexを返す
        /// </summary>
        /// <param name="wrkGrid">作業中のグリッド</param>
        /// <param name="titleName">探す列名</param>
        /// <returns>引数にあうセルがある場合はそのIndex、それ以外は-1</returns>
        public static int GetTitleCol(GridVR160 wrkGrid, string titleName)
        {
            // -1 is the not-found result, returned also when the grid has no columns.
            int result = -1;
            // Scans columns in index order, so when two headers carry the same text, the lowest
            // index wins.
            for (int i = 0; i < wrkGrid.ColumnCount; i++)
            {
                // HeaderCell.Value is typed as object, so string.Equals(object) is used. It is
                // true only when the value is a string with identical characters, compared
                // ordinally and case-sensitively. A null or non-string header never matches, and a
                // null titleName throws NullReferenceException.
                if (titleName.Equals(wrkGrid.Columns[i].HeaderCell.Value))
                {
                    // Returns as soon as a header matches; later columns are not examined.
                    return i;
                }
            }
            // Reached only when no header matched, so callers must check for -1 before using the
            // result as a column index.
            return result;
        }
        #endregion

        #region 与えられた周波数から801KHz帯のセットを算出
        /// <summary>
        /// 与えられた周波数から801KHz帯のセットを算出<br/>
        /// 801KHz帯が算出されやすいように加工している<br/>
        /// 端数切れは下２桁切れにより25倍のいわゆる800KHz帯同様<br/> 
        /// もともとの設計では100KHz単位を想定していないかもしれないが<br/>
        /// 実機での出力は100KHz単位の数値なので値には矛盾はない<br/>
        /// </summary>
        /// <param name="checkVal">判定する周波数</param>
        /// <returns>与えられた周波数から算出しやすくした周波数</returns>
        public static string GetSpecialFreqValue(double checkVal)
        {
            // Formats to five decimals first so that later character positions are fixed: 118.008
            // becomes "118.00800". Input is assumed non-negative, since a minus sign would shift
            // the positions read below.
            string dblstr = checkVal.ToString("0.00000");
            // Reparses the rounded text and keeps only its fractional part, so the table lookup
            // works on the value already rounded to 10 Hz.
            double realDealVal = System.Convert.ToDouble(dblstr) % 1;
            // Formats the fraction as a seven-character "0.ddddd" text: position 2 is the 100 kHz
            // digit and positions 3 to 6 are the four digits below it. 118.008 gives "0.00800".
            string strDealFreq = realDealVal.ToString("0.00000");
            string number_4Digit_Head = strDealFreq.Substring(2, 1);
            // The 100 kHz digit is kept unchanged and scaled to units of 10 Hz; a fraction of
            // .3xxxx gives "3" + "0000", so fixComCode is 30000.
            int fixComCode = System.Convert.ToInt32(number_4Digit_Head + "0000");
            strDealFreq = strDealFreq.Substring(3, 4);
            // The remaining four digits range from 0000 to 9999 in 10 Hz units and fit Int16;
            // "0.00800" gives 800.
            int dealFreqVal_4Dig = System.Convert.ToInt16(strDealFreq);
            List<int> fixComputeElement = new List<int> {// 例　571.750 => x .867 + 833 x .2833 + 800 x .5 x .9999番外
                        0,
                        833,
                        1666,
                        2500,
                        3333,
                        4166,
                        5000,
                        5833,
                        6666,
                        7500,
                        8333,
                        9166,
                        10000
                    };
            // The starting distance of 1000 exceeds any real nearest distance. Neighbouring table
            // entries are at most 834 apart, so the nearest one is always within 417, and the
            // first entry checked always replaces this value.
            int shortNumber = 1000;
            // Defaults to index 0 (offset 0). An input whose lower digits are 0000 also ends here,
            // through the exact-match break on the first entry.
            int resultIndex = 0;
            // Scans the 13 table offsets. Each is k × 10000 / 12 with the fraction dropped, for k
            // from 0 to 12, so the table lists the 8.33 kHz points in one 100 kHz span, including
            // 10000 for the start of the next span.
            for (int i = 0; i < fixComputeElement.Count; i++)
            {
                // Distance in 10 Hz units between the input's lower digits and the current offset;
                // 800 is 800 from 0 and 33 from 833.
                int chkShortNumber = System.Math.Abs(fixComputeElement[i] - dealFreqVal_4Dig);
                // An exact hit stops the scan at once, so 2500 and 5000 keep their value: 118.025
                // comes back as "0118.02500".
                if (chkShortNumber == 0)
                {
                    resultIndex = i;
                    break;
                }
                else if (shortNumber > chkShortNumber)
                {
                    // Only a strictly smaller distance replaces the current pick, so on a tie the
                    // lower offset wins. 4583 is 417 from both 4166 and 5000 and snaps to 4166.
                    shortNumber = chkShortNumber;
                    resultIndex = i;
                }
            }
            // Example: 118.00833 gives fixComCode 0 and lower digits 0833, which snaps to 833, so
            // fqValue is 833. For 118.199 the lower digits 9900 snap to 10000, fqValue is 10000 +
            // 10000 = 20000, and the result is 118.200. For 118.999 fqValue is 100000 and the
            // result is 119.000.
            int fqValue = fixComCode + fixComputeElement[resultIndex];
            dblstr = checkVal.ToString("0.00000");
            // Clears the last five digits of the formatted input and adds the snapped value, so
            // 100000 carries into the MHz digits.
            dblstr = dblstr.Substring(0, dblstr.Length - 5) + "00000";
            // Adds the snapped offset in 100000ths of a MHz. The 100000.0 divisor keeps the
            // division in floating point, where integer division would drop the offset. Tracing
            // 118.033: base 118.00000, fixComCode 0, lower digits 3300 snap to 3333, and the
            // result is 118.03333.
            realDealVal = System.Convert.ToDouble(dblstr) + fqValue / 100000.0;
            // Pads to at least four integer digits with five decimals, giving "0118.03333". This
            // is the layout whose first eight characters SetFreqValue reads by position; Getfreq
            // converts it back to a double.
            dblstr = realDealVal.ToString("0000.00000");
            return dblstr;
        }
        #endregion

        #endregion

        #endregion
    }
}
