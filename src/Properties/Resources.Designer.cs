namespace VR160.Properties {
    
    
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VR160.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string App_Name {
            get {
                return ResourceManager.GetString("App_Name", resourceCulture);
            }
        }
        
        internal static string caps_On {
            get {
                return ResourceManager.GetString("caps_On", resourceCulture);
            }
        }
        
        internal static string cnt_Timeout {
            get {
                return ResourceManager.GetString("cnt_Timeout", resourceCulture);
            }
        }
        
        internal static string Column1 {
            get {
                return ResourceManager.GetString("Column1", resourceCulture);
            }
        }
        
        internal static string Column10 {
            get {
                return ResourceManager.GetString("Column10", resourceCulture);
            }
        }
        
        internal static string Column11 {
            get {
                return ResourceManager.GetString("Column11", resourceCulture);
            }
        }
        
        internal static string Column12 {
            get {
                return ResourceManager.GetString("Column12", resourceCulture);
            }
        }
        
        internal static string Column13 {
            get {
                return ResourceManager.GetString("Column13", resourceCulture);
            }
        }
        
        internal static string Column14 {
            get {
                return ResourceManager.GetString("Column14", resourceCulture);
            }
        }
        
        internal static string Column15 {
            get {
                return ResourceManager.GetString("Column15", resourceCulture);
            }
        }
        
        internal static string Column16 {
            get {
                return ResourceManager.GetString("Column16", resourceCulture);
            }
        }
        
        internal static string Column17 {
            get {
                return ResourceManager.GetString("Column17", resourceCulture);
            }
        }
        
        internal static string Column18 {
            get {
                return ResourceManager.GetString("Column18", resourceCulture);
            }
        }
        
        internal static string Column19 {
            get {
                return ResourceManager.GetString("Column19", resourceCulture);
            }
        }
        
        internal static string Column2 {
            get {
                return ResourceManager.GetString("Column2", resourceCulture);
            }
        }
        
        internal static string Column20 {
            get {
                return ResourceManager.GetString("Column20", resourceCulture);
            }
        }
        
        internal static string Column21 {
            get {
                return ResourceManager.GetString("Column21", resourceCulture);
            }
        }
        
        internal static string Column22 {
            get {
                return ResourceManager.GetString("Column22", resourceCulture);
            }
        }
        
        internal static string Column23 {
            get {
                return ResourceManager.GetString("Column23", resourceCulture);
            }
        }
        
        internal static string Column24 {
            get {
                return ResourceManager.GetString("Column24", resourceCulture);
            }
        }
        
        internal static string Column25 {
            get {
                return ResourceManager.GetString("Column25", resourceCulture);
            }
        }
        
        internal static string Column26 {
            get {
                return ResourceManager.GetString("Column26", resourceCulture);
            }
        }
        
        internal static string Column3 {
            get {
                return ResourceManager.GetString("Column3", resourceCulture);
            }
        }
        
        internal static string Column4 {
            get {
                return ResourceManager.GetString("Column4", resourceCulture);
            }
        }
        
        internal static string Column5 {
            get {
                return ResourceManager.GetString("Column5", resourceCulture);
            }
        }
        
        internal static string Column6 {
            get {
                return ResourceManager.GetString("Column6", resourceCulture);
            }
        }
        
        internal static string Column7 {
            get {
                return ResourceManager.GetString("Column7", resourceCulture);
            }
        }
        
        internal static string Column8 {
            get {
                return ResourceManager.GetString("Column8", resourceCulture);
            }
        }
        
        internal static string Column9 {
            get {
                return ResourceManager.GetString("Column9", resourceCulture);
            }
        }
        
        internal static string ComHeader {
            get {
                return ResourceManager.GetString("ComHeader", resourceCulture);
            }
        }
        
        internal static string comRcvMsg_1 {
            get {
                return ResourceManager.GetString("comRcvMsg_1", resourceCulture);
            }
        }
        
        internal static string comRcvMsg_2 {
            get {
                return ResourceManager.GetString("comRcvMsg_2", resourceCulture);
            }
        }
        
        internal static string comRcvMsg_3 {
            get {
                return ResourceManager.GetString("comRcvMsg_3", resourceCulture);
            }
        }
        
        internal static string comRcvMsg_4 {
            get {
                return ResourceManager.GetString("comRcvMsg_4", resourceCulture);
            }
        }
        
        internal static string comRcvStart {
            get {
                return ResourceManager.GetString("comRcvStart", resourceCulture);
            }
        }
        
        internal static string comSndMsg_1 {
            get {
                return ResourceManager.GetString("comSndMsg_1", resourceCulture);
            }
        }
        
        internal static string comSndMsg_2 {
            get {
                return ResourceManager.GetString("comSndMsg_2", resourceCulture);
            }
        }
        
        internal static string comSndMsg_3 {
            get {
                return ResourceManager.GetString("comSndMsg_3", resourceCulture);
            }
        }
        
        internal static string comSndMsg_4 {
            get {
                return ResourceManager.GetString("comSndMsg_4", resourceCulture);
            }
        }
        
        internal static string comSndMsg_5 {
            get {
                return ResourceManager.GetString("comSndMsg_5", resourceCulture);
            }
        }
        
        internal static string CsvFilters {
            get {
                return ResourceManager.GetString("CsvFilters", resourceCulture);
            }
        }
        
        internal static string HelpFile {
            get {
                return ResourceManager.GetString("HelpFile", resourceCulture);
            }
        }
        
        internal static string link_Support {
            get {
                return ResourceManager.GetString("link_Support", resourceCulture);
            }
        }
        
        internal static string Menu_About {
            get {
                return ResourceManager.GetString("Menu_About", resourceCulture);
            }
        }
        
        internal static string Menu_Add {
            get {
                return ResourceManager.GetString("Menu_Add", resourceCulture);
            }
        }
        
        internal static string Menu_Bank {
            get {
                return ResourceManager.GetString("Menu_Bank", resourceCulture);
            }
        }
        
        internal static string Menu_Cascade {
            get {
                return ResourceManager.GetString("Menu_Cascade", resourceCulture);
            }
        }
        
        internal static string Menu_ChClr {
            get {
                return ResourceManager.GetString("Menu_ChClr", resourceCulture);
            }
        }
        
        internal static string Menu_ChDel {
            get {
                return ResourceManager.GetString("Menu_ChDel", resourceCulture);
            }
        }
        
        internal static string Menu_ChIns {
            get {
                return ResourceManager.GetString("Menu_ChIns", resourceCulture);
            }
        }
        
        internal static string Menu_Close {
            get {
                return ResourceManager.GetString("Menu_Close", resourceCulture);
            }
        }
        
        internal static string Menu_Comm {
            get {
                return ResourceManager.GetString("Menu_Comm", resourceCulture);
            }
        }
        
        internal static string Menu_Commport {
            get {
                return ResourceManager.GetString("Menu_Commport", resourceCulture);
            }
        }
        
        internal static string Menu_Copy {
            get {
                return ResourceManager.GetString("Menu_Copy", resourceCulture);
            }
        }
        
        internal static string Menu_Cut {
            get {
                return ResourceManager.GetString("Menu_Cut", resourceCulture);
            }
        }
        
        internal static string Menu_Down {
            get {
                return ResourceManager.GetString("Menu_Down", resourceCulture);
            }
        }
        
        internal static string Menu_Edit {
            get {
                return ResourceManager.GetString("Menu_Edit", resourceCulture);
            }
        }
        
        internal static string Menu_Exit {
            get {
                return ResourceManager.GetString("Menu_Exit", resourceCulture);
            }
        }
        
        internal static string Menu_Export {
            get {
                return ResourceManager.GetString("Menu_Export", resourceCulture);
            }
        }
        
        internal static string Menu_File {
            get {
                return ResourceManager.GetString("Menu_File", resourceCulture);
            }
        }
        
        internal static string Menu_Find {
            get {
                return ResourceManager.GetString("Menu_Find", resourceCulture);
            }
        }
        
        internal static string Menu_FindNext {
            get {
                return ResourceManager.GetString("Menu_FindNext", resourceCulture);
            }
        }
        
        internal static string Menu_Get {
            get {
                return ResourceManager.GetString("Menu_Get", resourceCulture);
            }
        }
        
        internal static string Menu_Go {
            get {
                return ResourceManager.GetString("Menu_Go", resourceCulture);
            }
        }
        
        internal static string Menu_Help {
            get {
                return ResourceManager.GetString("Menu_Help", resourceCulture);
            }
        }
        
        internal static string Menu_Import {
            get {
                return ResourceManager.GetString("Menu_Import", resourceCulture);
            }
        }
        
        internal static string Menu_New {
            get {
                return ResourceManager.GetString("Menu_New", resourceCulture);
            }
        }
        
        internal static string Menu_Open {
            get {
                return ResourceManager.GetString("Menu_Open", resourceCulture);
            }
        }
        
        internal static string Menu_Paste {
            get {
                return ResourceManager.GetString("Menu_Paste", resourceCulture);
            }
        }
        
        internal static string Menu_Print {
            get {
                return ResourceManager.GetString("Menu_Print", resourceCulture);
            }
        }
        
        internal static string Menu_Save {
            get {
                return ResourceManager.GetString("Menu_Save", resourceCulture);
            }
        }
        
        internal static string Menu_Saveas {
            get {
                return ResourceManager.GetString("Menu_Saveas", resourceCulture);
            }
        }
        
        internal static string Menu_Send {
            get {
                return ResourceManager.GetString("Menu_Send", resourceCulture);
            }
        }
        
        internal static string Menu_Setmode {
            get {
                return ResourceManager.GetString("Menu_Setmode", resourceCulture);
            }
        }
        
        internal static string Menu_Setting {
            get {
                return ResourceManager.GetString("Menu_Setting", resourceCulture);
            }
        }
        
        internal static string Menu_Sort {
            get {
                return ResourceManager.GetString("Menu_Sort", resourceCulture);
            }
        }
        
        internal static string Menu_Statusbar {
            get {
                return ResourceManager.GetString("Menu_Statusbar", resourceCulture);
            }
        }
        
        internal static string Menu_Tile {
            get {
                return ResourceManager.GetString("Menu_Tile", resourceCulture);
            }
        }
        
        internal static string Menu_Toolbar {
            get {
                return ResourceManager.GetString("Menu_Toolbar", resourceCulture);
            }
        }
        
        internal static string Menu_Topics {
            get {
                return ResourceManager.GetString("Menu_Topics", resourceCulture);
            }
        }
        
        internal static string Menu_Undo {
            get {
                return ResourceManager.GetString("Menu_Undo", resourceCulture);
            }
        }
        
        internal static string Menu_Up {
            get {
                return ResourceManager.GetString("Menu_Up", resourceCulture);
            }
        }
        
        internal static string Menu_Window {
            get {
                return ResourceManager.GetString("Menu_Window", resourceCulture);
            }
        }
        
        internal static string msg_ChInsert {
            get {
                return ResourceManager.GetString("msg_ChInsert", resourceCulture);
            }
        }
        
        internal static string msg_Close {
            get {
                return ResourceManager.GetString("msg_Close", resourceCulture);
            }
        }
        
        internal static string msg_ComportError {
            get {
                return ResourceManager.GetString("msg_ComportError", resourceCulture);
            }
        }
        
        internal static string msg_ComportTitle {
            get {
                return ResourceManager.GetString("msg_ComportTitle", resourceCulture);
            }
        }
        
        internal static string msg_FileWriteError {
            get {
                return ResourceManager.GetString("msg_FileWriteError", resourceCulture);
            }
        }
        
        internal static string msg_FreqError1 {
            get {
                return ResourceManager.GetString("msg_FreqError1", resourceCulture);
            }
        }
        
        internal static string msg_FreqError2 {
            get {
                return ResourceManager.GetString("msg_FreqError2", resourceCulture);
            }
        }
        
        internal static string msg_FreqTitle {
            get {
                return ResourceManager.GetString("msg_FreqTitle", resourceCulture);
            }
        }
        
        internal static string msg_ImportError1 {
            get {
                return ResourceManager.GetString("msg_ImportError1", resourceCulture);
            }
        }
        
        internal static string msg_ImportError2 {
            get {
                return ResourceManager.GetString("msg_ImportError2", resourceCulture);
            }
        }
        
        internal static string msg_Overwrite {
            get {
                return ResourceManager.GetString("msg_Overwrite", resourceCulture);
            }
        }
        
        internal static string msg_PassError {
            get {
                return ResourceManager.GetString("msg_PassError", resourceCulture);
            }
        }
        
        internal static string New_Child {
            get {
                return ResourceManager.GetString("New_Child", resourceCulture);
            }
        }
        
        internal static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        internal static string num_On {
            get {
                return ResourceManager.GetString("num_On", resourceCulture);
            }
        }
        
        internal static string OpenFilters {
            get {
                return ResourceManager.GetString("OpenFilters", resourceCulture);
            }
        }
        
        internal static string scrl_On {
            get {
                return ResourceManager.GetString("scrl_On", resourceCulture);
            }
        }
        
        internal static string Tab1 {
            get {
                return ResourceManager.GetString("Tab1", resourceCulture);
            }
        }
        
        internal static string Tab10 {
            get {
                return ResourceManager.GetString("Tab10", resourceCulture);
            }
        }
        
        internal static string Tab11 {
            get {
                return ResourceManager.GetString("Tab11", resourceCulture);
            }
        }
        
        internal static string Tab12 {
            get {
                return ResourceManager.GetString("Tab12", resourceCulture);
            }
        }
        
        internal static string Tab13 {
            get {
                return ResourceManager.GetString("Tab13", resourceCulture);
            }
        }
        
        internal static string Tab2 {
            get {
                return ResourceManager.GetString("Tab2", resourceCulture);
            }
        }
        
        internal static string Tab3 {
            get {
                return ResourceManager.GetString("Tab3", resourceCulture);
            }
        }
        
        internal static string Tab4 {
            get {
                return ResourceManager.GetString("Tab4", resourceCulture);
            }
        }
        
        internal static string Tab5 {
            get {
                return ResourceManager.GetString("Tab5", resourceCulture);
            }
        }
        
        internal static string Tab6 {
            get {
                return ResourceManager.GetString("Tab6", resourceCulture);
            }
        }
        
        internal static string Tab7 {
            get {
                return ResourceManager.GetString("Tab7", resourceCulture);
            }
        }
        
        internal static string Tab8 {
            get {
                return ResourceManager.GetString("Tab8", resourceCulture);
            }
        }
        
        internal static string Tab9 {
            get {
                return ResourceManager.GetString("Tab9", resourceCulture);
            }
        }
        
        internal static string title_ChInsert {
            get {
                return ResourceManager.GetString("title_ChInsert", resourceCulture);
            }
        }
        
        internal static string title_DataRcv {
            get {
                return ResourceManager.GetString("title_DataRcv", resourceCulture);
            }
        }
        
        internal static string title_DataSend {
            get {
                return ResourceManager.GetString("title_DataSend", resourceCulture);
            }
        }
        
        internal static string title_FileWriteError {
            get {
                return ResourceManager.GetString("title_FileWriteError", resourceCulture);
            }
        }
        
        internal static string title_ImportError {
            get {
                return ResourceManager.GetString("title_ImportError", resourceCulture);
            }
        }
        
        internal static string title_Overwrite {
            get {
                return ResourceManager.GetString("title_Overwrite", resourceCulture);
            }
        }
        
        internal static string title_PassError {
            get {
                return ResourceManager.GetString("title_PassError", resourceCulture);
            }
        }
        
        internal static string toolStrip_About {
            get {
                return ResourceManager.GetString("toolStrip_About", resourceCulture);
            }
        }
        
        internal static string toolStrip_Active {
            get {
                return ResourceManager.GetString("toolStrip_Active", resourceCulture);
            }
        }
        
        internal static string toolStrip_Cascade {
            get {
                return ResourceManager.GetString("toolStrip_Cascade", resourceCulture);
            }
        }
        
        internal static string toolStrip_Close {
            get {
                return ResourceManager.GetString("toolStrip_Close", resourceCulture);
            }
        }
        
        internal static string toolStrip_Copy {
            get {
                return ResourceManager.GetString("toolStrip_Copy", resourceCulture);
            }
        }
        
        internal static string toolStrip_Cut {
            get {
                return ResourceManager.GetString("toolStrip_Cut", resourceCulture);
            }
        }
        
        internal static string toolStrip_Delete {
            get {
                return ResourceManager.GetString("toolStrip_Delete", resourceCulture);
            }
        }
        
        internal static string toolStrip_Down {
            get {
                return ResourceManager.GetString("toolStrip_Down", resourceCulture);
            }
        }
        
        internal static string toolStrip_Exit {
            get {
                return ResourceManager.GetString("toolStrip_Exit", resourceCulture);
            }
        }
        
        internal static string toolStrip_Find {
            get {
                return ResourceManager.GetString("toolStrip_Find", resourceCulture);
            }
        }
        
        internal static string toolStrip_History {
            get {
                return ResourceManager.GetString("toolStrip_History", resourceCulture);
            }
        }
        
        internal static string toolStrip_Insert {
            get {
                return ResourceManager.GetString("toolStrip_Insert", resourceCulture);
            }
        }
        
        internal static string toolStrip_New {
            get {
                return ResourceManager.GetString("toolStrip_New", resourceCulture);
            }
        }
        
        internal static string toolStrip_Open {
            get {
                return ResourceManager.GetString("toolStrip_Open", resourceCulture);
            }
        }
        
        internal static string toolStrip_Paste {
            get {
                return ResourceManager.GetString("toolStrip_Paste", resourceCulture);
            }
        }
        
        internal static string toolStrip_Print {
            get {
                return ResourceManager.GetString("toolStrip_Print", resourceCulture);
            }
        }
        
        internal static string toolStrip_Save {
            get {
                return ResourceManager.GetString("toolStrip_Save", resourceCulture);
            }
        }
        
        internal static string toolStrip_Saveas {
            get {
                return ResourceManager.GetString("toolStrip_Saveas", resourceCulture);
            }
        }
        
        internal static string toolStrip_Sort {
            get {
                return ResourceManager.GetString("toolStrip_Sort", resourceCulture);
            }
        }
        
        internal static string toolStrip_Statusbar {
            get {
                return ResourceManager.GetString("toolStrip_Statusbar", resourceCulture);
            }
        }
        
        internal static string toolStrip_Tile {
            get {
                return ResourceManager.GetString("toolStrip_Tile", resourceCulture);
            }
        }
        
        internal static string toolStrip_Toolbar {
            get {
                return ResourceManager.GetString("toolStrip_Toolbar", resourceCulture);
            }
        }
        
        internal static string toolStrip_Undo {
            get {
                return ResourceManager.GetString("toolStrip_Undo", resourceCulture);
            }
        }
        
        internal static string toolStrip_Up {
            get {
                return ResourceManager.GetString("toolStrip_Up", resourceCulture);
            }
        }
    }
}
