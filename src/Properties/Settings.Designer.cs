namespace PdfScanManager.Properties {

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*.pdf")]
        public string AdditionalPdfWatchFilter {
            get {
                return ((string)(this["AdditionalPdfWatchFilter"]));
            }
            set {
                this["AdditionalPdfWatchFilter"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AdditionalPdfWatchPath {
            get {
                return ((string)(this["AdditionalPdfWatchPath"]));
            }
            set {
                this["AdditionalPdfWatchPath"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AfterMailKeepOpen {
            get {
                return ((bool)(this["AfterMailKeepOpen"]));
            }
            set {
                this["AfterMailKeepOpen"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool AppendSpaceAtKeyword {
            get {
                return ((bool)(this["AppendSpaceAtKeyword"]));
            }
            set {
                this["AppendSpaceAtKeyword"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool AutoOpenPdfWindow {
            get {
                return ((bool)(this["AutoOpenPdfWindow"]));
            }
            set {
                this["AutoOpenPdfWindow"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Backup_")]
        public string BackupFilePrefix {
            get {
                return ((string)(this["BackupFilePrefix"]));
            }
            set {
                this["BackupFilePrefix"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CloseAfterMailChecked {
            get {
                return ((bool)(this["CloseAfterMailChecked"]));
            }
            set {
                this["CloseAfterMailChecked"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DeleteAfterClpboard {
            get {
                return ((bool)(this["DeleteAfterClpboard"]));
            }
            set {
                this["DeleteAfterClpboard"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DeleteAfterMail {
            get {
                return ((bool)(this["DeleteAfterMail"]));
            }
            set {
                this["DeleteAfterMail"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DontInformAboutUpdates {
            get {
                return ((bool)(this["DontInformAboutUpdates"]));
            }
            set {
                this["DontInformAboutUpdates"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DoubleClickToZoomclose {
            get {
                return ((bool)(this["DoubleClickToZoomclose"]));
            }
            set {
                this["DoubleClickToZoomclose"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ExplorerDetails {
            get {
                return ((bool)(this["ExplorerDetails"]));
            }
            set {
                this["ExplorerDetails"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ExplorerFilesFirst {
            get {
                return ((bool)(this["ExplorerFilesFirst"]));
            }
            set {
                this["ExplorerFilesFirst"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GeneratePdfA {
            get {
                return ((bool)(this["GeneratePdfA"]));
            }
            set {
                this["GeneratePdfA"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HideProgressWindow {
            get {
                return ((bool)(this["HideProgressWindow"]));
            }
            set {
                this["HideProgressWindow"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Font HistoryListFont {
            get {
                return ((global::System.Drawing.Font)(this["HistoryListFont"]));
            }
            set {
                this["HistoryListFont"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool InitiallyMarkWholeFilename {
            get {
                return ((bool)(this["InitiallyMarkWholeFilename"]));
            }
            set {
                this["InitiallyMarkWholeFilename"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool InitialScan {
            get {
                return ((bool)(this["InitialScan"]));
            }
            set {
                this["InitialScan"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsMaximized {
            get {
                return ((bool)(this["IsMaximized"]));
            }
            set {
                this["IsMaximized"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool KeepOriginalPdf {
            get {
                return ((bool)(this["KeepOriginalPdf"]));
            }
            set {
                this["KeepOriginalPdf"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Delete")]
        public string KeyDeletePage {
            get {
                return ((string)(this["KeyDeletePage"]));
            }
            set {
                this["KeyDeletePage"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("D")]
        public string KeyInsertDate {
            get {
                return ((string)(this["KeyInsertDate"]));
            }
            set {
                this["KeyInsertDate"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Left")]
        public string KeyMoveLeft {
            get {
                return ((string)(this["KeyMoveLeft"]));
            }
            set {
                this["KeyMoveLeft"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Right")]
        public string KeyMoveRight {
            get {
                return ((string)(this["KeyMoveRight"]));
            }
            set {
                this["KeyMoveRight"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PageDown")]
        public string KeyNextPage {
            get {
                return ((string)(this["KeyNextPage"]));
            }
            set {
                this["KeyNextPage"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PageUp")]
        public string KeyPrevPage {
            get {
                return ((string)(this["KeyPrevPage"]));
            }
            set {
                this["KeyPrevPage"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("L")]
        public string KeyRotateLeft {
            get {
                return ((string)(this["KeyRotateLeft"]));
            }
            set {
                this["KeyRotateLeft"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("R")]
        public string KeyRotateRight {
            get {
                return ((string)(this["KeyRotateRight"]));
            }
            set {
                this["KeyRotateRight"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("yyyy-MM-dd")]
        public string KeywordDateFormat {
            get {
                return ((string)(this["KeywordDateFormat"]));
            }
            set {
                this["KeywordDateFormat"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Control")]
        public string ModifierDeletePage {
            get {
                return ((string)(this["ModifierDeletePage"]));
            }
            set {
                this["ModifierDeletePage"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Control")]
        public string ModifierInsertDate {
            get {
                return ((string)(this["ModifierInsertDate"]));
            }
            set {
                this["ModifierInsertDate"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Control, Shift")]
        public string ModifierMoveLeft {
            get {
                return ((string)(this["ModifierMoveLeft"]));
            }
            set {
                this["ModifierMoveLeft"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Control, Shift")]
        public string ModifierMoveRight {
            get {
                return ((string)(this["ModifierMoveRight"]));
            }
            set {
                this["ModifierMoveRight"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("None")]
        public string ModifierNextPage {
            get {
                return ((string)(this["ModifierNextPage"]));
            }
            set {
                this["ModifierNextPage"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("None")]
        public string ModifierPrevPage {
            get {
                return ((string)(this["ModifierPrevPage"]));
            }
            set {
                this["ModifierPrevPage"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Control")]
        public string ModifierRotateLeft {
            get {
                return ((string)(this["ModifierRotateLeft"]));
            }
            set {
                this["ModifierRotateLeft"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Control")]
        public string ModifierRotateRight {
            get {
                return ((string)(this["ModifierRotateRight"]));
            }
            set {
                this["ModifierRotateRight"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int oldHeight {
            get {
                return ((int)(this["oldHeight"]));
            }
            set {
                this["oldHeight"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int oldWidth {
            get {
                return ((int)(this["oldWidth"]));
            }
            set {
                this["oldWidth"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*.pdf")]
        public string OwnDocumentsPdfWatchFilter {
            get {
                return ((string)(this["OwnDocumentsPdfWatchFilter"]));
            }
            set {
                this["OwnDocumentsPdfWatchFilter"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool pdfAColorConversionGray {
            get {
                return ((bool)(this["pdfAColorConversionGray"]));
            }
            set {
                this["pdfAColorConversionGray"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PdftkLib")]
        public string PdfLib {
            get {
                return ((string)(this["PdfLib"]));
            }
            set {
                this["PdfLib"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50, 50")]
        public global::System.Drawing.Point PdfSaverPosition {
            get {
                return ((global::System.Drawing.Point)(this["PdfSaverPosition"]));
            }
            set {
                this["PdfSaverPosition"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int PreviewDpi {
            get {
                return ((int)(this["PreviewDpi"]));
            }
            set {
                this["PreviewDpi"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool RightAlignItemsInFolderList {
            get {
                return ((bool)(this["RightAlignItemsInFolderList"]));
            }
            set {
                this["RightAlignItemsInFolderList"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public decimal SecondsDelay {
            get {
                return ((decimal)(this["SecondsDelay"]));
            }
            set {
                this["SecondsDelay"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SelectedItemInUserFinishWishSelector {
            get {
                return ((int)(this["SelectedItemInUserFinishWishSelector"]));
            }
            set {
                this["SelectedItemInUserFinishWishSelector"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowMainWndIcon {
            get {
                return ((bool)(this["ShowMainWndIcon"]));
            }
            set {
                this["ShowMainWndIcon"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SortHistoryByDate {
            get {
                return ((bool)(this["SortHistoryByDate"]));
            }
            set {
                this["SortHistoryByDate"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SortStartpointsByDate {
            get {
                return ((bool)(this["SortStartpointsByDate"]));
            }
            set {
                this["SortStartpointsByDate"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("250")]
        public int SplitterDistance {
            get {
                return ((int)(this["SplitterDistance"]));
            }
            set {
                this["SplitterDistance"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Deutsch")]
        public string Sprache {
            get {
                return ((string)(this["Sprache"]));
            }
            set {
                this["Sprache"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AppendAtEnd")]
        public string TypeInsertDate {
            get {
                return ((string)(this["TypeInsertDate"]));
            }
            set {
                this["TypeInsertDate"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool warnIfClosing {
            get {
                return ((bool)(this["warnIfClosing"]));
            }
            set {
                this["warnIfClosing"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50, 50")]
        public global::System.Drawing.Point WindowLoc {
            get {
                return ((global::System.Drawing.Point)(this["WindowLoc"]));
            }
            set {
                this["WindowLoc"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000, 700")]
        public global::System.Drawing.Size WindowSize {
            get {
                return ((global::System.Drawing.Size)(this["WindowSize"]));
            }
            set {
                this["WindowSize"] = value;
            }
        }
    }
}
