namespace ObbeBex {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // Esta clase se generó automáticamente mediante la clase StronglyTypedResourceBuilder.
    // a través de una herramienta como ResGen o Visual Studio.
    // Para agregar o quitar un miembro, edite el archivo .ResX y, a continuación, vuelva a ejecutar ResGen
    // con la opción /str o recompile su proyecto de VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Strings_es {
        
        /// <summary>
        /// Starts null and is filled on first read of ResourceManager. Every string property reads
        /// through that getter, so this field is never read directly anywhere else.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Stays null unless Culture is set. With null, GetString resolves against the calling
        /// thread's CurrentUICulture on every lookup.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings_es() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // The null check and the assignment are not locked. Two threads racing on first use
            // can each build a ResourceManager, and the last write wins. Both instances load the
            // same "ObbeBex.Strings_es" resources, so callers see the same strings either way.
            get {
                // ReferenceEquals is a pure reference test, so no overloaded equality operator can
                // change this check.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded .resources name exactly, including the
                    // namespace and the "Strings_es" class name. If the class or namespace is
                    // renamed without renaming the resource, lookups throw
                    // MissingManifestResourceException at the first GetString call rather than at
                    // construction.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ObbeBex.Strings_es", typeof(Strings_es).Assembly);
                    // The instance is built into a local and only then published to the field.
                    // Another thread therefore sees either null or a fully constructed manager,
                    // never a partly assigned one.
                    resourceMan = temp;
                }
                // Callers get the same shared instance each time. Its internal cache of resource
                // sets persists for the life of the process.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // Returns whatever was last assigned, including null. Null means lookups follow the
            // thread's UI culture.
            get {
                return resourceCulture;
            }
            // The setting is static, so it applies to every thread and every later lookup through
            // this class, not only to the caller.
            set {
                // No validation is done here. Assigning a culture with no matching satellite
                // resources makes GetString fall back through the parent cultures to the neutral
                // resources in this assembly.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cell Supervisor.
        /// </summary>
        internal static string SVCTITLE_CellSupervisor {
            get {
                // GetString returns null, not an exception, when the key exists in no culture
                // along the fallback chain. Every property below behaves the same way, so a
                // renamed key shows up as a null string at the call site.
                return ResourceManager.GetString("SVCTITLE_CellSupervisor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Event Bus.
        /// </summary>
        internal static string SVCTITLE_EventBus {
            get {
                return ResourceManager.GetString("SVCTITLE_EventBus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gateway Manager.
        /// </summary>
        internal static string SVCTITLE_GatewayManager {
            get {
                return ResourceManager.GetString("SVCTITLE_GatewayManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notification Manager.
        /// </summary>
        internal static string SVCTITLE_NotificationManager {
            get {
                return ResourceManager.GetString("SVCTITLE_NotificationManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Options Manager.
        /// </summary>
        internal static string SVCTITLE_OptionsManager {
            get {
                return ResourceManager.GetString("SVCTITLE_OptionsManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PLC Manager.
        /// </summary>
        internal static string SVCTITLE_PlcManager {
            get {
                return ResourceManager.GetString("SVCTITLE_PlcManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor Manager.
        /// </summary>
        internal static string SVCTITLE_SensorManager {
            get {
                return ResourceManager.GetString("SVCTITLE_SensorManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction Manager.
        /// </summary>
        internal static string SVCTITLE_TransactionManager {
            get {
                return ResourceManager.GetString("SVCTITLE_TransactionManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back.
        /// </summary>
        internal static string WAIAS_Back {
            get {
                return ResourceManager.GetString("WAIAS_Back", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Override Messages for {0}.
        /// </summary>
        internal static string WAIAS_CustomEventEditorTitle {
            // The value is a composite format string with one placeholder. Callers must pass it
            // through string.Format with at least one argument, or the raw "{0}" is shown.
            get {
                return ResourceManager.GetString("WAIAS_CustomEventEditorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to delete &quot;{0}&quot;. It may be in use.
        /// </summary>
        internal static string WAIAS_DeleteFileErrorMsg {
            // Contains a single "{0}" placeholder for the file name. The translated text must keep
            // that placeholder, or the name drops out of the message.
            get {
                return ResourceManager.GetString("WAIAS_DeleteFileErrorMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Really delete &quot;{0}&quot;?.
        /// </summary>
        internal static string WAIAS_DeleteFileMsg {
            get {
                return ResourceManager.GetString("WAIAS_DeleteFileMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Modified.
        /// </summary>
        internal static string WAIAS_FileListSortOption0 {
            get {
                return ResourceManager.GetString("WAIAS_FileListSortOption0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        internal static string WAIAS_FileListSortOption1 {
            get {
                return ResourceManager.GetString("WAIAS_FileListSortOption1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name (Descending).
        /// </summary>
        internal static string WAIAS_FileListSortOption2 {
            get {
                return ResourceManager.GetString("WAIAS_FileListSortOption2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        internal static string WAIAS_FileListSortOption3 {
            get {
                return ResourceManager.GetString("WAIAS_FileListSortOption3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Modified (Newest).
        /// </summary>
        internal static string WAIAS_FileListSortOption4 {
            get {
                return ResourceManager.GetString("WAIAS_FileListSortOption4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Modified (Oldest).
        /// </summary>
        internal static string WAIAS_FileListSortOption5 {
            get {
                return ResourceManager.GetString("WAIAS_FileListSortOption5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort by.
        /// </summary>
        internal static string WAIAS_FileListSortTitle {
            get {
                return ResourceManager.GetString("WAIAS_FileListSortTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Size.
        /// </summary>
        internal static string WAIAS_FileSize {
            get {
                return ResourceManager.GetString("WAIAS_FileSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}b.
        /// </summary>
        internal static string WAIAS_FileSizeFormatByte {
            // This format and the KB/MB/GB variants each take one argument. The unit suffix is
            // part of the resource text, so a translation can change the suffix without any code
            // change.
            get {
                return ResourceManager.GetString("WAIAS_FileSizeFormatByte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} {1}.
        /// </summary>
        internal static string WAIAS_FileSizeFormatDateTimeOrder {
            // Takes two arguments. The order of {0} and {1} in the translated text decides which
            // value appears first, and a translation can swap them without touching the caller.
            get {
                return ResourceManager.GetString("WAIAS_FileSizeFormatDateTimeOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}Gb.
        /// </summary>
        internal static string WAIAS_FileSizeFormatGB {
            get {
                return ResourceManager.GetString("WAIAS_FileSizeFormatGB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}Kb.
        /// </summary>
        internal static string WAIAS_FileSizeFormatKB {
            get {
                return ResourceManager.GetString("WAIAS_FileSizeFormatKB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}Mb.
        /// </summary>
        internal static string WAIAS_FileSizeFormatMB {
            get {
                return ResourceManager.GetString("WAIAS_FileSizeFormatMB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import.
        /// </summary>
        internal static string WAIAS_ImportDll {
            get {
                return ResourceManager.GetString("WAIAS_ImportDll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import.
        /// </summary>
        internal static string WAIAS_ImportXml {
            get {
                return ResourceManager.GetString("WAIAS_ImportXml", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Modified.
        /// </summary>
        internal static string WAIAS_LastModified {
            get {
                return ResourceManager.GetString("WAIAS_LastModified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New.
        /// </summary>
        internal static string WAIAS_New {
            get {
                return ResourceManager.GetString("WAIAS_New", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Merge Edited Custom Events.
        /// </summary>
        internal static string WAIASCustEventMergeDlgTitle {
            get {
                return ResourceManager.GetString("WAIASCustEventMergeDlgTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALL.
        /// </summary>
        internal static string WAIASGFCfgAllAdapters {
            get {
                return ResourceManager.GetString("WAIASGFCfgAllAdapters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NAME.
        /// </summary>
        internal static string WAIASGWCfgAppName {
            get {
                return ResourceManager.GetString("WAIASGWCfgAppName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit.
        /// </summary>
        internal static string WAIASGWCfgBnEdit {
            get {
                return ResourceManager.GetString("WAIASGWCfgBnEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The IP address is invalid.
        /// </summary>
        internal static string WAIASGWCfgConnErr1 {
            get {
                return ResourceManager.GetString("WAIASGWCfgConnErr1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The port number is invalid..
        /// </summary>
        internal static string WAIASGWCfgConnErr2 {
            get {
                return ResourceManager.GetString("WAIASGWCfgConnErr2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connections.
        /// </summary>
        internal static string WAIASGWCfgConnTab {
            get {
                return ResourceManager.GetString("WAIASGWCfgConnTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Messages (*.xml)|*.xml.
        /// </summary>
        internal static string WAIASGWCfgCustMsgDlgFilter1 {
            // The text is a file dialog filter with the pattern "description|pattern". The pipe
            // and the "*.xml" part must survive translation, or setting the filter throws
            // ArgumentException.
            get {
                return ResourceManager.GetString("WAIASGWCfgCustMsgDlgFilter1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import Custom Messages.
        /// </summary>
        internal static string WAIASGWCfgCustMsgDlgTitle {
            get {
                return ResourceManager.GetString("WAIASGWCfgCustMsgDlgTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to add to custom messages. This message already exists..
        /// </summary>
        internal static string WAIASGWCfgCustMsgErr1 {
            get {
                return ResourceManager.GetString("WAIASGWCfgCustMsgErr1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to import.  Not a valid Custom Message file..
        /// </summary>
        internal static string WAIASGWCfgCustMsgErr2 {
            get {
                return ResourceManager.GetString("WAIASGWCfgCustMsgErr2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Messages.
        /// </summary>
        internal static string WAIASGWCfgCustMsgTab {
            get {
                return ResourceManager.GetString("WAIASGWCfgCustMsgTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;TITLE here&gt;.
        /// </summary>
        internal static string WAIASGWCfgCustMsgTitle {
            get {
                return ResourceManager.GetString("WAIASGWCfgCustMsgTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Id already used for another custom message..
        /// </summary>
        internal static string WAIASGWCfgCustMsgWrn1 {
            get {
                return ResourceManager.GetString("WAIASGWCfgCustMsgWrn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to save. The current configuration has been set to default..
        /// </summary>
        internal static string WAIASGWCfgDefSetMsg {
            get {
                return ResourceManager.GetString("WAIASGWCfgDefSetMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to save. The configuration file is missing..
        /// </summary>
        internal static string WAIASGWCfgEditErr1 {
            get {
                return ResourceManager.GetString("WAIASGWCfgEditErr1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to save. The settings stored in the config file are invalid or corrupted..
        /// </summary>
        internal static string WAIASGWCfgEditErr2 {
            get {
                return ResourceManager.GetString("WAIASGWCfgEditErr2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add.
        /// </summary>
        internal static string WAIASGWCfgEditTitle1 {
            get {
                return ResourceManager.GetString("WAIASGWCfgEditTitle1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit.
        /// </summary>
        internal static string WAIASGWCfgEditTitle2 {
            get {
                return ResourceManager.GetString("WAIASGWCfgEditTitle2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        internal static string WAIASGWCfgEditTitle3 {
            get {
                return ResourceManager.GetString("WAIASGWCfgEditTitle3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP ADDRESS.
        /// </summary>
        internal static string WAIASGWCfgInspAddrTitle {
            get {
                return ResourceManager.GetString("WAIASGWCfgInspAddrTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group Volume: &lt;Name here&gt;.
        /// </summary>
        internal static string WAIASGWCfgInspEditTitle {
            get {
                return ResourceManager.GetString("WAIASGWCfgInspEditTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Note that after the deletion of a group, assigned item types will be reset.
        ///{0}You may need to configure the presentation layer file to reflect this change..
        /// </summary>
        internal static string WAIASGWCfgInspErr1 {
            // The "{0}" in the middle of the text receives a separator supplied by the caller.
            // Without an argument to string.Format, the literal placeholder appears in the
            // message.
            get {
                return ResourceManager.GetString("WAIASGWCfgInspErr1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to edit. The group does not exist..
        /// </summary>
        internal static string WAIASGWCfgInspErr2 {
            get {
                return ResourceManager.GetString("WAIASGWCfgInspErr2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to delete. The group does not exist..
        /// </summary>
        internal static string WAIASGWCfgInspErr3 {
            get {
                return ResourceManager.GetString("WAIASGWCfgInspErr3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COMMUNICATION PORT.
        /// </summary>
        internal static string WAIASGWCfgInspPortTitle {
            get {
                return ResourceManager.GetString("WAIASGWCfgInspPortTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inspection Groups.
        /// </summary>
        internal static string WAIASGWCfgInspTab {
            get {
                return ResourceManager.GetString("WAIASGWCfgInspTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to save. The configuration file is missing..
        /// </summary>
        internal static string WAIASGWCfgSaveErr1 {
            get {
                return ResourceManager.GetString("WAIASGWCfgSaveErr1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to save settings. There are entries in the Connections or Inspection Group tab that are invalid..
        /// </summary>
        internal static string WAIASGWCfgSaveWrn1 {
            get {
                return ResourceManager.GetString("WAIASGWCfgSaveWrn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are entries in the Connections or Inspection Groups that are missing or invalid:
        ///
        ///Would you like to revert the configuration to default?.
        /// </summary>
        internal static string WAIASGWCfgSaveWrn2 {
            // The text has a blank line between its sentences. A caller that inserts details there
            // has to build the message itself, because no placeholder exists for them.
            get {
                return ResourceManager.GetString("WAIASGWCfgSaveWrn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File.
        /// </summary>
        internal static string WAIASMnuFile {
            get {
                return ResourceManager.GetString("WAIASMnuFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language.
        /// </summary>
        internal static string WAIASMnuLanguage {
            get {
                return ResourceManager.GetString("WAIASMnuLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Other Services].
        /// </summary>
        internal static string WAIASSvcCtlPnl_AddlSvc {
            get {
                return ResourceManager.GetString("WAIASSvcCtlPnl_AddlSvc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WAIAS - Service Control.
        /// </summary>
        internal static string WAIASSvcCtlPnl_AppTitle {
            get {
                return ResourceManager.GetString("WAIASSvcCtlPnl_AppTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service &quot;{0}&quot; cannot be restarted. Reason: {1}.
        /// </summary>
        internal static string WAIASSvcCtlPnl_CannotRestart {
            // Takes two arguments: {0} is the service and {1} is the reason. The same pattern is
            // used for the start and stop variants below.
            get {
                return ResourceManager.GetString("WAIASSvcCtlPnl_CannotRestart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service &quot;{0}&quot; cannot be started. Reason: {1}.
        /// </summary>
        internal static string WAIASSvcCtlPnl_CannotStart {
            get {
                return ResourceManager.GetString("WAIASSvcCtlPnl_CannotStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service &quot;{0}&quot; cannot be stopped. Reason: {1}.
        /// </summary>
        internal static string WAIASSvcCtlPnl_CannotStop {
            get {
                return ResourceManager.GetString("WAIASSvcCtlPnl_CannotStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Show all services.
        /// </summary>
        internal static string WAIASSvcCtlPnl_DispAllSvc {
            // The "&" marks the mnemonic access key when the text is shown on a WinForms control.
            // A translation may move it but should keep exactly one.
            get {
                return ResourceManager.GetString("WAIASSvcCtlPnl_DispAllSvc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Stop all services.
        /// </summary>
        internal static string WAIASSvcCtlPnl_StopAllSvc {
            get {
                return ResourceManager.GetString("WAIASSvcCtlPnl_StopAllSvc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address.
        /// </summary>
        internal static string WAIASSvcMon_CfgAddress {
            get {
                return ResourceManager.GetString("WAIASSvcMon_CfgAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Language.
        /// </summary>
        internal static string WAIASSvcMon_CfgLanguage {
            get {
                return ResourceManager.GetString("WAIASSvcMon_CfgLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port.
        /// </summary>
        internal static string WAIASSvcMon_CfgPort {
            get {
                return ResourceManager.GetString("WAIASSvcMon_CfgPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Services.
        /// </summary>
        internal static string WAIASSvcMon_CfgSvcList {
            get {
                return ResourceManager.GetString("WAIASSvcMon_CfgSvcList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Use Settings.
        /// </summary>
        internal static string WAIASSvcMon_CfgUseSettings {
            get {
                return ResourceManager.GetString("WAIASSvcMon_CfgUseSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings are incorrectly assigned.
        /// </summary>
        internal static string WAIASSvcMon_Error1 {
            get {
                return ResourceManager.GetString("WAIASSvcMon_Error1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to save user settings.
        /// </summary>
        internal static string WAIASSvcMon_Error2 {
            get {
                return ResourceManager.GetString("WAIASSvcMon_Error2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One or more selected services cannot be found..
        /// </summary>
        internal static string WAIASSvcMon_Error3 {
            get {
                return ResourceManager.GetString("WAIASSvcMon_Error3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License Expiration Date:.
        /// </summary>
        internal static string WAIASSvcMon_LicenseDate {
            get {
                return ResourceManager.GetString("WAIASSvcMon_LicenseDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Days Before License Expiration:.
        /// </summary>
        internal static string WAIASSvcMon_LicenseDays {
            get {
                return ResourceManager.GetString("WAIASSvcMon_LicenseDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License Expired..
        /// </summary>
        internal static string WAIASSvcMon_LicenseExpired {
            get {
                return ResourceManager.GetString("WAIASSvcMon_LicenseExpired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No License Information..
        /// </summary>
        internal static string WAIASSvcMon_LicenseNone {
            get {
                return ResourceManager.GetString("WAIASSvcMon_LicenseNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your license is perpetual, it does not expire..
        /// </summary>
        internal static string WAIASSvcMon_LicensePerm {
            get {
                return ResourceManager.GetString("WAIASSvcMon_LicensePerm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service Monitor.
        /// </summary>
        internal static string WAIASSvcMon_Title {
            get {
                return ResourceManager.GetString("WAIASSvcMon_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Application Name:.
        /// </summary>
        internal static string WAIASSysCfg_WebCfgAppName {
            get {
                return ResourceManager.GetString("WAIASSysCfg_WebCfgAppName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Physical Path:.
        /// </summary>
        internal static string WAIASSysCfg_WebCfgAppPath {
            get {
                return ResourceManager.GetString("WAIASSysCfg_WebCfgAppPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Site Name:.
        /// </summary>
        internal static string WAIASSysCfg_WebCfgSiteName {
            get {
                return ResourceManager.GetString("WAIASSysCfg_WebCfgSiteName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Web Site.
        /// </summary>
        internal static string WAIASSysCfg_WebSiteDlgCreate {
            get {
                return ResourceManager.GetString("WAIASSysCfg_WebSiteDlgCreate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to create the web site..
        /// </summary>
        internal static string WAIASSysCfg_WebSiteDlgErr1 {
            get {
                return ResourceManager.GetString("WAIASSysCfg_WebSiteDlgErr1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;{0}&quot; path is invalid..
        /// </summary>
        internal static string WAIASSysCfg_WebSiteDlgErr2 {
            get {
                return ResourceManager.GetString("WAIASSysCfg_WebSiteDlgErr2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to port number must be specified..
        /// </summary>
        internal static string WAIASSysCfg_WebSiteDlgErr3 {
            get {
                return ResourceManager.GetString("WAIASSysCfg_WebSiteDlgErr3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to port number must be numeric..
        /// </summary>
        internal static string WAIASSysCfg_WebSiteDlgErr4 {
            get {
                return ResourceManager.GetString("WAIASSysCfg_WebSiteDlgErr4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to port number must be in the range of 1 to 65534..
        /// </summary>
        internal static string WAIASSysCfg_WebSiteDlgErr5 {
            // The stated range, 1 to 65534, is only message text. Whatever check raises this
            // message must use the same bounds, or the message will contradict the check.
            get {
                return ResourceManager.GetString("WAIASSysCfg_WebSiteDlgErr5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to site name must be specified..
        /// </summary>
        internal static string WAIASSysCfg_WebSiteDlgErr6 {
            get {
                return ResourceManager.GetString("WAIASSysCfg_WebSiteDlgErr6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to path must be specified..
        /// </summary>
        internal static string WAIASSysCfg_WebSiteDlgErr7 {
            get {
                return ResourceManager.GetString("WAIASSysCfg_WebSiteDlgErr7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the site directory..
        /// </summary>
        internal static string WAIASSysCfg_WebSiteDlgPathDlgTitle {
            get {
                return ResourceManager.GetString("WAIASSysCfg_WebSiteDlgPathDlgTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Site Name:.
        /// </summary>
        internal static string WAIASSysCfg_WebSiteDlgSiteName {
            get {
                return ResourceManager.GetString("WAIASSysCfg_WebSiteDlgSiteName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Physical Path:.
        /// </summary>
        internal static string WAIASSysCfg_WebSiteDlgSiteOath {
            get {
                return ResourceManager.GetString("WAIASSysCfg_WebSiteDlgSiteOath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port Number:.
        /// </summary>
        internal static string WAIASSysCfg_WebSiteDlgSitePort {
            get {
                return ResourceManager.GetString("WAIASSysCfg_WebSiteDlgSitePort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create New Web Site.
        /// </summary>
        internal static string WAIASSysCfg_WebSiteDlgTitle {
            get {
                return ResourceManager.GetString("WAIASSysCfg_WebSiteDlgTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Install.
        /// </summary>
        internal static string WAIASSysCfgInstall {
            get {
                return ResourceManager.GetString("WAIASSysCfgInstall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove.
        /// </summary>
        internal static string WAIASSysCfgRemove {
            get {
                return ResourceManager.GetString("WAIASSysCfgRemove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to locate system configuration file..
        /// </summary>
        internal static string WAIASSysCfgWebApp_CreateErr1 {
            get {
                return ResourceManager.GetString("WAIASSysCfgWebApp_CreateErr1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to create web application &apos;{0}&apos; at site &apos;{1}&apos; due to insufficient privileges..
        /// </summary>
        internal static string WAIASSysCfgWebApp_CreateErr10 {
            get {
                return ResourceManager.GetString("WAIASSysCfgWebApp_CreateErr10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to create web application &apos;{0}&apos; - duplicate name at site &apos;{1}&apos;..
        /// </summary>
        internal static string WAIASSysCfgWebApp_CreateErr11 {
            get {
                return ResourceManager.GetString("WAIASSysCfgWebApp_CreateErr11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to create web application &apos;{0}&apos; at site &apos;{1}&apos; - unknown error..
        /// </summary>
        internal static string WAIASSysCfgWebApp_CreateErr12 {
            get {
                return ResourceManager.GetString("WAIASSysCfgWebApp_CreateErr12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to create web application &apos;{0}&apos; at site &apos;{1}&apos; - invalid Path format..
        /// </summary>
        internal static string WAIASSysCfgWebApp_CreateErr13 {
            get {
                return ResourceManager.GetString("WAIASSysCfgWebApp_CreateErr13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to create web application &apos;{0}&apos; at site &apos;{1}&apos; - device entry set to true..
        /// </summary>
        internal static string WAIASSysCfgWebApp_CreateErr14 {
            get {
                return ResourceManager.GetString("WAIASSysCfgWebApp_CreateErr14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to create web application &apos;{0}&apos; at site &apos;{1}&apos; - access value must be True or False..
        /// </summary>
        internal static string WAIASSysCfgWebApp_CreateErr15 {
            get {
                return ResourceManager.GetString("WAIASSysCfgWebApp_CreateErr15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to create web application &apos;{0}&apos; at site &apos;{1}&apos; - site name cannot be replaced when merged..
        /// </summary>
        internal static string WAIASSysCfgWebApp_CreateErr16 {
            get {
                return ResourceManager.GetString("WAIASSysCfgWebApp_CreateErr16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to create web application &apos;{0}&apos; at site &apos;{1}&apos; - access value must be specified..
        /// </summary>
        internal static string WAIASSysCfgWebApp_CreateErr17 {
            get {
                return ResourceManager.GetString("WAIASSysCfgWebApp_CreateErr17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to create web application &apos;{0}&apos; at site &apos;{1}&apos;..
        /// </summary>
        internal static string WAIASSysCfgWebApp_CreateErr2 {
            get {
                return ResourceManager.GetString("WAIASSysCfgWebApp_CreateErr2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to create web application &apos;{0}&apos; at site &apos;{1}&apos; - unknown site..
        /// </summary>
        internal static string WAIASSysCfgWebApp_CreateErr3 {
            get {
                return ResourceManager.GetString("WAIASSysCfgWebApp_CreateErr3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to create web application &apos;{0}&apos; at site &apos;{1}&apos; - invalid value for path attribute..
        /// </summary>
        internal static string WAIASSysCfgWebApp_CreateErr4 {
            get {
                return ResourceManager.GetString("WAIASSysCfgWebApp_CreateErr4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to create web application &apos;{0}&apos; at site &apos;{1}&apos; - unknown alias..
        /// </summary>
        internal static string WAIASSysCfgWebApp_CreateErr5 {
            get {
                return ResourceManager.GetString("WAIASSysCfgWebApp_CreateErr5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to create web application &apos;{0}&apos; at site &apos;{1}&apos; - unknown allowDefinition value..
        /// </summary>
        internal static string WAIASSysCfgWebApp_CreateErr6 {
            get {
                return ResourceManager.GetString("WAIASSysCfgWebApp_CreateErr6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to create web application &apos;{0}&apos; at site &apos;{1}&apos; - unknown version value..
        /// </summary>
        internal static string WAIASSysCfgWebApp_CreateErr7 {
            get {
                return ResourceManager.GetString("WAIASSysCfgWebApp_CreateErr7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to create web application &apos;{0}&apos; at site &apos;{1}&apos; - unknown versionChangeType value..
        /// </summary>
        internal static string WAIASSysCfgWebApp_CreateErr8 {
            get {
                return ResourceManager.GetString("WAIASSysCfgWebApp_CreateErr8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to create web application &apos;{0}&apos; at site &apos;{1}&apos; - invalid physical path specified or insufficient privileges..
        /// </summary>
        internal static string WAIASSysCfgWebApp_CreateErr9 {
            get {
                return ResourceManager.GetString("WAIASSysCfgWebApp_CreateErr9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Web Site.
        /// </summary>
        internal static string WAIASSysCfgWebApp_DlgTtl1 {
            get {
                return ResourceManager.GetString("WAIASSysCfgWebApp_DlgTtl1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to localize the application directory..
        /// </summary>
        internal static string WAIASSysCfgWebApp_LoadErr1 {
            get {
                return ResourceManager.GetString("WAIASSysCfgWebApp_LoadErr1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to find the &quot;system.applicationHost/sites&quot; section in the system configuration file..
        /// </summary>
        internal static string WAIASSysCfgWebApp_LoadErr2 {
            get {
                return ResourceManager.GetString("WAIASSysCfgWebApp_LoadErr2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web site is already installed. To remove the application, first remove &quot;{0}&quot; from the Application Pools. Then, remove the web application (&quot;{1}&quot; at site &quot;{2}&quot;)..
        /// </summary>
        internal static string WAIASSysCfgWebApp_LoadErr3 {
            get {
                return ResourceManager.GetString("WAIASSysCfgWebApp_LoadErr3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error deleting application.  Web site has not been removed. Note that changes to the IIS configuration file have been converted from Unicode to UTF-8..
        /// </summary>
        internal static string WAIASSysCfgWebApp_RemoveErr1 {
            get {
                return ResourceManager.GetString("WAIASSysCfgWebApp_RemoveErr1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error! - {0}
        ///
        ///Web site has not been removed. Note that changes to the IIS configuration
        ///file have been converted from Unicode to UTF-8.
        ///.
        /// </summary>
        internal static string WAIASSysCfgWebApp_RemoveErr2 {
            get {
                return ResourceManager.GetString("WAIASSysCfgWebApp_RemoveErr2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error! - {0}
        ///
        ///Web site may not have been removed. Note that changes to the IIS configuration
        ///file have been converted from Unicode to UTF-8.
        ///.
        /// </summary>
        internal static string WAIASSysCfgWebApp_RemoveErr3 {
            get {
                return ResourceManager.GetString("WAIASSysCfgWebApp_RemoveErr3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Event.
        /// </summary>
        internal static string SOLLETIXCustEvent_AddEvent {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_AddEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Event Message.
        /// </summary>
        internal static string SOLLETIXCustEvent_AddEventTitle {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_AddEventTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add field.
        /// </summary>
        internal static string SOLLETIXCustEvent_AddField {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_AddField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Field&quot;{0}&quot;.
        /// </summary>
        internal static string SOLLETIXCustEvent_AddFieldTitle {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_AddFieldTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Field.
        /// </summary>
        internal static string SOLLETIXCustEvent_AddFieldTitle1 {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_AddFieldTitle1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Event.
        /// </summary>
        internal static string SOLLETIXCustEvent_DeleteEvent {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_DeleteEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete field.
        /// </summary>
        internal static string SOLLETIXCustEvent_DeleteField {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_DeleteField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Event.
        /// </summary>
        internal static string SOLLETIXCustEvent_EditEvent {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_EditEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Event Message.
        /// </summary>
        internal static string SOLLETIXCustEvent_EditEventTitle {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_EditEventTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit field.
        /// </summary>
        internal static string SOLLETIXCustEvent_EditField {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_EditField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Field&quot;{0}&quot;.
        /// </summary>
        internal static string SOLLETIXCustEvent_EditFieldTitle {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_EditFieldTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Field.
        /// </summary>
        internal static string SOLLETIXCustEvent_EditFieldTitle1 {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_EditFieldTitle1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;FIELD_NAME&gt; cannot be empty..
        /// </summary>
        internal static string SOLLETIXCustEvent_ErrorMsg1 {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_ErrorMsg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No event message selected..
        /// </summary>
        internal static string SOLLETIXCustEvent_ErrorMsg10 {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_ErrorMsg10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No field selected..
        /// </summary>
        internal static string SOLLETIXCustEvent_ErrorMsg11 {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_ErrorMsg11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;MESSAGE_TITLE&gt; cannot be empty..
        /// </summary>
        internal static string SOLLETIXCustEvent_ErrorMsg12 {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_ErrorMsg12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;MESSAGE_TITLE&gt; cannot contain comma (,)..
        /// </summary>
        internal static string SOLLETIXCustEvent_ErrorMsg13 {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_ErrorMsg13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;EVENT_MESSAGE&gt; cannot be empty..
        /// </summary>
        internal static string SOLLETIXCustEvent_ErrorMsg14 {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_ErrorMsg14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;EVENT_MESSAGE&gt; cannot contain comma (,)..
        /// </summary>
        internal static string SOLLETIXCustEvent_ErrorMsg15 {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_ErrorMsg15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;EVENT_MESSAGE&gt; cannot contain ({0}) or an opening and closing value brace (&apos;{{&apos; and &apos;}}&apos;)..
        /// </summary>
        internal static string SOLLETIXCustEvent_ErrorMsg16 {
            // The doubled braces are escapes for string.Format and show as single braces. If this
            // text is shown without string.Format, the user sees them doubled. A stray single
            // brace makes Format throw FormatException.
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_ErrorMsg16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;FIELD_VALUE&gt; must be a valid positive integer number..
        /// </summary>
        internal static string SOLLETIXCustEvent_ErrorMsg17 {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_ErrorMsg17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;FIELD_NAME&gt; cannot contain comma (,)..
        /// </summary>
        internal static string SOLLETIXCustEvent_ErrorMsg18 {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_ErrorMsg18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;FIELD_VALUE&gt; cannot be empty..
        /// </summary>
        internal static string SOLLETIXCustEvent_ErrorMsg19 {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_ErrorMsg19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;EVENT_TYPE_ID&gt; must be a valid positive integer number..
        /// </summary>
        internal static string SOLLETIXCustEvent_ErrorMsg2 {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_ErrorMsg2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;FIELD_VALUE&gt; cannot contain comma (,)..
        /// </summary>
        internal static string SOLLETIXCustEvent_ErrorMsg20 {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_ErrorMsg20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;FIELD_VALUE&gt; cannot contain opening or closing bracket (&apos;[&apos; or &apos;]&apos;)..
        /// </summary>
        internal static string SOLLETIXCustEvent_ErrorMsg21 {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_ErrorMsg21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No event selected..
        /// </summary>
        internal static string SOLLETIXCustEvent_ErrorMsg22 {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_ErrorMsg22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;EVENT_TYPE_ID&gt; cannot be empty..
        /// </summary>
        internal static string SOLLETIXCustEvent_ErrorMsg23 {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_ErrorMsg23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot delete. This is the only {0}.
        ///
        ///{0} must have at least one item..
        /// </summary>
        internal static string SOLLETIXCustEvent_ErrorMsg24 {
            // {0} appears twice and is filled by the same argument both times. One argument is
            // enough.
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_ErrorMsg24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not set Custom Event editor..
        /// </summary>
        internal static string SOLLETIXCustEvent_ErrorMsg25 {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_ErrorMsg25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;FIELD_TYPE&gt; cannot be empty..
        /// </summary>
        internal static string SOLLETIXCustEvent_ErrorMsg3 {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_ErrorMsg3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;FIELD_TYPE&gt; cannot contain comma (,)..
        /// </summary>
        internal static string SOLLETIXCustEvent_ErrorMsg4 {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_ErrorMsg4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;FIELD_TYPE&gt; must not exceed 15 characters..
        /// </summary>
        internal static string SOLLETIXCustEvent_ErrorMsg5 {
            // The limits 15 and 255 here are only text. The validation that raises these messages
            // keeps its own numbers, so changing one side alone makes them disagree.
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_ErrorMsg5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;FIELD_TYPE&gt; must not exceed 255 characters..
        /// </summary>
        internal static string SOLLETIXCustEvent_ErrorMsg6 {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_ErrorMsg6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;FIELD_TYPE&gt; cannot contain less than (&lt;) or greather than (&gt;) characters..
        /// </summary>
        internal static string SOLLETIXCustEvent_ErrorMsg7 {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_ErrorMsg7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;FIELD_NAME&gt; cannot contain the following special characters: (! @ # $ % ^ &amp; * ( ) + = &lt; &gt; ? &quot; { } [ ] \\ | ; : / ~ `).
        /// </summary>
        internal static string SOLLETIXCustEvent_ErrorMsg8 {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_ErrorMsg8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;EVENT_TYPE_ID&gt; must be a valid positive integer number..
        /// </summary>
        internal static string SOLLETIXCustEvent_ErrorMsg9 {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_ErrorMsg9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Edited Custom Event Messages.
        /// </summary>
        internal static string SOLLETIXCustEvent_ExportFileTitle {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_ExportFileTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export.
        /// </summary>
        internal static string SOLLETIXCustEvent_ExportXml {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_ExportXml", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditedCustomEvents (*.*).
        /// </summary>
        internal static string SOLLETIXCustEvent_FileFilterAll {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_FileFilterAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditedCustomEvents (*.exml)|*.exml.
        /// </summary>
        internal static string SOLLETIXCustEvent_FileFilterExml {
            // This is a filter string for a file dialog, so the "|*.exml" part must be kept.
            // Unlike this one, the FileFilterAll text below has no pipe.
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_FileFilterExml", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Event Messages (*.xml)|*.xml.
        /// </summary>
        internal static string SOLLETIXCustEvent_FileFilterXml {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_FileFilterXml", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load.
        /// </summary>
        internal static string SOLLETIXCustEvent_LoadFileDll {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_LoadFileDll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load File.
        /// </summary>
        internal static string SOLLETIXCustEvent_LoadFileXml {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_LoadFileXml", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output Path.
        /// </summary>
        internal static string SOLLETIXCustEvent_OutputPath {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_OutputPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Merge Edited Custom Event Messages.
        /// </summary>
        internal static string SOLLETIXCustEvent_SaveFileTitle {
            get {
                return ResourceManager.GetString("SOLLETIXCustEvent_SaveFileTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create DLL.
        /// </summary>
        internal static string SOLLETIXCustEventCreateDll {
            get {
                return ResourceManager.GetString("SOLLETIXCustEventCreateDll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language.
        /// </summary>
        internal static string SOLLETIXDisplayLanguage {
            get {
                return ResourceManager.GetString("SOLLETIXDisplayLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component Access Privilege.
        /// </summary>
        internal static string SOLLETIXInLine_AccessPrivilege {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_AccessPrivilege", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account Management.
        /// </summary>
        internal static string SOLLETIXInLine_AccountManagement {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_AccountManagement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active.
        /// </summary>
        internal static string SOLLETIXInLine_Active {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Active", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add.
        /// </summary>
        internal static string SOLLETIXInLine_Add {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Element.
        /// </summary>
        internal static string SOLLETIXInLine_AddElement {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_AddElement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add {0} item to the Custom Section.
        /// </summary>
        internal static string SOLLETIXInLine_AddElementToCustom {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_AddElementToCustom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add.
        /// </summary>
        internal static string SOLLETIXInLine_AddEvent {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_AddEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Group.
        /// </summary>
        internal static string SOLLETIXInLine_AddGroup {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_AddGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Item.
        /// </summary>
        internal static string SOLLETIXInLine_AddItem {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_AddItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Address.
        /// </summary>
        internal static string SOLLETIXInLine_Address {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Section.
        /// </summary>
        internal static string SOLLETIXInLine_AddSection {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_AddSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Tab.
        /// </summary>
        internal static string SOLLETIXInLine_AddTab {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_AddTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add User.
        /// </summary>
        internal static string SOLLETIXInLine_AddUser {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_AddUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Administrator.
        /// </summary>
        internal static string SOLLETIXInLine_Administrator {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Administrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow License Update.
        /// </summary>
        internal static string SOLLETIXInLine_AllowUpdate {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_AllowUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Licensing.
        /// </summary>
        internal static string SOLLETIXInLine_AppLicensingOpts {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_AppLicensingOpts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server Specification.
        /// </summary>
        internal static string SOLLETIXInLine_AppLicLocalSvrSpec {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_AppLicLocalSvrSpec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Application Settings.
        /// </summary>
        internal static string SOLLETIXInLine_AppSettings {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_AppSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Custom Event.
        /// </summary>
        internal static string SOLLETIXInLine_ASCustomEvent {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_ASCustomEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Author.
        /// </summary>
        internal static string SOLLETIXInLine_Author {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Author", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto-Detect.
        /// </summary>
        internal static string SOLLETIXInLine_AutoDetect {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_AutoDetect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Backup.
        /// </summary>
        internal static string SOLLETIXInLine_Backup {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Backup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Backup completed successfully.
        /// </summary>
        internal static string SOLLETIXInLine_BackupMsg {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_BackupMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Backup Directory.
        /// </summary>
        internal static string SOLLETIXInLine_BackupPath {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_BackupPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bad XML File.
        /// </summary>
        internal static string SOLLETIXInLine_BadFile {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_BadFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid XML File.
        /// </summary>
        internal static string SOLLETIXInLine_BadInvalidFile {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_BadInvalidFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Path in the configuration file is incorrect or missing.
        ///
        ///OK to change path to &apos;C:\InLineConfig&apos;.
        ///
        ///Cancel to configure alternate path..
        /// </summary>
        internal static string SOLLETIXInLine_BadPath {
            // The default path named in the text is fixed in the resource. If the code that
            // applies the default path changes it, this text must change with it.
            get {
                return ResourceManager.GetString("SOLLETIXInLine_BadPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Binding.
        /// </summary>
        internal static string SOLLETIXInLine_Binding {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Binding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Blinking.
        /// </summary>
        internal static string SOLLETIXInLine_BlinkingInOnStatus {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_BlinkingInOnStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Blinking in On Status.
        /// </summary>
        internal static string SOLLETIXInLine_BlinkingToOnStatus {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_BlinkingToOnStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bottom Margin.
        /// </summary>
        internal static string SOLLETIXInLine_BottomMargin {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_BottomMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        internal static string SOLLETIXInLine_Cancel {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel Changes.
        /// </summary>
        internal static string SOLLETIXInLine_CancelChanges {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_CancelChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Changes made to configuration will not be saved. Do you want to cancel changes?.
        /// </summary>
        internal static string SOLLETIXInLine_CancelMessage {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_CancelMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Category.
        /// </summary>
        internal static string SOLLETIXInLine_Category {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cell Supervisor.
        /// </summary>
        internal static string SOLLETIXInLine_CellSupervisor {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_CellSupervisor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cell Supervisor Configuration.
        /// </summary>
        internal static string SOLLETIXInLine_CellSupervisorConfig {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_CellSupervisorConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Events configuration failed. No schema file was specified..
        /// </summary>
        internal static string SOLLETIXInLine_CEventConfigFailed {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_CEventConfigFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Events configured successfully..
        /// </summary>
        internal static string SOLLETIXInLine_CEventConfigSuccess {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_CEventConfigSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clean.
        /// </summary>
        internal static string SOLLETIXInLine_Clean {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Clean", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of Columns.
        /// </summary>
        internal static string SOLLETIXInLine_ColumnNum {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_ColumnNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comments.
        /// </summary>
        internal static string SOLLETIXInLine_Comments {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Comments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port Number.
        /// </summary>
        internal static string SOLLETIXInLine_CommunicationPort {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_CommunicationPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Components.
        /// </summary>
        internal static string SOLLETIXInLine_Components {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Components", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration Files.
        /// </summary>
        internal static string SOLLETIXInLine_ConfigFiles {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_ConfigFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configure Layout.
        /// </summary>
        internal static string SOLLETIXInLine_ConfigLayout {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_ConfigLayout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore configuration failed. No config file specified..
        /// </summary>
        internal static string SOLLETIXInLine_ConfigRestoreFailed {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_ConfigRestoreFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration restored successfully.
        /// </summary>
        internal static string SOLLETIXInLine_ConfigRestoreSuccess {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_ConfigRestoreSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirmation.
        /// </summary>
        internal static string SOLLETIXInLine_Confirmation {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Confirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm Password.
        /// </summary>
        internal static string SOLLETIXInLine_ConfirmPassword {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_ConfirmPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect.
        /// </summary>
        internal static string SOLLETIXInLine_ConnectDialogCaption {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_ConnectDialogCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Conversion.
        /// </summary>
        internal static string SOLLETIXInLine_ConvertData {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_ConvertData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convert To Xml.
        /// </summary>
        internal static string SOLLETIXInLine_ConvertFromDb {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_ConvertFromDb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Count.
        /// </summary>
        internal static string SOLLETIXInLine_Count {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Count", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Account.
        /// </summary>
        internal static string SOLLETIXInLine_CreateAccount {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_CreateAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create New Database.
        /// </summary>
        internal static string SOLLETIXInLine_CreateDB {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_CreateDB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Group.
        /// </summary>
        internal static string SOLLETIXInLine_CreateGroup {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_CreateGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Item.
        /// </summary>
        internal static string SOLLETIXInLine_CreateItem {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_CreateItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Section.
        /// </summary>
        internal static string SOLLETIXInLine_CreateSection {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_CreateSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Tab.
        /// </summary>
        internal static string SOLLETIXInLine_CreateTab {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_CreateTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create User.
        /// </summary>
        internal static string SOLLETIXInLine_CreateUser {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_CreateUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cell Supervisor Web App.
        /// </summary>
        internal static string SOLLETIXInLine_CSWebApp {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_CSWebApp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Folder.
        /// </summary>
        internal static string SOLLETIXInLine_CurrentFolder {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_CurrentFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Page.
        /// </summary>
        internal static string SOLLETIXInLine_CurrentPage {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_CurrentPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Event.
        /// </summary>
        internal static string SOLLETIXInLine_CustomEvent {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_CustomEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Event Configuration.
        /// </summary>
        internal static string SOLLETIXInLine_CustomEventsEditor {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_CustomEventsEditor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom events configuration file already exists..
        /// </summary>
        internal static string SOLLETIXInLine_CustomEventsFileExist {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_CustomEventsFileExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom events configuration file does not exist. Do you want create one?.
        /// </summary>
        internal static string SOLLETIXInLine_CustomEventsMessage {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_CustomEventsMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database.
        /// </summary>
        internal static string SOLLETIXInLine_Database {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Database", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Option.
        /// </summary>
        internal static string SOLLETIXInLine_DatabaseOption {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_DatabaseOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to convert the configuration data.
        /// </summary>
        internal static string SOLLETIXInLine_DataConversionFailed {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_DataConversionFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The configuration data has been converted successfully..
        /// </summary>
        internal static string SOLLETIXInLine_DataConversionSuccess {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_DataConversionSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Storage.
        /// </summary>
        internal static string SOLLETIXInLine_DataStorage {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_DataStorage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Type.
        /// </summary>
        internal static string SOLLETIXInLine_DataType {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_DataType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Access.
        /// </summary>
        internal static string SOLLETIXInLine_DbAccess {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_DbAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Backup Failed..
        /// </summary>
        internal static string SOLLETIXInLine_DBBackupFailed {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_DBBackupFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The database has been backed-up..
        /// </summary>
        internal static string SOLLETIXInLine_DBBackupSuccess {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_DBBackupSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Connection.
        /// </summary>
        internal static string SOLLETIXInLine_DbConnection {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_DbConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Connection String does not exist.
        ///Specify Server and Database name to create Connection String..
        /// </summary>
        internal static string SOLLETIXInLine_DbConnectionMissing {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_DbConnectionMissing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Creation.
        /// </summary>
        internal static string SOLLETIXInLine_DbCreation {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_DbCreation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Details.
        /// </summary>
        internal static string SOLLETIXInLine_DbDetails {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_DbDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Login ID.
        /// </summary>
        internal static string SOLLETIXInLine_DbLoginID {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_DbLoginID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Lookup.
        /// </summary>
        internal static string SOLLETIXInLine_DbLookup {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_DbLookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Name.
        /// </summary>
        internal static string SOLLETIXInLine_DbName {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_DbName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Owner.
        /// </summary>
        internal static string SOLLETIXInLine_DbOwner {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_DbOwner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore Failed..
        /// </summary>
        internal static string SOLLETIXInLine_DBRestoreFailed {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_DBRestoreFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The database has been restored..
        /// </summary>
        internal static string SOLLETIXInLine_DBRestoreSuccess {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_DBRestoreSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Summary.
        /// </summary>
        internal static string SOLLETIXInLine_DbSummary {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_DbSummary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        internal static string SOLLETIXInLine_Default {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Display.
        /// </summary>
        internal static string SOLLETIXInLine_DefaultDisplay {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_DefaultDisplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Strings.
        /// </summary>
        internal static string SOLLETIXInLine_DefaultStrings {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_DefaultStrings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default View.
        /// </summary>
        internal static string SOLLETIXInLine_DefaultView {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_DefaultView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Define Save File Dialog Title.
        /// </summary>
        internal static string SOLLETIXInLine_DefSaveDialogTitle {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_DefSaveDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        internal static string SOLLETIXInLine_Delete {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This action cannot be undone. Delete anyway?.
        /// </summary>
        internal static string SOLLETIXInLine_DeleteConfirmation {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_DeleteConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        internal static string SOLLETIXInLine_Description {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display.
        /// </summary>
        internal static string SOLLETIXInLine_Display {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Layout.
        /// </summary>
        internal static string SOLLETIXInLine_DisplayLayout {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_DisplayLayout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Event Identifier ({0}) exists in the existing list..
        /// </summary>
        internal static string SOLLETIXInLine_DuplicatedCustomEvent {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_DuplicatedCustomEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit.
        /// </summary>
        internal static string SOLLETIXInLine_Edit {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Group.
        /// </summary>
        internal static string SOLLETIXInLine_EditGroup {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_EditGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Item.
        /// </summary>
        internal static string SOLLETIXInLine_EditItem {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_EditItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Section.
        /// </summary>
        internal static string SOLLETIXInLine_EditSection {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_EditSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Tab.
        /// </summary>
        internal static string SOLLETIXInLine_EditTab {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_EditTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Element Name.
        /// </summary>
        internal static string SOLLETIXInLine_ElementName {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_ElementName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-mail Address.
        /// </summary>
        internal static string SOLLETIXInLine_Email {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable Update Button.
        /// </summary>
        internal static string SOLLETIXInLine_EnableUpdateButton {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_EnableUpdateButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ending Port.
        /// </summary>
        internal static string SOLLETIXInLine_EndingPort {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_EndingPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Required.
        /// </summary>
        internal static string SOLLETIXInLine_EntryBlank {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_EntryBlank", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to check the constraints..
        /// </summary>
        internal static string SOLLETIXInLine_ErrorCheckConstraints {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_ErrorCheckConstraints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to delete tables..
        /// </summary>
        internal static string SOLLETIXInLine_ErrorDeleteData {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_ErrorDeleteData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to disable triggers..
        /// </summary>
        internal static string SOLLETIXInLine_ErrorDisableTriggers {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_ErrorDisableTriggers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to drop constraints..
        /// </summary>
        internal static string SOLLETIXInLine_ErrorDropConstraints {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_ErrorDropConstraints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to enable triggers..
        /// </summary>
        internal static string SOLLETIXInLine_ErrorEnableTriggers {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_ErrorEnableTriggers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Errors.
        /// </summary>
        internal static string SOLLETIXInLine_Errors {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Errors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Event.
        /// </summary>
        internal static string SOLLETIXInLine_Event {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Event", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Event Bus.
        /// </summary>
        internal static string SOLLETIXInLine_EventBus {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_EventBus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Event Bus Configuration.
        /// </summary>
        internal static string SOLLETIXInLine_EventBusConfiguration {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_EventBusConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Event Data.
        /// </summary>
        internal static string SOLLETIXInLine_EventData {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_EventData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Event Name.
        /// </summary>
        internal static string SOLLETIXInLine_EventName {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_EventName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Everybody.
        /// </summary>
        internal static string SOLLETIXInLine_Everybody {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Everybody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Existing User.
        /// </summary>
        internal static string SOLLETIXInLine_ExistingUser {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_ExistingUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exit.
        /// </summary>
        internal static string SOLLETIXInLine_Exit {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Exit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to exit?.
        /// </summary>
        internal static string SOLLETIXInLine_ExitMessage {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_ExitMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expand All.
        /// </summary>
        internal static string SOLLETIXInLine_ExpandAll {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_ExpandAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Field[{0}] Name.
        /// </summary>
        internal static string SOLLETIXInLine_FieldName {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_FieldName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Field[{0}] Type.
        /// </summary>
        internal static string SOLLETIXInLine_FieldType {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_FieldType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} does not exist, do you want to create it?.
        /// </summary>
        internal static string SOLLETIXInLine_FileCreatePrompt {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_FileCreatePrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Name.
        /// </summary>
        internal static string SOLLETIXInLine_FileName {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_FileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to _filename.
        /// </summary>
        internal static string SOLLETIXInLine_FileName2 {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_FileName2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Name.
        /// </summary>
        internal static string SOLLETIXInLine_FileNameTitle {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_FileNameTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} already exists.  Do you want to replace it?.
        /// </summary>
        internal static string SOLLETIXInLine_FileOverwritePrompt {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_FileOverwritePrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter Option.
        /// </summary>
        internal static string SOLLETIXInLine_FilterOption {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_FilterOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First.
        /// </summary>
        internal static string SOLLETIXInLine_First {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_First", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Footer.
        /// </summary>
        internal static string SOLLETIXInLine_Footer {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Footer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group Name.
        /// </summary>
        internal static string SOLLETIXInLine_GroupName {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_GroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Header.
        /// </summary>
        internal static string SOLLETIXInLine_GroupTitle {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_GroupTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Header.
        /// </summary>
        internal static string SOLLETIXInLine_Header {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Header Image.
        /// </summary>
        internal static string SOLLETIXInLine_Header_Image {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Header_Image", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Height.
        /// </summary>
        internal static string SOLLETIXInLine_Height {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Height", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Horizontal.
        /// </summary>
        internal static string SOLLETIXInLine_Horizontal {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Horizontal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port Number.
        /// </summary>
        internal static string SOLLETIXInLine_IDPort {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_IDPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Info.
        /// </summary>
        internal static string SOLLETIXInLine_Info {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initial Database.
        /// </summary>
        internal static string SOLLETIXInLine_InitialDB {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_InitialDB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Field[{0}] Member.
        /// </summary>
        internal static string SOLLETIXInLine_InputName {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_InputName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Integrator.
        /// </summary>
        internal static string SOLLETIXInLine_Integrator {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Integrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Port Number..
        /// </summary>
        internal static string SOLLETIXInLine_InvalidPortForSmtp {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_InvalidPortForSmtp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item Description.
        /// </summary>
        internal static string SOLLETIXInLine_ItemDescOption {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_ItemDescOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item is already used..
        /// </summary>
        internal static string SOLLETIXInLine_ItemDescriptionUsed {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_ItemDescriptionUsed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language.
        /// </summary>
        internal static string SOLLETIXInLine_Language {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Language", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Led Options.
        /// </summary>
        internal static string SOLLETIXInLine_LedSettings {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_LedSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Local Licensing Service.
        /// </summary>
        internal static string SOLLETIXInLine_LicUseLocal {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_LicUseLocal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local.
        /// </summary>
        internal static string SOLLETIXInLine_Local {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Local", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Localize Display.
        /// </summary>
        internal static string SOLLETIXInLine_LocalizeDisplay {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_LocalizeDisplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login Creation Failed.
        /// </summary>
        internal static string SOLLETIXInLine_LoginCreationFailed {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_LoginCreationFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manually Connect.
        /// </summary>
        internal static string SOLLETIXInLine_ManuallyConnect {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_ManuallyConnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Margin.
        /// </summary>
        internal static string SOLLETIXInLine_Margin {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Margin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attention.
        /// </summary>
        internal static string SOLLETIXInLine_MBAttention {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_MBAttention", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        internal static string SOLLETIXInLine_MBError {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_MBError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        internal static string SOLLETIXInLine_MBWarning {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_MBWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Merge Edited Custom Events.
        /// </summary>
        internal static string SOLLETIXInLine_MergeCustomEvents {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_MergeCustomEvents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Message.
        /// </summary>
        internal static string SOLLETIXInLine_Message {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modify Login.
        /// </summary>
        internal static string SOLLETIXInLine_ModifyLogin {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_ModifyLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Down.
        /// </summary>
        internal static string SOLLETIXInLine_MoveDown {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_MoveDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Up.
        /// </summary>
        internal static string SOLLETIXInLine_MoveUp {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_MoveUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Item?.
        /// </summary>
        internal static string SOLLETIXInLine_Msg_DeleteItem {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Msg_DeleteItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reload may cause unsaved changes to be lost. Reload anyway?.
        /// </summary>
        internal static string SOLLETIXInLine_Msg_Reload {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Msg_Reload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click OK to restart the InLine application..
        /// </summary>
        internal static string SOLLETIXInLine_Msg_SaveAppSettingsFailed {
            // This key carries the same text as the success variant below. A caller choosing
            // between the two therefore shows the same message either way.
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Msg_SaveAppSettingsFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click OK to restart the InLine application..
        /// </summary>
        internal static string SOLLETIXInLine_Msg_SaveAppSettingsSuccess {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Msg_SaveAppSettingsSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must create a Name and an ID for your {0}..
        /// </summary>
        internal static string SOLLETIXInLine_Msg_SaveItems {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Msg_SaveItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multicell.
        /// </summary>
        internal static string SOLLETIXInLine_Multicell {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Multicell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name is already in use..
        /// </summary>
        internal static string SOLLETIXInLine_NameUsed {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_NameUsed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network.
        /// </summary>
        internal static string SOLLETIXInLine_Network {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Network", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network Adapter.
        /// </summary>
        internal static string SOLLETIXInLine_NetworkAdapter {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_NetworkAdapter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Folder.
        /// </summary>
        internal static string SOLLETIXInLine_NewFolder {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_NewFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Password.
        /// </summary>
        internal static string SOLLETIXInLine_NewPassword {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_NewPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Next.
        /// </summary>
        internal static string SOLLETIXInLine_Next {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Next", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string SOLLETIXInLine_No {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Group.
        /// </summary>
        internal static string SOLLETIXInLine_Not_AddGroup {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_AddGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Plc.
        /// </summary>
        internal static string SOLLETIXInLine_Not_AddPlc {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_AddPlc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Address.
        /// </summary>
        internal static string SOLLETIXInLine_Not_CreateAddress {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_CreateAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create User.
        /// </summary>
        internal static string SOLLETIXInLine_Not_CreateUser {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_CreateUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Destination.
        /// </summary>
        internal static string SOLLETIXInLine_Not_DeleteDestination {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_DeleteDestination", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Notification.
        /// </summary>
        internal static string SOLLETIXInLine_Not_DeleteNotification {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_DeleteNotification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Destination.
        /// </summary>
        internal static string SOLLETIXInLine_Not_Destination {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_Destination", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to save destinations..
        /// </summary>
        internal static string SOLLETIXInLine_Not_DestinationSaveFailed {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_DestinationSaveFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Destinations saved successfully..
        /// </summary>
        internal static string SOLLETIXInLine_Not_DestinationSaveSuccess {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_DestinationSaveSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Address.
        /// </summary>
        internal static string SOLLETIXInLine_Not_EditAddress {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_EditAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Destination.
        /// </summary>
        internal static string SOLLETIXInLine_Not_EditDestination {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_EditDestination", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Group.
        /// </summary>
        internal static string SOLLETIXInLine_Not_EditGroup {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_EditGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Plc.
        /// </summary>
        internal static string SOLLETIXInLine_Not_EditPlc {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_EditPlc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit User.
        /// </summary>
        internal static string SOLLETIXInLine_Not_EditUser {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_EditUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email Address.
        /// </summary>
        internal static string SOLLETIXInLine_Not_EmailAddress {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_EmailAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group.
        /// </summary>
        internal static string SOLLETIXInLine_Not_Group {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_Group", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        internal static string SOLLETIXInLine_Not_Name {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Destination.
        /// </summary>
        internal static string SOLLETIXInLine_Not_NewDestination {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_NewDestination", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Notification.
        /// </summary>
        internal static string SOLLETIXInLine_Not_NewNotification {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_NewNotification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notification.
        /// </summary>
        internal static string SOLLETIXInLine_Not_Notification {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_Notification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notification Manager Configuration.
        /// </summary>
        internal static string SOLLETIXInLine_Not_NotificationMgrConfig {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_NotificationMgrConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to save notifications..
        /// </summary>
        internal static string SOLLETIXInLine_Not_NotificationSaveFalied {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_NotificationSaveFalied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notifications saved successfully..
        /// </summary>
        internal static string SOLLETIXInLine_Not_NotificationSaveSuccess {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_NotificationSaveSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plc Data.
        /// </summary>
        internal static string SOLLETIXInLine_Not_PlcData {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_PlcData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        internal static string SOLLETIXInLine_Not_PlcName {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_PlcName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unique Name.
        /// </summary>
        internal static string SOLLETIXInLine_Not_PlcUniqueName {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_PlcUniqueName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Destination.
        /// </summary>
        internal static string SOLLETIXInLine_Not_SaveDestination {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_SaveDestination", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Notification.
        /// </summary>
        internal static string SOLLETIXInLine_Not_SaveNotification {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_SaveNotification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMS Number (digits only).
        /// </summary>
        internal static string SOLLETIXInLine_Not_SmsNumber {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_SmsNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subject.
        /// </summary>
        internal static string SOLLETIXInLine_Not_Subject {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_Subject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Summary.
        /// </summary>
        internal static string SOLLETIXInLine_Not_Summary {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        internal static string SOLLETIXInLine_Not_Type {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User.
        /// </summary>
        internal static string SOLLETIXInLine_Not_User {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Not_User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of Columns.
        /// </summary>
        internal static string SOLLETIXInLine_NumberOfColumns {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_NumberOfColumns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off Color Code.
        /// </summary>
        internal static string SOLLETIXInLine_Off_ColorCode {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Off_ColorCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        internal static string SOLLETIXInLine_Ok {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Ok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Old Password.
        /// </summary>
        internal static string SOLLETIXInLine_OldPassword {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_OldPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On Color Code.
        /// </summary>
        internal static string SOLLETIXInLine_On_ColorCode {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_On_ColorCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server Name.
        /// </summary>
        internal static string SOLLETIXInLine_OpcServerName {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_OpcServerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open.
        /// </summary>
        internal static string SOLLETIXInLine_Open {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Open", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open Another File.
        /// </summary>
        internal static string SOLLETIXInLine_OpenAnotherFile {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_OpenAnotherFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open Image File.
        /// </summary>
        internal static string SOLLETIXInLine_OpenImageFile {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_OpenImageFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Other Language.
        /// </summary>
        internal static string SOLLETIXInLine_OtherLanguage {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_OtherLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create New Database.
        /// </summary>
        internal static string SOLLETIXInLine_OverrideDatabase {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_OverrideDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This will replace (delete) existing title. Click Cancel to proceed with update..
        /// </summary>
        internal static string SOLLETIXInLine_OverrideWarning {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_OverrideWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Page Size.
        /// </summary>
        internal static string SOLLETIXInLine_PageSize {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_PageSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parent.
        /// </summary>
        internal static string SOLLETIXInLine_Parent {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Parent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        internal static string SOLLETIXInLine_Password {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password Change Failed.
        /// </summary>
        internal static string SOLLETIXInLine_PasswordChangeFailed {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_PasswordChangeFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password changed successfully.
        /// </summary>
        internal static string SOLLETIXInLine_PasswordChangeSuccess {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_PasswordChangeSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New password needs at least {0} characters including at least {1} alphanumeric characters.
        ///
        ///Would you like to generate a random password?.
        /// </summary>
        internal static string SOLLETIXInLine_PasswordLength {
            // Takes two numeric arguments in order, {0} for total length and {1} for the
            // alphanumeric count. Swapping the arguments gives a wrong but still well-formed
            // message.
            get {
                return ResourceManager.GetString("SOLLETIXInLine_PasswordLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Password and password confirmation do not match.
        ///
        ///Please retype password..
        /// </summary>
        internal static string SOLLETIXInLine_PasswordMismatch {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_PasswordMismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pick a XML file.
        /// </summary>
        internal static string SOLLETIXInLine_PickXmlFile {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_PickXmlFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PLC.
        /// </summary>
        internal static string SOLLETIXInLine_PLC {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_PLC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PLC Manager Configuration.
        /// </summary>
        internal static string SOLLETIXInLine_PlcMgrConfig {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_PlcMgrConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Type.
        /// </summary>
        internal static string SOLLETIXInLine_PlcMgrConfig_DataType {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_PlcMgrConfig_DataType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Label.
        /// </summary>
        internal static string SOLLETIXInLine_PlcMgrConfig_Label {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_PlcMgrConfig_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reload PLC Tag Address setting from file..
        /// </summary>
        internal static string SOLLETIXInLine_PlcMgrConfig_Reload {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_PlcMgrConfig_Reload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save PLC Tag Address setting to file..
        /// </summary>
        internal static string SOLLETIXInLine_PlcMgrConfig_Save {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_PlcMgrConfig_Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value.
        /// </summary>
        internal static string SOLLETIXInLine_PlcMgrConfig_Value {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_PlcMgrConfig_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port.
        /// </summary>
        internal static string SOLLETIXInLine_Port {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Port", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port Number.
        /// </summary>
        internal static string SOLLETIXInLine_PortNum {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_PortNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prefix.
        /// </summary>
        internal static string SOLLETIXInLine_Prefix {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Prefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Previous.
        /// </summary>
        internal static string SOLLETIXInLine_Previous {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Previous", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Properties.
        /// </summary>
        internal static string SOLLETIXInLine_Properties {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Properties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete and Re-Create Database.
        /// </summary>
        internal static string SOLLETIXInLine_ReCreateDatabase {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_ReCreateDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} has been successfully removed..
        /// </summary>
        internal static string SOLLETIXInLine_RemoveCusEventSuccess {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_RemoveCusEventSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Administrator privilege is required to remove custom events..
        /// </summary>
        internal static string SOLLETIXInLine_RemoveCusEventSupport {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_RemoveCusEventSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A restart of InLine application is required. Click OK to remove {0} now..
        /// </summary>
        internal static string SOLLETIXInLine_RemoveCusEventWarning {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_RemoveCusEventWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove File.
        /// </summary>
        internal static string SOLLETIXInLine_RemoveFile {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_RemoveFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove User.
        /// </summary>
        internal static string SOLLETIXInLine_RemoveUser {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_RemoveUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset.
        /// </summary>
        internal static string SOLLETIXInLine_Reset {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Reset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset Password.
        /// </summary>
        internal static string SOLLETIXInLine_ResetPassword {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_ResetPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore.
        /// </summary>
        internal static string SOLLETIXInLine_Restore {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Restore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore Configuration.
        /// </summary>
        internal static string SOLLETIXInLine_RestoreConfig {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_RestoreConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore Database.
        /// </summary>
        internal static string SOLLETIXInLine_RestoreDB {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_RestoreDB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore Database-Name.
        /// </summary>
        internal static string SOLLETIXInLine_RestoreDBName {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_RestoreDBName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore completed successfully.
        /// </summary>
        internal static string SOLLETIXInLine_RestoreMsg {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_RestoreMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to retrieve the custom events..
        /// </summary>
        internal static string SOLLETIXInLine_RetrieveCustomEventsFailed {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_RetrieveCustomEventsFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        internal static string SOLLETIXInLine_Save {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Application Settings.
        /// </summary>
        internal static string SOLLETIXInLine_SaveAppSettings {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SaveAppSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save As.
        /// </summary>
        internal static string SOLLETIXInLIne_SaveAs {
            get {
                return ResourceManager.GetString("SOLLETIXInLIne_SaveAs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Changes.
        /// </summary>
        internal static string SOLLETIXInLine_SaveChanges {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SaveChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to save the Custom Events configuration..
        /// </summary>
        internal static string SOLLETIXInLine_SaveConfigFailed {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SaveConfigFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Events configuration has been saved successfully..
        /// </summary>
        internal static string SOLLETIXInLine_SaveConfigSuccess {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SaveConfigSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Configuration.
        /// </summary>
        internal static string SOLLETIXInLine_SaveConfiguration {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SaveConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm Save.
        /// </summary>
        internal static string SOLLETIXInLine_SaveConfirmation {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SaveConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to save the custom events..
        /// </summary>
        internal static string SOLLETIXInLine_SaveCustomEventsFailed {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SaveCustomEventsFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The custom events have been saved successfully..
        /// </summary>
        internal static string SOLLETIXInLine_SaveCustomEventsSuccess {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SaveCustomEventsSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        internal static string SOLLETIXInLine_SaveSettings {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SaveSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP settings saving is failed.
        ///
        ///Changes will be discarded.
        ///.
        /// </summary>
        internal static string SOLLETIXInLine_SaveSmtpSettingFailed {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SaveSmtpSettingFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP settings has been saved successfully..
        /// </summary>
        internal static string SOLLETIXInLine_SaveSmtpSettingSuccess {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SaveSmtpSettingSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search.
        /// </summary>
        internal static string SOLLETIXInLine_Search {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Search", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        internal static string SOLLETIXInLine_Section_Name {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Section_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Section Layout Options.
        /// </summary>
        internal static string SOLLETIXInLine_SectionLayoutOptions {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SectionLayoutOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Section Title is already used..
        /// </summary>
        internal static string SOLLETIXInLine_SectionNameUsed {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SectionNameUsed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to *{0} - No associated Items..
        /// </summary>
        internal static string SOLLETIXInLine_SectionNote {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SectionNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sections.
        /// </summary>
        internal static string SOLLETIXInLIne_Sections {
            get {
                return ResourceManager.GetString("SOLLETIXInLIne_Sections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Database.
        /// </summary>
        internal static string SOLLETIXInLine_SelectDatabase {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SelectDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Directory.
        /// </summary>
        internal static string SOLLETIXInLine_SelectDirectory {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SelectDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Language.
        /// </summary>
        internal static string SOLLETIXInLine_SelectLanguage {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SelectLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Select One&gt;.
        /// </summary>
        internal static string SOLLETIXInLine_SelectOne {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SelectOne", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Role Groups.
        /// </summary>
        internal static string SOLLETIXInLine_SelectRoles {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SelectRoles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Server.
        /// </summary>
        internal static string SOLLETIXInLine_SelectServer {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SelectServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sender&apos;s Email.
        /// </summary>
        internal static string SOLLETIXInLine_SendersEmail {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SendersEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Address.
        /// </summary>
        internal static string SOLLETIXInLine_ServerIPAddess {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_ServerIPAddess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server Option.
        /// </summary>
        internal static string SOLLETIXInLine_ServerOption {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_ServerOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Testing SMTP connection..
        /// </summary>
        internal static string SOLLETIXInLine_SmtpConnectionTesting {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SmtpConnectionTesting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP Host.
        /// </summary>
        internal static string SOLLETIXInLine_SmtpHost {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SmtpHost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP Settings.
        /// </summary>
        internal static string SOLLETIXInLine_SmtpSettings {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SmtpSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP settings testing is FAILED..
        /// </summary>
        internal static string SOLLETIXInLine_SmtpTestFailed {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SmtpTestFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP settings testing is SUCCESSFUL..
        /// </summary>
        internal static string SOLLETIXInLine_SmtpTestSuccess {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SmtpTestSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source Item.
        /// </summary>
        internal static string SOLLETIXInLine_SourceItem {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SourceItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source Path.
        /// </summary>
        internal static string SOLLETIXInLine_SourcePath {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SourcePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify an Author for Custom Events.
        /// </summary>
        internal static string SOLLETIXInLine_SpecifyAuthorForCustomEvents {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SpecifyAuthorForCustomEvents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify backup directory..
        /// </summary>
        internal static string SOLLETIXInLine_SpecifyBackupPath {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SpecifyBackupPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a database to update.
        /// </summary>
        internal static string SOLLETIXInLine_SpecifyDatabase {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SpecifyDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Address must be specified in the format: xxx.xxx.xxx.xxx.
        ///Valid range is from: 000.000.000.001 to 255.255.255.255.
        ///Entry must be a unique IP Address..
        /// </summary>
        internal static string SOLLETIXInLine_SpecifyIPAddress {
            // The ranges given here are descriptive text only. They are not checked against any
            // parser in this class.
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SpecifyIPAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must specify a valid LOGIN ID and PASSWORD..
        /// </summary>
        internal static string SOLLETIXInLine_SpecifyLogin {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SpecifyLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify UserID and Password.
        /// </summary>
        internal static string SOLLETIXInLine_SpecifyUserIDPassword {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SpecifyUserIDPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter the SQL Server Process.EXE path name, or click &apos;Browse&apos; to select from a directory display..
        /// </summary>
        internal static string SOLLETIXInLine_SQLCreateDBText {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SQLCreateDBText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DATA.
        /// </summary>
        internal static string SOLLETIXInLine_SQLDataText {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SQLDataText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SQL Instance Name.
        /// </summary>
        internal static string SOLLETIXInLine_SQLInstance {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SQLInstance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LOGIC.
        /// </summary>
        internal static string SOLLETIXInLine_SQLLogicText {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SQLLogicText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MEMBERSHIP.
        /// </summary>
        internal static string SOLLETIXInLine_SQLMembershipText {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SQLMembershipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SQL Server Process.
        /// </summary>
        internal static string SOLLETIXInLine_SQLProcess {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SQLProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SCHEMA.
        /// </summary>
        internal static string SOLLETIXInLine_SQLSchemaText {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SQLSchemaText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft SQL scripts for Logic, Schema, Access and Membership are only required for installation of Microsoft SQL Server..
        /// </summary>
        internal static string SOLLETIXInLine_SQLScripts {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SQLScripts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft SQL scripts are missing.  Microsoft SQL scripts for Logic, Schema, Access and Membership are only required for installation of Microsoft SQL Server..
        /// </summary>
        internal static string SOLLETIXInLine_SQLScriptsMissing {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SQLScriptsMissing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft SQL Server Login.
        /// </summary>
        internal static string SOLLETIXInLine_SQLServerLogin {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SQLServerLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Starting Port.
        /// </summary>
        internal static string SOLLETIXInLine_StartingPort {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_StartingPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Style.
        /// </summary>
        internal static string SOLLETIXInLine_StyleName {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_StyleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Database.
        /// </summary>
        internal static string SOLLETIXInLine_SysCfgBrowseDBDialog {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SysCfgBrowseDBDialog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No file has been picked..
        /// </summary>
        internal static string SOLLETIXInLine_SysCfgBrowseSQLMsg {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SysCfgBrowseSQLMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to load the database setup files for Create Database..
        /// </summary>
        internal static string SOLLETIXInLine_SYSCfgCreateDBLoadError {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SYSCfgCreateDBLoadError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to load the database setup files for Data..
        /// </summary>
        internal static string SOLLETIXInLine_SYSCfgDataLoadError {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SYSCfgDataLoadError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There was an error in an attempt to load the database setup files for Data..
        /// </summary>
        internal static string SOLLETIXInLine_SYSCfgDataProcError {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SYSCfgDataProcError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred when trying to create the database.See the error log at %AppPath%\Logic.log for more details..
        /// </summary>
        internal static string SOLLETIXInLine_SYSCfgDBCreateError {
            // "%AppPath%" is literal text. Nothing here expands it, so it is shown as written
            // unless the caller replaces it.
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SYSCfgDBCreateError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database does not exist..
        /// </summary>
        internal static string SOLLETIXInLine_SYSCfgDBOpenError {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SYSCfgDBOpenError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database or Server.
        /// </summary>
        internal static string SOLLETIXInLine_SysCfgDBServerTitle {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SysCfgDBServerTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The InLine database has been updated..
        /// </summary>
        internal static string SOLLETIXInLine_SYSCfgDBUpdateSuccess {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SYSCfgDBUpdateSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Manager Application Settings could not be saved..
        /// </summary>
        internal static string SOLLETIXInLine_SysCfgLicSaveErr {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SysCfgLicSaveErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Manager Application Settings saved..
        /// </summary>
        internal static string SOLLETIXInLine_SysCfgLicSaveMsg {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SysCfgLicSaveMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to load the database setup files for Logic..
        /// </summary>
        internal static string SOLLETIXInLine_SYSCfgLogicLoadError {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SYSCfgLogicLoadError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to load the database setup files for Logic..
        /// </summary>
        internal static string SOLLETIXInLine_SYSCfgLogicProcError {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SYSCfgLogicProcError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Membership scripts failed to load..
        /// </summary>
        internal static string SOLLETIXInLine_SYSCfgMemberLoadError {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SYSCfgMemberLoadError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Membership scripts failed to process..
        /// </summary>
        internal static string SOLLETIXInLine_SYSCfgMemberProcError {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SYSCfgMemberProcError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to load the database setup files for Schema..
        /// </summary>
        internal static string SOLLETIXInLine_SYSCfgSchemaLoadError {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SYSCfgSchemaLoadError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There was an error in an attempt to load the database setup files for Schema..
        /// </summary>
        internal static string SOLLETIXInLine_SYSCfgSchemaProcError {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SYSCfgSchemaProcError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use SQL Integrated Login.
        /// </summary>
        internal static string SOLLETIXInLine_SysCfgSQLIntegratedSecurity {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SysCfgSQLIntegratedSecurity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Login Password.
        /// </summary>
        internal static string SOLLETIXInLine_SysCfgSQLPWDTitle {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SysCfgSQLPWDTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server Name required..
        /// </summary>
        internal static string SOLLETIXInLine_SYSCfgSQLSvrRequired {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SYSCfgSQLSvrRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LOGIN ID Required..
        /// </summary>
        internal static string SOLLETIXInLine_SYSCfgSQLUIDRequired {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SYSCfgSQLUIDRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Login ID.
        /// </summary>
        internal static string SOLLETIXInLine_SysCfgSQLUIDTitle {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SysCfgSQLUIDTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Configuration.
        /// </summary>
        internal static string SOLLETIXInLine_SystemConfig {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SystemConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Integrator.
        /// </summary>
        internal static string SOLLETIXInLine_SystemIntegrator {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_SystemIntegrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tab Name.
        /// </summary>
        internal static string SOLLETIXInLine_Tab_Name {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Tab_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tab Title is already used..
        /// </summary>
        internal static string SOLLETIXInLine_TabNameUsed {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_TabNameUsed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Textbox Settings.
        /// </summary>
        internal static string SOLLETIXInLine_TextboxSettings {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_TextboxSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top Margin.
        /// </summary>
        internal static string SOLLETIXInLine_TopMargin {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_TopMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type New Password.
        /// </summary>
        internal static string SOLLETIXInLine_TypeNewPassword {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_TypeNewPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to close System Configuration..
        /// </summary>
        internal static string SOLLETIXInLine_UnableToCloseSysCfg {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_UnableToCloseSysCfg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are unsaved changes to the configuration..
        /// </summary>
        internal static string SOLLETIXInLine_UnsavedChanges {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_UnsavedChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update.
        /// </summary>
        internal static string SOLLETIXInLine_Update {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Database.
        /// </summary>
        internal static string SOLLETIXInLine_UpdateDatabase {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_UpdateDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update.
        /// </summary>
        internal static string SOLLETIXInLine_UpdateDB {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_UpdateDB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Login.
        /// </summary>
        internal static string SOLLETIXInLine_UpdateLogin {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_UpdateLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Schema.
        /// </summary>
        internal static string SOLLETIXInLine_UpdateSchema {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_UpdateSchema", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to update the InLine database..
        /// </summary>
        internal static string SOLLETIXInLine_UpdateSchemaFailed {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_UpdateSchemaFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The InLine database has been successfully updated.
        ///
        ///Note: If required, update the IIS Login for the new database privileges..
        /// </summary>
        internal static string SOLLETIXInLine_UpdateSchemaSuccess {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_UpdateSchemaSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are changes in the SMTP Settings.
        ///There may be pending changes in Messages..
        /// </summary>
        internal static string SOLLETIXInLine_UpdateSmtpSettingsWarning {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_UpdateSmtpSettingsWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update SQL Login.
        /// </summary>
        internal static string SOLLETIXInLine_UpdateSQLLogin {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_UpdateSQLLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User.
        /// </summary>
        internal static string SOLLETIXInLine_User {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Account.
        /// </summary>
        internal static string SOLLETIXInLine_UserAccount {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_UserAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Creation Failed.
        /// </summary>
        internal static string SOLLETIXInLine_UserCreationFailed {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_UserCreationFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User created successfully.
        /// </summary>
        internal static string SOLLETIXInLine_UserCreationSuccess {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_UserCreationSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Management.
        /// </summary>
        internal static string SOLLETIXInLine_UserManagement {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_UserManagement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Name.
        /// </summary>
        internal static string SOLLETIXInLine_UserName {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_UserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Summary.
        /// </summary>
        internal static string SOLLETIXInLine_UserSummary {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_UserSummary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Version.
        /// </summary>
        internal static string SOLLETIXInLine_Version {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vertical.
        /// </summary>
        internal static string SOLLETIXInLine_Vertical {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Vertical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visible.
        /// </summary>
        internal static string SOLLETIXInLine_Visible {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Visible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warnings.
        /// </summary>
        internal static string SOLLETIXInLine_Warnings {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Warnings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCF Configuration.
        /// </summary>
        internal static string SOLLETIXInLine_WCFConfiguration {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_WCFConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCF Service.
        /// </summary>
        internal static string SOLLETIXInLine_WCFService {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_WCFService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCF Service &quot;{0}&quot; - WCF Connect Service name must entered and cannot contain space &apos; or special characters..
        /// </summary>
        internal static string SOLLETIXInLine_WCFServiceName {
            // {0} receives the service name. The text is used only through this lookup and is not
            // checked by any code here.
            get {
                return ResourceManager.GetString("SOLLETIXInLine_WCFServiceName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCF Service &quot;{0}&quot; - WCF Connect Service summary must entered and represent a valid WCF Service URI connection..
        /// </summary>
        internal static string SOLLETIXInLine_WCFServiceSummary {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_WCFServiceSummary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web.config.
        /// </summary>
        internal static string SOLLETIXInLine_WebConfig {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_WebConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Width.
        /// </summary>
        internal static string SOLLETIXInLine_Width {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Width", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XML File.
        /// </summary>
        internal static string SOLLETIXInLine_XmlFile {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_XmlFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XML merging failed.
        ///
        ///Changes will be discarded..
        /// </summary>
        internal static string SOLLETIXInLine_XmlMergeFailed {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_XmlMergeFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string SOLLETIXInLine_Yes {
            get {
                return ResourceManager.GetString("SOLLETIXInLine_Yes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open.
        /// </summary>
        internal static string SOLLETIXInLineDefOpenDialogTitle {
            get {
                return ResourceManager.GetString("SOLLETIXInLineDefOpenDialogTitle", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
