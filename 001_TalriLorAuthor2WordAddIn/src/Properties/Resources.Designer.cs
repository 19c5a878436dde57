namespace TalriLor.Author2.WordAddIn.Properties {
    
    /// <summary>
    /// A strongly-typed resource class for Resources.resx.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("TalriLor.Author2.WordAddIn.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string AddInTitle {
            get {
                return ResourceManager.GetString("AddInTitle", resourceCulture);
            }
        }

        internal static string Save_NotIoTemplate {
            get {
                return ResourceManager.GetString("Save_NotIoTemplate", resourceCulture);
            }
        }

        internal static string Validate_NoErrors {
            get {
                return ResourceManager.GetString("Validate_NoErrors", resourceCulture);
            }
        }

        internal static string Validate_ErrorHead {
            get {
                return ResourceManager.GetString("Validate_ErrorHead", resourceCulture);
            }
        }

        internal static string Validate_ErrorFoot {
            get {
                return ResourceManager.GetString("Validate_ErrorFoot", resourceCulture);
            }
        }

        internal static string InsertPromptCommand_SubtemplateError {
            get {
                return ResourceManager.GetString("InsertPromptCommand_SubtemplateError", resourceCulture);
            }
        }

        internal static string InsertSnippetCommand_SnippetWarning {
            get {
                return ResourceManager.GetString("InsertSnippetCommand_SnippetWarning", resourceCulture);
            }
        }

        internal static string InsertSnippetCommand_LoggedInWarning {
            get {
                return ResourceManager.GetString("InsertSnippetCommand_LoggedInWarning", resourceCulture);
            }
        }

        internal static string SavePresenter_SaveSuccessful {
            get {
                return ResourceManager.GetString("SavePresenter_SaveSuccessful", resourceCulture);
            }
        }

        internal static string ExpressionPickerPresenter_MustBeLoggedIn {
            get {
                return ResourceManager.GetString("ExpressionPickerPresenter_MustBeLoggedIn", resourceCulture);
            }
        }

        internal static string SettingsPresenter_CacheCleared {
            get {
                return ResourceManager.GetString("SettingsPresenter_CacheCleared", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap arrow_fork {
            get {
                object obj = ResourceManager.GetObject("arrow_fork", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap diskette {
            get {
                object obj = ResourceManager.GetObject("diskette", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap padlock {
            get {
                object obj = ResourceManager.GetObject("padlock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap paper {
            get {
                object obj = ResourceManager.GetObject("paper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap people {
            get {
                object obj = ResourceManager.GetObject("people", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pie_chart {
            get {
                object obj = ResourceManager.GetObject("pie_chart", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap repeater {
            get {
                object obj = ResourceManager.GetObject("repeater", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap settings_gears {
            get {
                object obj = ResourceManager.GetObject("settings_gears", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap signs {
            get {
                object obj = ResourceManager.GetObject("signs", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap speech_bubble {
            get {
                object obj = ResourceManager.GetObject("speech_bubble", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap tick {
            get {
                object obj = ResourceManager.GetObject("tick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap value {
            get {
                object obj = ResourceManager.GetObject("value", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap variable {
            get {
                object obj = ResourceManager.GetObject("variable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap wrench {
            get {
                object obj = ResourceManager.GetObject("wrench", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
