namespace ServerAddIn {
    /// <summary>
    ///   Provides localized strings
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ServerAddIn.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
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
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap arrow_down {
            get {
                object obj = ResourceManager.GetObject("arrow_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap arrow_up {
            get {
                object obj = ResourceManager.GetObject("arrow_up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap btn_batch {
            get {
                object obj = ResourceManager.GetObject("btn_batch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap btn_ignore {
            get {
                object obj = ResourceManager.GetObject("btn_ignore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap btn_ignoreall {
            get {
                object obj = ResourceManager.GetObject("btn_ignoreall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap btn_resolve {
            get {
                object obj = ResourceManager.GetObject("btn_resolve", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string button_next {
            get {
                return ResourceManager.GetString("button_next", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap caution {
            get {
                object obj = ResourceManager.GetObject("caution", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ddimage {
            get {
                object obj = ResourceManager.GetObject("ddimage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon {
            get {
                object obj = ResourceManager.GetObject("icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap logs {
            get {
                object obj = ResourceManager.GetObject("logs", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap more {
            get {
                object obj = ResourceManager.GetObject("more", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap pause {
            get {
                object obj = ResourceManager.GetObject("pause", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap progress1 {
            get {
                object obj = ResourceManager.GetObject("progress1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap progress2 {
            get {
                object obj = ResourceManager.GetObject("progress2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap progress3 {
            get {
                object obj = ResourceManager.GetObject("progress3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap progress4 {
            get {
                object obj = ResourceManager.GetObject("progress4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap resume {
            get {
                object obj = ResourceManager.GetObject("resume", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap running {
            get {
                object obj = ResourceManager.GetObject("running", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string set_checkForNewVersion {
            get {
                return ResourceManager.GetString("set_checkForNewVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap stopped {
            get {
                object obj = ResourceManager.GetObject("stopped", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_about {
            get {
                return ResourceManager.GetString("str_about", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_above_normal {
            get {
                return ResourceManager.GetString("str_above_normal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_activateLicence {
            get {
                return ResourceManager.GetString("str_activateLicence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_active {
            get {
                return ResourceManager.GetString("str_active", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_add {
            get {
                return ResourceManager.GetString("str_add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_back {
            get {
                return ResourceManager.GetString("str_back", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_batch_view {
            get {
                return ResourceManager.GetString("str_batch_view", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_below_normal {
            get {
                return ResourceManager.GetString("str_below_normal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_browse {
            get {
                return ResourceManager.GetString("str_browse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_browse_by_folder {
            get {
                return ResourceManager.GetString("str_browse_by_folder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_cancel {
            get {
                return ResourceManager.GetString("str_cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_compare {
            get {
                return ResourceManager.GetString("str_compare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_connecting_to_service {
            get {
                return ResourceManager.GetString("str_connecting_to_service", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_copy_clipboard {
            get {
                return ResourceManager.GetString("str_copy_clipboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_copy_diag_logs {
            get {
                return ResourceManager.GetString("str_copy_diag_logs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_copyright {
            get {
                return ResourceManager.GetString("str_copyright", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_cpu_usage {
            get {
                return ResourceManager.GetString("str_cpu_usage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_data_reclaimed {
            get {
                return ResourceManager.GetString("str_data_reclaimed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_date {
            get {
                return ResourceManager.GetString("str_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_days_remaining {
            get {
                return ResourceManager.GetString("str_days_remaining", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_delete {
            get {
                return ResourceManager.GetString("str_delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_delete_all {
            get {
                return ResourceManager.GetString("str_delete_all", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_delete_dupes {
            get {
                return ResourceManager.GetString("str_delete_dupes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_deleting_file {
            get {
                return ResourceManager.GetString("str_deleting_file", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_deleting_files {
            get {
                return ResourceManager.GetString("str_deleting_files", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_disable {
            get {
                return ResourceManager.GetString("str_disable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_disable_diag {
            get {
                return ResourceManager.GetString("str_disable_diag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_download {
            get {
                return ResourceManager.GetString("str_download", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_dupe_id {
            get {
                return ResourceManager.GetString("str_dupe_id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_duplicate_file_list {
            get {
                return ResourceManager.GetString("str_duplicate_file_list", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_duplicate_files {
            get {
                return ResourceManager.GetString("str_duplicate_files", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_duplication_date {
            get {
                return ResourceManager.GetString("str_duplication_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_edit_watched_folders {
            get {
                return ResourceManager.GetString("str_edit_watched_folders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_email {
            get {
                return ResourceManager.GetString("str_email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_enable {
            get {
                return ResourceManager.GetString("str_enable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_enable_diag {
            get {
                return ResourceManager.GetString("str_enable_diag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_error {
            get {
                return ResourceManager.GetString("str_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_exit {
            get {
                return ResourceManager.GetString("str_exit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_expiredTrial {
            get {
                return ResourceManager.GetString("str_expiredTrial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_fail {
            get {
                return ResourceManager.GetString("str_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_fileMissing {
            get {
                return ResourceManager.GetString("str_fileMissing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_filename {
            get {
                return ResourceManager.GetString("str_filename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_fileNoLongerExists {
            get {
                return ResourceManager.GetString("str_fileNoLongerExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_files {
            get {
                return ResourceManager.GetString("str_files", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_files_processed {
            get {
                return ResourceManager.GetString("str_files_processed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_filesize {
            get {
                return ResourceManager.GetString("str_filesize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_filesProcessed {
            get {
                return ResourceManager.GetString("str_filesProcessed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_filesQueued {
            get {
                return ResourceManager.GetString("str_filesQueued", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_folder_conflict {
            get {
                return ResourceManager.GetString("str_folder_conflict", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_format_bytes {
            get {
                return ResourceManager.GetString("str_format_bytes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_format_gb {
            get {
                return ResourceManager.GetString("str_format_gb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_format_kb {
            get {
                return ResourceManager.GetString("str_format_kb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_format_mb {
            get {
                return ResourceManager.GetString("str_format_mb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_format_tb {
            get {
                return ResourceManager.GetString("str_format_tb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_hard_link {
            get {
                return ResourceManager.GetString("str_hard_link", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_hard_link_all {
            get {
                return ResourceManager.GetString("str_hard_link_all", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_hdd_access {
            get {
                return ResourceManager.GetString("str_hdd_access", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_ignore {
            get {
                return ResourceManager.GetString("str_ignore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_ignore_all {
            get {
                return ResourceManager.GetString("str_ignore_all", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_initalizing_process {
            get {
                return ResourceManager.GetString("str_initalizing_process", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_invalid_registration {
            get {
                return ResourceManager.GetString("str_invalid_registration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_lastDate {
            get {
                return ResourceManager.GetString("str_lastDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_lastFile {
            get {
                return ResourceManager.GetString("str_lastFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_legalInfo {
            get {
                return ResourceManager.GetString("str_legalInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_licensed_to {
            get {
                return ResourceManager.GetString("str_licensed_to", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_limit_cpu {
            get {
                return ResourceManager.GetString("str_limit_cpu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_logs_saved {
            get {
                return ResourceManager.GetString("str_logs_saved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_lowest {
            get {
                return ResourceManager.GetString("str_lowest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_matching_duplicates {
            get {
                return ResourceManager.GetString("str_matching_duplicates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_milliseconds_after {
            get {
                return ResourceManager.GetString("str_milliseconds_after", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_more {
            get {
                return ResourceManager.GetString("str_more", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_newHash {
            get {
                return ResourceManager.GetString("str_newHash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_next {
            get {
                return ResourceManager.GetString("str_next", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_no {
            get {
                return ResourceManager.GetString("str_no", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_none {
            get {
                return ResourceManager.GetString("str_none", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_normal {
            get {
                return ResourceManager.GetString("str_normal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_ok {
            get {
                return ResourceManager.GetString("str_ok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_orderid {
            get {
                return ResourceManager.GetString("str_orderid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_original {
            get {
                return ResourceManager.GetString("str_original", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_original_filename {
            get {
                return ResourceManager.GetString("str_original_filename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_pass {
            get {
                return ResourceManager.GetString("str_pass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_path {
            get {
                return ResourceManager.GetString("str_path", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_pause_operation {
            get {
                return ResourceManager.GetString("str_pause_operation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_paused {
            get {
                return ResourceManager.GetString("str_paused", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_please_verify {
            get {
                return ResourceManager.GetString("str_please_verify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_press_add_browse {
            get {
                return ResourceManager.GetString("str_press_add_browse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_process_complete {
            get {
                return ResourceManager.GetString("str_process_complete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_productName {
            get {
                return ResourceManager.GetString("str_productName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_prompt_cancel {
            get {
                return ResourceManager.GetString("str_prompt_cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_prompt_delete_files {
            get {
                return ResourceManager.GetString("str_prompt_delete_files", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_prompt_hardlink_files {
            get {
                return ResourceManager.GetString("str_prompt_hardlink_files", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_purchase_now {
            get {
                return ResourceManager.GetString("str_purchase_now", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_purchaseLicense {
            get {
                return ResourceManager.GetString("str_purchaseLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_register {
            get {
                return ResourceManager.GetString("str_register", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_registration_complete {
            get {
                return ResourceManager.GetString("str_registration_complete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_registration_info {
            get {
                return ResourceManager.GetString("str_registration_info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_remove {
            get {
                return ResourceManager.GetString("str_remove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_rescan {
            get {
                return ResourceManager.GetString("str_rescan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_reset_all_history {
            get {
                return ResourceManager.GetString("str_reset_all_history", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_reset_complete {
            get {
                return ResourceManager.GetString("str_reset_complete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_reset_original {
            get {
                return ResourceManager.GetString("str_reset_original", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_resolve {
            get {
                return ResourceManager.GetString("str_resolve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_resolve_duplicate_files {
            get {
                return ResourceManager.GetString("str_resolve_duplicate_files", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_resource_usage {
            get {
                return ResourceManager.GetString("str_resource_usage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_result {
            get {
                return ResourceManager.GetString("str_result", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_resume_operation {
            get {
                return ResourceManager.GetString("str_resume_operation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_set_exclude_title {
            get {
                return ResourceManager.GetString("str_set_exclude_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_set_excludes {
            get {
                return ResourceManager.GetString("str_set_excludes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_set_original {
            get {
                return ResourceManager.GetString("str_set_original", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_shareDescription {
            get {
                return ResourceManager.GetString("str_shareDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_shareName {
            get {
                return ResourceManager.GetString("str_shareName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_shareStatus {
            get {
                return ResourceManager.GetString("str_shareStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_sleep {
            get {
                return ResourceManager.GetString("str_sleep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_status {
            get {
                return ResourceManager.GetString("str_status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_success {
            get {
                return ResourceManager.GetString("str_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_thanks_registered {
            get {
                return ResourceManager.GetString("str_thanks_registered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_thread_priority {
            get {
                return ResourceManager.GetString("str_thread_priority", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_total {
            get {
                return ResourceManager.GetString("str_total", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_trial_mode {
            get {
                return ResourceManager.GetString("str_trial_mode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_trial_user {
            get {
                return ResourceManager.GetString("str_trial_user", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_unable_to_auth {
            get {
                return ResourceManager.GetString("str_unable_to_auth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_unable_to_delete {
            get {
                return ResourceManager.GetString("str_unable_to_delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_unable_to_hard_link {
            get {
                return ResourceManager.GetString("str_unable_to_hard_link", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_unable_to_reset {
            get {
                return ResourceManager.GetString("str_unable_to_reset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_unconfigured {
            get {
                return ResourceManager.GetString("str_unconfigured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_up_to_date {
            get {
                return ResourceManager.GetString("str_up_to_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_update {
            get {
                return ResourceManager.GetString("str_update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_upgrade_available {
            get {
                return ResourceManager.GetString("str_upgrade_available", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_verify {
            get {
                return ResourceManager.GetString("str_verify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_verify_delete_all {
            get {
                return ResourceManager.GetString("str_verify_delete_all", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_verify_delete_all2 {
            get {
                return ResourceManager.GetString("str_verify_delete_all2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_verify_ignore_all {
            get {
                return ResourceManager.GetString("str_verify_ignore_all", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_verify_reset_all {
            get {
                return ResourceManager.GetString("str_verify_reset_all", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_version {
            get {
                return ResourceManager.GetString("str_version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_view_all_dupes {
            get {
                return ResourceManager.GetString("str_view_all_dupes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_view_dupes_by_filename {
            get {
                return ResourceManager.GetString("str_view_dupes_by_filename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_view_dupes_in_folder {
            get {
                return ResourceManager.GetString("str_view_dupes_in_folder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_warning {
            get {
                return ResourceManager.GetString("str_warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_watched_folders {
            get {
                return ResourceManager.GetString("str_watched_folders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_were_deleted {
            get {
                return ResourceManager.GetString("str_were_deleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_which_dupes_to_view {
            get {
                return ResourceManager.GetString("str_which_dupes_to_view", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string str_yes {
            get {
                return ResourceManager.GetString("str_yes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap whsbg {
            get {
                object obj = ResourceManager.GetObject("whsbg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
