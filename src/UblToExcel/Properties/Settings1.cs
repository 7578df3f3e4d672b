//------------------------------------------------------------------------------
// The program's remembered user settings, in the shape the settings designer
// generates.
//------------------------------------------------------------------------------

namespace UblToExcel.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings1 : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// One shared instance for the whole program, wrapped by Synchronized so its settings
        /// indexer is locked for use from several threads; changed values stay in memory until Save
        /// is called on it.
        /// </summary>
        private static Settings1 defaultInstance = ((Settings1)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings1())));
        
        /// <summary>
        /// Static and shared, so every window reads and writes the same values without passing the
        /// object around.
        /// </summary>
        public static Settings1 Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// User-scoped, so each Windows user has a separate value that the program may change; the
        /// empty default is returned until one is saved.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastUser {
            get {
                // The indexer returns the stored value as object, so the cast must match the
                // property's declared type.
                return ((string)(this["LastUser"]));
            }
            set {
                this["LastUser"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        // Stored encrypted for the current Windows user (DPAPI); a stored value that does not
        // decrypt, such as one saved in plain text, reads as empty.
        public string LastPass {
            get {
                try {
                    // Reads back in the reverse order of the setter: Base64 text to bytes, DPAPI
                    // unprotect under the current user, then UTF-8 bytes to text.
                    return global::System.Text.Encoding.UTF8.GetString(global::System.Security.Cryptography.ProtectedData.Unprotect(global::System.Convert.FromBase64String((string)(this["LastPass"])), null, global::System.Security.Cryptography.DataProtectionScope.CurrentUser));
                }
                catch (global::System.Exception) {
                    // Any failure in that chain, such as text that is not Base64 or a blob
                    // protected for another Windows user, ends here, so callers cannot tell an
                    // unset password from an unreadable one.
                    return "";
                }
            }
            set {
                // A null value is saved as the protection of empty text, so a later read returns
                // empty rather than null; Base64 is used because the settings store holds text,
                // not bytes.
                this["LastPass"] = global::System.Convert.ToBase64String(global::System.Security.Cryptography.ProtectedData.Protect(global::System.Text.Encoding.UTF8.GetBytes(value ?? ""), null, global::System.Security.Cryptography.DataProtectionScope.CurrentUser));
            }
        }
        
        /// <summary>
        /// Stored as plain text, like LastUser; only LastPass goes through DPAPI.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastCari {
            get {
                return ((string)(this["LastCari"]));
            }
            set {
                this["LastCari"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastFile {
            get {
                return ((string)(this["LastFile"]));
            }
            set {
                this["LastFile"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastPath {
            get {
                return ((string)(this["LastPath"]));
            }
            set {
                this["LastPath"] = value;
            }
        }
        
        /// <summary>
        /// Integer settings default to 0 from the text "0", which the settings system converts to
        /// the property's int type when nothing is stored.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Ent {
            get {
                return ((int)(this["Ent"]));
            }
            set {
                this["Ent"] = value;
            }
        }
        
        /// <summary>
        /// The three CariCol values and the four FTCol values below are separate ints, each 0 until
        /// saved; nothing here ties them together or checks their range.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CariCol1 {
            get {
                return ((int)(this["CariCol1"]));
            }
            set {
                this["CariCol1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CariCol2 {
            get {
                return ((int)(this["CariCol2"]));
            }
            set {
                this["CariCol2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CariCol3 {
            get {
                return ((int)(this["CariCol3"]));
            }
            set {
                this["CariCol3"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int FTCol1 {
            get {
                return ((int)(this["FTCol1"]));
            }
            set {
                this["FTCol1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int FTCol2 {
            get {
                return ((int)(this["FTCol2"]));
            }
            set {
                this["FTCol2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int FTCol3 {
            get {
                return ((int)(this["FTCol3"]));
            }
            set {
                this["FTCol3"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int FTCol4 {
            // Like the other ints, FTCol4 reads as 0 for a user who has never saved a value.
            get {
                return ((int)(this["FTCol4"]));
            }
            set {
                this["FTCol4"] = value;
            }
        }
    }
}
