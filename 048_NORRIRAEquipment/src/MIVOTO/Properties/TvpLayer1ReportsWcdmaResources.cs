/*
 * Gives lazily created, culture-selectable access to an embedded string table whose entries come
 * in Name/Description pairs, each keyed by the same text as its property. The ResourceManager
 * property builds one manager on first use, bound to the resource set with this class's full name
 * in its own assembly, and every string property reads through it. The shared resourceCulture
 * field, set through Culture, is passed to each lookup, so changing it redirects all later reads
 * at once.
 */
namespace NORRIRA.Equipment.MIVOTO.Properties
{
    using System.ComponentModel;

    /// <summary>
    /// DebuggerNonUserCode makes the debugger step over these members by default, and GeneratedCode
    /// marks the class as produced by the strongly typed resource builder from the resource file.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class TvpLayer1ReportsWcdmaResources
    {
        /// <summary>
        /// Cached manager; it stays null until ResourceManager is first read, and that same
        /// instance is returned afterwards.
        /// </summary>
        private static System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Culture passed to every lookup; while it is null, ResourceManager resolves strings for
        /// the current thread's UI culture.
        /// </summary>
        private static System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// Instances carry no state; every member reached through this class is static.
        /// </summary>
        internal TvpLayer1ReportsWcdmaResources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Only the first read creates the manager; later reads skip this branch and return
                // the cached one.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must match the embedded resource's full name in this assembly,
                    // or every GetString call below throws MissingManifestResourceException.
                    System.Resources.ResourceManager manager = new System.Resources.ResourceManager("NORRIRA.Equipment.MIVOTO.Properties.TvpLayer1ReportsWcdmaResources", typeof(TvpLayer1ReportsWcdmaResources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Setting this affects all string properties below at once, because each reads
        /// resourceCulture on every call rather than keeping a copy.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        /// <summary>
        /// Each string property does a fresh lookup whose key is identical to its own name; if the
        /// key string and the resource entry stop matching, GetString returns null instead of
        /// throwing.
        /// </summary>
        internal static string CombinedDpchSirForSynchDescription
        {
            get
            {
                return ResourceManager.GetString("CombinedDpchSirForSynchDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Entries come in pairs sharing a prefix, so CombinedDpchSirForSynchName pairs with
        /// CombinedDpchSirForSynchDescription above; adding one half without the other leaves its
        /// partner returning null.
        /// </summary>
        internal static string CombinedDpchSirForSynchName
        {
            get
            {
                return ResourceManager.GetString("CombinedDpchSirForSynchName", resourceCulture);
            }
        }

        internal static string DpdchBlerDescription
        {
            get
            {
                return ResourceManager.GetString("DpdchBlerDescription", resourceCulture);
            }
        }

        internal static string DpdchBlerName
        {
            get
            {
                return ResourceManager.GetString("DpdchBlerName", resourceCulture);
            }
        }

        internal static string HsDpcchLogDescription
        {
            get
            {
                return ResourceManager.GetString("HsDpcchLogDescription", resourceCulture);
            }
        }

        internal static string HsDpcchLogName
        {
            get
            {
                return ResourceManager.GetString("HsDpcchLogName", resourceCulture);
            }
        }

        internal static string HsDschHarqRetransmissionsDescription
        {
            get
            {
                return ResourceManager.GetString("HsDschHarqRetransmissionsDescription", resourceCulture);
            }
        }

        internal static string HsDschHarqRetransmissionsName
        {
            get
            {
                return ResourceManager.GetString("HsDschHarqRetransmissionsName", resourceCulture);
            }
        }

        internal static string HsDschThroughputDescription
        {
            get
            {
                return ResourceManager.GetString("HsDschThroughputDescription", resourceCulture);
            }
        }

        internal static string HsDschThroughputName
        {
            get
            {
                return ResourceManager.GetString("HsDschThroughputName", resourceCulture);
            }
        }

        internal static string HsScchBlerDescription
        {
            get
            {
                return ResourceManager.GetString("HsScchBlerDescription", resourceCulture);
            }
        }

        internal static string HsScchBlerName
        {
            get
            {
                return ResourceManager.GetString("HsScchBlerName", resourceCulture);
            }
        }

        internal static string HsScchDataDescription
        {
            get
            {
                return ResourceManager.GetString("HsScchDataDescription", resourceCulture);
            }
        }

        internal static string HsScchDataName
        {
            get
            {
                return ResourceManager.GetString("HsScchDataName", resourceCulture);
            }
        }

        /// <summary>
        /// If the chosen culture has no L1RssiName entry, ResourceManager falls back through parent
        /// cultures to the neutral table before giving up with null.
        /// </summary>
        internal static string L1RssiDescription
        {
            get
            {
                return ResourceManager.GetString("L1RssiDescription", resourceCulture);
            }
        }

        internal static string L1RssiName
        {
            get
            {
                return ResourceManager.GetString("L1RssiName", resourceCulture);
            }
        }

        internal static string PathSearcherReportA2Description
        {
            get
            {
                return ResourceManager.GetString("PathSearcherReportA2Description", resourceCulture);
            }
        }

        internal static string PathSearcherReportA2Name
        {
            get
            {
                return ResourceManager.GetString("PathSearcherReportA2Name", resourceCulture);
            }
        }

        internal static string PowerControlA2Description
        {
            get
            {
                return ResourceManager.GetString("PowerControlA2Description", resourceCulture);
            }
        }

        internal static string PowerControlA2Name
        {
            get
            {
                return ResourceManager.GetString("PowerControlA2Name", resourceCulture);
            }
        }

        /// <summary>
        /// With Culture set to fr-FR, for example, this lookup tries fr-FR, then fr, then the
        /// neutral resources, taking the first table that holds PrachDescription.
        /// </summary>
        internal static string PrachDescription
        {
            get
            {
                return ResourceManager.GetString("PrachDescription", resourceCulture);
            }
        }

        internal static string PrachName
        {
            get
            {
                return ResourceManager.GetString("PrachName", resourceCulture);
            }
        }

        internal static string PrachRadioDescription
        {
            get
            {
                return ResourceManager.GetString("PrachRadioDescription", resourceCulture);
            }
        }

        internal static string PrachRadioName
        {
            get
            {
                return ResourceManager.GetString("PrachRadioName", resourceCulture);
            }
        }

        internal static string TpcInfoPerCellDescription
        {
            get
            {
                return ResourceManager.GetString("TpcInfoPerCellDescription", resourceCulture);
            }
        }

        internal static string TpcInfoPerCellName
        {
            get
            {
                return ResourceManager.GetString("TpcInfoPerCellName", resourceCulture);
            }
        }

        internal static string WbaecLinearOutputDescription
        {
            get
            {
                return ResourceManager.GetString("WbaecLinearOutputDescription", resourceCulture);
            }
        }

        internal static string WbaecLinearOutputName
        {
            get
            {
                return ResourceManager.GetString("WbaecLinearOutputName", resourceCulture);
            }
        }

        /// <summary>
        /// As with every getter here, nothing is cached per string, so each read repeats the
        /// manager lookup under the culture current at that moment.
        /// </summary>
        internal static string WbaecMicrophoneInputDescription
        {
            get
            {
                return ResourceManager.GetString("WbaecMicrophoneInputDescription", resourceCulture);
            }
        }

        internal static string WbaecMicrophoneInputName
        {
            get
            {
                return ResourceManager.GetString("WbaecMicrophoneInputName", resourceCulture);
            }
        }

        internal static string WbaecNonlinearOutputDescription
        {
            get
            {
                return ResourceManager.GetString("WbaecNonlinearOutputDescription", resourceCulture);
            }
        }

        internal static string WbaecNonlinearOutputName
        {
            get
            {
                return ResourceManager.GetString("WbaecNonlinearOutputName", resourceCulture);
            }
        }

        internal static string WbaecReferenceInputDescription
        {
            get
            {
                return ResourceManager.GetString("WbaecReferenceInputDescription", resourceCulture);
            }
        }

        internal static string WbaecReferenceInputName
        {
            get
            {
                return ResourceManager.GetString("WbaecReferenceInputName", resourceCulture);
            }
        }

        internal static string WbnrOutputDescription
        {
            get
            {
                return ResourceManager.GetString("WbnrOutputDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Last pair in the table; a new entry follows the same pattern of a Name and a Description
        /// key, each with a property whose getter passes that key and resourceCulture.
        /// </summary>
        internal static string WbnrOutputName
        {
            get
            {
                return ResourceManager.GetString("WbnrOutputName", resourceCulture);
            }
        }
    }
}
