namespace CRM.Properties {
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CRM.Properties.Resources", typeof(Resources).Assembly);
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
        
        /// <summary>
        ///   CRM を検索します。
        /// </summary>
        internal static string Application_Name {
            get {
                return ResourceManager.GetString("Application_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_Atena {
            get {
                object obj = ResourceManager.GetObject("btn_Atena", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_Atena2 {
            get {
                object obj = ResourceManager.GetObject("btn_Atena2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_Cancel {
            get {
                object obj = ResourceManager.GetObject("btn_Cancel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_Cancel2 {
            get {
                object obj = ResourceManager.GetObject("btn_Cancel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_Export {
            get {
                object obj = ResourceManager.GetObject("btn_Export", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_Export2 {
            get {
                object obj = ResourceManager.GetObject("btn_Export2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_Fax {
            get {
                object obj = ResourceManager.GetObject("btn_Fax", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_Fax2 {
            get {
                object obj = ResourceManager.GetObject("btn_Fax2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_Inport {
            get {
                object obj = ResourceManager.GetObject("btn_Inport", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_Inport2 {
            get {
                object obj = ResourceManager.GetObject("btn_Inport2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_List {
            get {
                object obj = ResourceManager.GetObject("btn_List", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_List2 {
            get {
                object obj = ResourceManager.GetObject("btn_List2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_Mail {
            get {
                object obj = ResourceManager.GetObject("btn_Mail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_Mail2 {
            get {
                object obj = ResourceManager.GetObject("btn_Mail2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_menuBackup {
            get {
                object obj = ResourceManager.GetObject("btn_menuBackup", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_menuBackup2 {
            get {
                object obj = ResourceManager.GetObject("btn_menuBackup2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_menuCopy {
            get {
                object obj = ResourceManager.GetObject("btn_menuCopy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_menuCopy2 {
            get {
                object obj = ResourceManager.GetObject("btn_menuCopy2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_menuDelete {
            get {
                object obj = ResourceManager.GetObject("btn_menuDelete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_menuDelete2 {
            get {
                object obj = ResourceManager.GetObject("btn_menuDelete2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_menuExit {
            get {
                object obj = ResourceManager.GetObject("btn_menuExit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_menuExit2 {
            get {
                object obj = ResourceManager.GetObject("btn_menuExit2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_menuInfo {
            get {
                object obj = ResourceManager.GetObject("btn_menuInfo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_menuInfo2 {
            get {
                object obj = ResourceManager.GetObject("btn_menuInfo2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_menuIO {
            get {
                object obj = ResourceManager.GetObject("btn_menuIO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_menuIO2 {
            get {
                object obj = ResourceManager.GetObject("btn_menuIO2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_menuMail {
            get {
                object obj = ResourceManager.GetObject("btn_menuMail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_menuMail2 {
            get {
                object obj = ResourceManager.GetObject("btn_menuMail2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_menuMycompany {
            get {
                object obj = ResourceManager.GetObject("btn_menuMycompany", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_menuMycompany2 {
            get {
                object obj = ResourceManager.GetObject("btn_menuMycompany2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_menuPrint {
            get {
                object obj = ResourceManager.GetObject("btn_menuPrint", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_menuPrint2 {
            get {
                object obj = ResourceManager.GetObject("btn_menuPrint2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_menuReset {
            get {
                object obj = ResourceManager.GetObject("btn_menuReset", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_menuReset2 {
            get {
                object obj = ResourceManager.GetObject("btn_menuReset2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_menuSave {
            get {
                object obj = ResourceManager.GetObject("btn_menuSave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_menuSave2 {
            get {
                object obj = ResourceManager.GetObject("btn_menuSave2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_menuSetting {
            get {
                object obj = ResourceManager.GetObject("btn_menuSetting", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_menuSetting2 {
            get {
                object obj = ResourceManager.GetObject("btn_menuSetting2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_Open {
            get {
                object obj = ResourceManager.GetObject("btn_Open", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_Open2 {
            get {
                object obj = ResourceManager.GetObject("btn_Open2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_Return {
            get {
                object obj = ResourceManager.GetObject("btn_Return", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_Return2 {
            get {
                object obj = ResourceManager.GetObject("btn_Return2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_Save {
            get {
                object obj = ResourceManager.GetObject("btn_Save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_Save2 {
            get {
                object obj = ResourceManager.GetObject("btn_Save2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_Send {
            get {
                object obj = ResourceManager.GetObject("btn_Send", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_Send2 {
            get {
                object obj = ResourceManager.GetObject("btn_Send2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Data Source=dbserver.example;Initial Catalog=Import_Sample;Persist Security Info=True;User ID=CRM_APP_USER;Password=&lt;password&gt; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ConnectString_after {
            get {
                return ResourceManager.GetString("ConnectString_after", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Data Source=dbserver.example;Initial Catalog=ImportSampleData;Persist Security Info=True;User ID=CRM_APP_USER;Password=&lt;password&gt; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ConnectString_after2 {
            get {
                return ResourceManager.GetString("ConnectString_after2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Data Source=dbserver.example;Initial Catalog=Import_Sample;Persist Security Info=True;User ID=CRM_APP_USER に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ConnectString_before {
            get {
                return ResourceManager.GetString("ConnectString_before", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CRMITData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CRM_DALVITIXData {
            get {
                return ResourceManager.GetString("CRM_DALVITIXData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CRMITData.csv に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CRM_DALVITIXDataFolder {
            get {
                return ResourceManager.GetString("CRM_DALVITIXDataFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CRMData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CRMData {
            get {
                return ResourceManager.GetString("CRMData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CRMData.csv に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CRMDataFolder {
            get {
                return ResourceManager.GetString("CRMDataFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CSV Files (*.csv)|*.csv に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CSV_Filter {
            get {
                return ResourceManager.GetString("CSV_Filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CustomerFreeItem に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CustomerFreeItemFile {
            get {
                return ResourceManager.GetString("CustomerFreeItemFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   yyyy/MM/dd HH:mm に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string HistoryDateFormat {
            get {
                return ResourceManager.GetString("HistoryDateFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon icon_CRM {
            get {
                object obj = ResourceManager.GetObject("icon_CRM", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Image Files(*.GIF;*.JPG;*.EMF;*.BMP)|*.GIF;*.JPG;*.EMF;*.BMPに類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Image_Filter {
            get {
                return ResourceManager.GetString("Image_Filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap KITTE00 {
            get {
                object obj = ResourceManager.GetObject("KITTE00", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap KITTE01 {
            get {
                object obj = ResourceManager.GetObject("KITTE01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap KITTE02 {
            get {
                object obj = ResourceManager.GetObject("KITTE02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap KITTE03 {
            get {
                object obj = ResourceManager.GetObject("KITTE03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap KITTE04 {
            get {
                object obj = ResourceManager.GetObject("KITTE04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap KITTE05 {
            get {
                object obj = ResourceManager.GetObject("KITTE05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap KITTE06 {
            get {
                object obj = ResourceManager.GetObject("KITTE06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap KITTE08 {
            get {
                object obj = ResourceManager.GetObject("KITTE08", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap KITTE09 {
            get {
                object obj = ResourceManager.GetObject("KITTE09", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap KITTE10 {
            get {
                object obj = ResourceManager.GetObject("KITTE10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   MyCompany に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MyCompanyFile {
            get {
                return ResourceManager.GetString("MyCompanyFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Software\DALVITIXTeam\CRM に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RegistryPath {
            get {
                return ResourceManager.GetString("RegistryPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap TITLE00 {
            get {
                object obj = ResourceManager.GetObject("TITLE00", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap TITLE01 {
            get {
                object obj = ResourceManager.GetObject("TITLE01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap TITLE03 {
            get {
                object obj = ResourceManager.GetObject("TITLE03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap TITLE04 {
            get {
                object obj = ResourceManager.GetObject("TITLE04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap TITLE05 {
            get {
                object obj = ResourceManager.GetObject("TITLE05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap TITLE06 {
            get {
                object obj = ResourceManager.GetObject("TITLE06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap TITLE07 {
            get {
                object obj = ResourceManager.GetObject("TITLE07", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap TITLE08 {
            get {
                object obj = ResourceManager.GetObject("TITLE08", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap TITLE09 {
            get {
                object obj = ResourceManager.GetObject("TITLE09", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に似たローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ZIP {
            get {
                object obj = ResourceManager.GetObject("ZIP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
