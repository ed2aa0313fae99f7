namespace NORRIRA.Refinement.Properties {
    using System;


    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // The part's own Resources class stood nowhere: written with the members that the code reads;
    // the texts that the names tell are in Resources.resx.
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NORRIRA.Refinement.Properties.Resources", typeof(Resources).Assembly);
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

        internal static string Str1051 {
            get {
                return ResourceManager.GetString("Str1051", resourceCulture);
            }
        }

        internal static string Str15222 {
            get {
                return ResourceManager.GetString("Str15222", resourceCulture);
            }
        }

        internal static string KeyIsNotValid {
            get {
                return ResourceManager.GetString("KeyIsNotValid", resourceCulture);
            }
        }

        internal static string EditDefaultValueRangeNotAllowed {
            get {
                return ResourceManager.GetString("EditDefaultValueRangeNotAllowed", resourceCulture);
            }
        }

        internal static string InformationElementTypeNotDefined {
            get {
                return ResourceManager.GetString("InformationElementTypeNotDefined", resourceCulture);
            }
        }

        internal static string CheckValueRange {
            get {
                return ResourceManager.GetString("CheckValueRange", resourceCulture);
            }
        }

        internal static string ComposerGroupResolverHelper_ValidateDependencies_ERRORTrace_NoRegisteredComposerHasCalculatedInformationElementWith {
            get {
                return ResourceManager.GetString("ComposerGroupResolverHelper_ValidateDependencies_ERRORTrace_NoRegisteredComposerHasCalculatedInformationElementWith", resourceCulture);
            }
        }

        internal static string ComposerGroupResolverHelper_ValidateDependencies_ERRORTrace_CalculatedInformationElementIsExpectedToExistInSomeGenerationBeforeCalculationIsPerformed {
            get {
                return ResourceManager.GetString("ComposerGroupResolverHelper_ValidateDependencies_ERRORTrace_CalculatedInformationElementIsExpectedToExistInSomeGenerationBeforeCalculationIsPerformed", resourceCulture);
            }
        }
    }

}
