/*
 * Exposes settings such as wave file names and integer pattern values, read from one named
 * configuration section through an Enterprise Library configuration source.
 * CreateConfigurationSection is the entry point: it asks the configured source for the section
 * and, when none is present, returns a fresh instance so that every property reports its declared
 * default. Each public property is a read-only getter that indexes the base configuration element
 * by the same tag constant its ConfigurationProperty attribute declares. That keeps the XML
 * attribute name, the default and the lookup key tied together. The settings fall into groups:
 * file names for playback and for algorithm reference at several sample rates, integer values per
 * sentence and layer, and two general switches.
 */
using System;
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

namespace NORRIRA.Equipment.QualityMeasurement
{
    /// <summary>
    /// Sealed section type that the configuration system fills from XML attributes through its
    /// SerializableConfigurationSection base. No instance holds fields of its own: every value
    /// lives in the base element's property store and is reached through the string indexer.
    /// Nothing here sets a value, so an instance reflects either the loaded configuration or the
    /// declared defaults.
    /// </summary>
    public sealed class QualityMeasurementConfigurationSection : SerializableConfigurationSection
    {
        /// <summary>
        /// Public marker with the value -1 for use by callers. No property in this class declares
        /// it as a default, so a setting only equals it when a configuration file sets that value
        /// explicitly.
        /// </summary>
        public const int NotUsed = -1;

        /// <summary>
        /// Key passed to the configuration source in CreateConfigurationSection. The section must
        /// be registered under exactly this name, because a lookup under any other name yields null
        /// and the method then falls back to defaults.
        /// </summary>
        private const string SectionName = "qualityMeasurementConfiguration";

        /// <summary>
        /// Each tag constant is used twice, in a ConfigurationProperty attribute and in the
        /// matching getter's indexer. Editing one of these strings therefore renames the XML
        /// attribute that configuration files must use, and existing files that use the old name
        /// silently drop back to the default.
        /// </summary>
        private const string PlayOnceFileTag = "PlayOnceFile";

        /// <summary>
        /// Attribute names for the four 16k play files, read by PESQ16kPlayFile1 to
        /// PESQ16kPlayFile4.
        /// </summary>
        private const string PESQ16kPlayFile1Tag = "PESQ16kPlayFile1";
        private const string PESQ16kPlayFile2Tag = "PESQ16kPlayFile2";
        private const string PESQ16kPlayFile3Tag = "PESQ16kPlayFile3";
        private const string PESQ16kPlayFile4Tag = "PESQ16kPlayFile4";

        /// <summary>
        /// These four attribute names are spelled "PESQ44PlayFile" without the k that the constant
        /// names carry. A configuration file must use the string spelling. An attribute written as
        /// "PESQ44kPlayFile1" is not bound to this property, and the getter keeps returning its
        /// default.
        /// </summary>
        private const string PESQ44kPlayFile1Tag = "PESQ44PlayFile1";
        private const string PESQ44kPlayFile2Tag = "PESQ44PlayFile2";
        private const string PESQ44kPlayFile3Tag = "PESQ44PlayFile3";
        private const string PESQ44kPlayFile4Tag = "PESQ44PlayFile4";

        /// <summary>
        /// Reference-file attribute names at 16k, kept separate from the 16k play-file names so the
        /// two can be configured independently.
        /// </summary>
        private const string PESQ16kAlgorithmReference1Tag = "PESQ16kAlgorithmReference1";
        private const string PESQ16kAlgorithmReference2Tag = "PESQ16kAlgorithmReference2";
        private const string PESQ16kAlgorithmReference3Tag = "PESQ16kAlgorithmReference3";
        private const string PESQ16kAlgorithmReference4Tag = "PESQ16kAlgorithmReference4";

        private const string PESQ8kPlayFile1Tag = "PESQ8kPlayFile1";
        private const string PESQ8kPlayFile2Tag = "PESQ8kPlayFile2";
        private const string PESQ8kPlayFile3Tag = "PESQ8kPlayFile3";
        private const string PESQ8kPlayFile4Tag = "PESQ8kPlayFile4";

        /// <summary>
        /// Reference-file attribute names at 8k, paired by number with the 8k play-file names
        /// above.
        /// </summary>
        private const string PESQ8kAlgorithmReference1Tag = "PESQ8kAlgorithmReference1";
        private const string PESQ8kAlgorithmReference2Tag = "PESQ8kAlgorithmReference2";
        private const string PESQ8kAlgorithmReference3Tag = "PESQ8kAlgorithmReference3";
        private const string PESQ8kAlgorithmReference4Tag = "PESQ8kAlgorithmReference4";

        /// <summary>
        /// Attribute names for the EVRC reference variants at 8k. Only the 8k rate has this variant
        /// in this section.
        /// </summary>
        private const string PESQ8kAlgorithmEvrcReference1Tag = "PESQ8kAlgorithmEvrcReference1";
        private const string PESQ8kAlgorithmEvrcReference2Tag = "PESQ8kAlgorithmEvrcReference2";
        private const string PESQ8kAlgorithmEvrcReference3Tag = "PESQ8kAlgorithmEvrcReference3";
        private const string PESQ8kAlgorithmEvrcReference4Tag = "PESQ8kAlgorithmEvrcReference4";

        /// <summary>
        /// POLQA play-file attribute names exist at 16k and 44k only. The POLQA 8k and 48k names
        /// below are reference names only.
        /// </summary>
        private const string POLQA16kPlayFile1Tag = "POLQA16kPlayFile1";
        private const string POLQA16kPlayFile2Tag = "POLQA16kPlayFile2";
        private const string POLQA16kPlayFile3Tag = "POLQA16kPlayFile3";
        private const string POLQA16kPlayFile4Tag = "POLQA16kPlayFile4";

        private const string POLQA44kPlayFile1Tag = "POLQA44kPlayFile1";
        private const string POLQA44kPlayFile2Tag = "POLQA44kPlayFile2";
        private const string POLQA44kPlayFile3Tag = "POLQA44kPlayFile3";
        private const string POLQA44kPlayFile4Tag = "POLQA44kPlayFile4";

        private const string POLQA8kAlgorithmReference1Tag = "POLQA8kAlgorithmReference1";
        private const string POLQA8kAlgorithmReference2Tag = "POLQA8kAlgorithmReference2";
        private const string POLQA8kAlgorithmReference3Tag = "POLQA8kAlgorithmReference3";
        private const string POLQA8kAlgorithmReference4Tag = "POLQA8kAlgorithmReference4";

        private const string POLQA8kAlgorithmEvrcReference1Tag = "POLQA8kAlgorithmEvrcReference1";
        private const string POLQA8kAlgorithmEvrcReference2Tag = "POLQA8kAlgorithmEvrcReference2";
        private const string POLQA8kAlgorithmEvrcReference3Tag = "POLQA8kAlgorithmEvrcReference3";
        private const string POLQA8kAlgorithmEvrcReference4Tag = "POLQA8kAlgorithmEvrcReference4";

        private const string POLQA48kAlgorithmReference1Tag = "POLQA48kAlgorithmReference1";
        private const string POLQA48kAlgorithmReference2Tag = "POLQA48kAlgorithmReference2";
        private const string POLQA48kAlgorithmReference3Tag = "POLQA48kAlgorithmReference3";
        private const string POLQA48kAlgorithmReference4Tag = "POLQA48kAlgorithmReference4";

        /// <summary>
        /// Twelve integer attributes per family, indexed by sentence 0 to 3 and layer 1 to 3.
        /// Sentences count from zero, while layers and the file numbers in the names above count
        /// from one.
        /// </summary>
        private const string PatternInfoPesqSentence0Layer1Tag = "PatternInfoPesqSentence0Layer1";
        private const string PatternInfoPesqSentence0Layer2Tag = "PatternInfoPesqSentence0Layer2";
        private const string PatternInfoPesqSentence0Layer3Tag = "PatternInfoPesqSentence0Layer3";

        private const string PatternInfoPesqSentence1Layer1Tag = "PatternInfoPesqSentence1Layer1";
        private const string PatternInfoPesqSentence1Layer2Tag = "PatternInfoPesqSentence1Layer2";
        private const string PatternInfoPesqSentence1Layer3Tag = "PatternInfoPesqSentence1Layer3";

        private const string PatternInfoPesqSentence2Layer1Tag = "PatternInfoPesqSentence2Layer1";
        private const string PatternInfoPesqSentence2Layer2Tag = "PatternInfoPesqSentence2Layer2";
        private const string PatternInfoPesqSentence2Layer3Tag = "PatternInfoPesqSentence2Layer3";

        private const string PatternInfoPesqSentence3Layer1Tag = "PatternInfoPesqSentence3Layer1";
        private const string PatternInfoPesqSentence3Layer2Tag = "PatternInfoPesqSentence3Layer2";
        private const string PatternInfoPesqSentence3Layer3Tag = "PatternInfoPesqSentence3Layer3";

        /// <summary>
        /// The same sentence-by-layer grid as the PESQ block, read by the POLQA pattern properties.
        /// </summary>
        private const string PatternInfoPolqaSentence0Layer1Tag = "PatternInfoPolqaSentence0Layer1";
        private const string PatternInfoPolqaSentence0Layer2Tag = "PatternInfoPolqaSentence0Layer2";
        private const string PatternInfoPolqaSentence0Layer3Tag = "PatternInfoPolqaSentence0Layer3";

        private const string PatternInfoPolqaSentence1Layer1Tag = "PatternInfoPolqaSentence1Layer1";
        private const string PatternInfoPolqaSentence1Layer2Tag = "PatternInfoPolqaSentence1Layer2";
        private const string PatternInfoPolqaSentence1Layer3Tag = "PatternInfoPolqaSentence1Layer3";

        private const string PatternInfoPolqaSentence2Layer1Tag = "PatternInfoPolqaSentence2Layer1";
        private const string PatternInfoPolqaSentence2Layer2Tag = "PatternInfoPolqaSentence2Layer2";
        private const string PatternInfoPolqaSentence2Layer3Tag = "PatternInfoPolqaSentence2Layer3";

        private const string PatternInfoPolqaSentence3Layer1Tag = "PatternInfoPolqaSentence3Layer1";
        private const string PatternInfoPolqaSentence3Layer2Tag = "PatternInfoPolqaSentence3Layer2";
        private const string PatternInfoPolqaSentence3Layer3Tag = "PatternInfoPolqaSentence3Layer3";

        /// <summary>
        /// Names for the two general switches, an integer option and a boolean flag.
        /// </summary>
        private const string AudioOptionTag = "AudioOption";

        private const string UseFullMosCalculationTag = "UseFullMosCalculation";


        /// <summary>
        /// Builds the source with ConfigurationSourceFactory.Create, asks it for the section under
        /// SectionName and returns the result, or a new default-valued instance when the source has
        /// none. Each call builds and disposes its own source, so callers that need the section
        /// repeatedly should keep the returned object rather than call this again.
        /// </summary>
        public static QualityMeasurementConfigurationSection CreateConfigurationSection()
        {
            try
            {
                // The using block disposes the configuration source when the method returns,
                // including on the return path inside the block. The section object is handed out
                // past that point.
                using (var configurationSource = ConfigurationSourceFactory.Create())
                {
                    // An explicit reference cast lets null through unchanged but throws
                    // InvalidCastException when a section registered under this name has another
                    // type. That exception reaches the catch below.
                    var section = (QualityMeasurementConfigurationSection)configurationSource.GetSection(SectionName);
                    // A missing section is not an error here. The caller gets an unbound instance
                    // instead of null, so callers never need a null check on the result.
                    if (section == null)
                    {
                        // The instance is not tied to any file, so every getter returns its
                        // DefaultValue. For example, PlayOnceFile yields "Customised_1_8s_WB.wav"
                        // and UseFullMosCalculation yields false.
                        section = new QualityMeasurementConfigurationSection();
                    }
                    return section;
                }
            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception object with its original stack trace.
                // Failures from the factory, from GetSection or from the cast therefore reach the
                // caller unchanged.
                throw;
            }
        }

        /// <summary>
        /// The single play-once file, configured apart from the numbered sets. When the attribute
        /// is absent, the declared default is what the indexer returns.
        /// </summary>
        [ConfigurationProperty(PlayOnceFileTag, IsRequired = false, DefaultValue = "Customised_1_8s_WB.wav")]
        public string PlayOnceFile
        {
            get
            {
                // The indexer returns object. The cast to string holds because the property is
                // declared with a string default and string type.
                return (string)this[PlayOnceFileTag];
            }
        }

        /// <summary>
        /// The number in the property name starts at 1, while the default file names start at 0.
        /// PESQ16kPlayFile1 defaults to "pesq0_dtx_16k.wav" and PESQ16kPlayFile4 to
        /// "pesq3_dtx_16k.wav".
        /// </summary>
        [ConfigurationProperty(PESQ16kPlayFile1Tag, IsRequired = false, DefaultValue = "pesq0_dtx_16k.wav")]
        public string PESQ16kPlayFile1
        {
            get
            {
                return (string)this[PESQ16kPlayFile1Tag];
            }
        }

        [ConfigurationProperty(PESQ16kPlayFile2Tag, IsRequired = false, DefaultValue = "pesq1_dtx_16k.wav")]
        public string PESQ16kPlayFile2
        {
            get
            {
                return (string)this[PESQ16kPlayFile2Tag];
            }
        }

        [ConfigurationProperty(PESQ16kPlayFile3Tag, IsRequired = false, DefaultValue = "pesq2_dtx_16k.wav")]
        public string PESQ16kPlayFile3
        {
            get
            {
                return (string)this[PESQ16kPlayFile3Tag];
            }
        }

        [ConfigurationProperty(PESQ16kPlayFile4Tag, IsRequired = false, DefaultValue = "pesq3_dtx_16k.wav")]
        public string PESQ16kPlayFile4
        {
            get
            {
                return (string)this[PESQ16kPlayFile4Tag];
            }
        }


        /// <summary>
        /// The default keeps the same stem as the 16k file with the 44k suffix, so file 1 is
        /// "pesq0_dtx_44k.wav". The attribute it binds to is the k-less "PESQ44PlayFile1".
        /// </summary>
        [ConfigurationProperty(PESQ44kPlayFile1Tag, IsRequired = false, DefaultValue = "pesq0_dtx_44k.wav")]
        public string PESQ44kPlayFile1
        {
            get
            {
                // The same lookup-and-cast pattern as every other string getter, keyed here by the
                // k-less tag.
                return (string)this[PESQ44kPlayFile1Tag];
            }
        }

        [ConfigurationProperty(PESQ44kPlayFile2Tag, IsRequired = false, DefaultValue = "pesq1_dtx_44k.wav")]
        public string PESQ44kPlayFile2
        {
            get
            {
                return (string)this[PESQ44kPlayFile2Tag];
            }
        }

        [ConfigurationProperty(PESQ44kPlayFile3Tag, IsRequired = false, DefaultValue = "pesq2_dtx_44k.wav")]
        public string PESQ44kPlayFile3
        {
            get
            {
                return (string)this[PESQ44kPlayFile3Tag];
            }
        }

        [ConfigurationProperty(PESQ44kPlayFile4Tag, IsRequired = false, DefaultValue = "pesq3_dtx_44k.wav")]
        public string PESQ44kPlayFile4
        {
            get
            {
                return (string)this[PESQ44kPlayFile4Tag];
            }
        }

        /// <summary>
        /// The defaults repeat the 16k play-file names one for one, so with no configuration the
        /// reference and the played file are the same file. Overriding only PESQ16kPlayFile1 leaves
        /// this reference on "pesq0_dtx_16k.wav", so both must be edited together to stay matched.
        /// </summary>
        [ConfigurationProperty(PESQ16kAlgorithmReference1Tag, IsRequired = false, DefaultValue = "pesq0_dtx_16k.wav")]
        public string PESQ16kAlgorithmReference1
        {
            get
            {
                return (string)this[PESQ16kAlgorithmReference1Tag];
            }
        }

        [ConfigurationProperty(PESQ16kAlgorithmReference2Tag, IsRequired = false, DefaultValue = "pesq1_dtx_16k.wav")]
        public string PESQ16kAlgorithmReference2
        {
            get
            {
                return (string)this[PESQ16kAlgorithmReference2Tag];
            }
        }

        [ConfigurationProperty(PESQ16kAlgorithmReference3Tag, IsRequired = false, DefaultValue = "pesq2_dtx_16k.wav")]
        public string PESQ16kAlgorithmReference3
        {
            get
            {
                return (string)this[PESQ16kAlgorithmReference3Tag];
            }
        }

        [ConfigurationProperty(PESQ16kAlgorithmReference4Tag, IsRequired = false, DefaultValue = "pesq3_dtx_16k.wav")]
        public string PESQ16kAlgorithmReference4
        {
            get
            {
                return (string)this[PESQ16kAlgorithmReference4Tag];
            }
        }

        /// <summary>
        /// The 8k play files follow the same 0-based stems as the 16k set, with the "_8k" suffix.
        /// PESQ8kPlayFile2 defaults to "pesq1_dtx_8k.wav".
        /// </summary>
        [ConfigurationProperty(PESQ8kPlayFile1Tag, IsRequired = false, DefaultValue = "pesq0_dtx_8k.wav")]
        public string PESQ8kPlayFile1
        {
            get
            {
                return (string)this[PESQ8kPlayFile1Tag];
            }
        }

        [ConfigurationProperty(PESQ8kPlayFile2Tag, IsRequired = false, DefaultValue = "pesq1_dtx_8k.wav")]
        public string PESQ8kPlayFile2
        {
            get
            {
                return (string)this[PESQ8kPlayFile2Tag];
            }
        }

        [ConfigurationProperty(PESQ8kPlayFile3Tag, IsRequired = false, DefaultValue = "pesq2_dtx_8k.wav")]
        public string PESQ8kPlayFile3
        {
            get
            {
                return (string)this[PESQ8kPlayFile3Tag];
            }
        }

        [ConfigurationProperty(PESQ8kPlayFile4Tag, IsRequired = false, DefaultValue = "pesq3_dtx_8k.wav")]
        public string PESQ8kPlayFile4
        {
            get
            {
                return (string)this[PESQ8kPlayFile4Tag];
            }
        }

        /// <summary>
        /// As at 16k, the 8k reference defaults equal the 8k play-file defaults by number. They are
        /// still read from their own attributes.
        /// </summary>
        [ConfigurationProperty(PESQ8kAlgorithmReference1Tag, IsRequired = false, DefaultValue = "pesq0_dtx_8k.wav")]
        public string PESQ8kAlgorithmReference1
        {
            get
            {
                return (string)this[PESQ8kAlgorithmReference1Tag];
            }
        }

        [ConfigurationProperty(PESQ8kAlgorithmReference2Tag, IsRequired = false, DefaultValue = "pesq1_dtx_8k.wav")]
        public string PESQ8kAlgorithmReference2
        {
            get
            {
                return (string)this[PESQ8kAlgorithmReference2Tag];
            }
        }

        [ConfigurationProperty(PESQ8kAlgorithmReference3Tag, IsRequired = false, DefaultValue = "pesq2_dtx_8k.wav")]
        public string PESQ8kAlgorithmReference3
        {
            get
            {
                return (string)this[PESQ8kAlgorithmReference3Tag];
            }
        }

        [ConfigurationProperty(PESQ8kAlgorithmReference4Tag, IsRequired = false, DefaultValue = "pesq3_dtx_8k.wav")]
        public string PESQ8kAlgorithmReference4
        {
            get
            {
                return (string)this[PESQ8kAlgorithmReference4Tag];
            }
        }

        /// <summary>
        /// The EVRC variant adds "_EVRC" before the extension to the plain 8k reference name.
        /// Reference 1 is "pesq0_dtx_8k_EVRC.wav" against the plain "pesq0_dtx_8k.wav".
        /// </summary>
        [ConfigurationProperty(PESQ8kAlgorithmEvrcReference1Tag, IsRequired = false, DefaultValue = "pesq0_dtx_8k_EVRC.wav")]
        public string PESQ8kAlgorithmEvrcReference1
        {
            get
            {
                return (string)this[PESQ8kAlgorithmEvrcReference1Tag];
            }
        }

        [ConfigurationProperty(PESQ8kAlgorithmEvrcReference2Tag, IsRequired = false, DefaultValue = "pesq1_dtx_8k_EVRC.wav")]
        public string PESQ8kAlgorithmEvrcReference2
        {
            get
            {
                return (string)this[PESQ8kAlgorithmEvrcReference2Tag];
            }
        }

        [ConfigurationProperty(PESQ8kAlgorithmEvrcReference3Tag, IsRequired = false, DefaultValue = "pesq2_dtx_8k_EVRC.wav")]
        public string PESQ8kAlgorithmEvrcReference3
        {
            get
            {
                return (string)this[PESQ8kAlgorithmEvrcReference3Tag];
            }
        }

        /// <summary>
        /// The last EVRC reference. Its default follows the pattern as "pesq3_dtx_8k_EVRC.wav".
        /// </summary>
        [ConfigurationProperty(PESQ8kAlgorithmEvrcReference4Tag, IsRequired = false, DefaultValue = "pesq3_dtx_8k_EVRC.wav")]
        public string PESQ8kAlgorithmEvrcReference4
        {
            get
            {
                return (string)this[PESQ8kAlgorithmEvrcReference4Tag];
            }
        }

        /// <summary>
        /// POLQA defaults use a different stem per file number, shared across sample rates, with
        /// only the rate suffix changing. File 1 is "ref0_m2s2_55_16k.wav" here and
        /// "ref0_m2s2_55_44k.wav", "ref0_m2s2_55_8k.wav" and "ref0_m2s2_55_48k.wav" in the other
        /// groups.
        /// </summary>
        [ConfigurationProperty(POLQA16kPlayFile1Tag, IsRequired = false, DefaultValue = "ref0_m2s2_55_16k.wav")]
        public string POLQA16kPlayFile1
        {
            get
            {
                return (string)this[POLQA16kPlayFile1Tag];
            }
        }

        [ConfigurationProperty(POLQA16kPlayFile2Tag, IsRequired = false, DefaultValue = "ref1_m1s4_55_16k.wav")]
        public string POLQA16kPlayFile2
        {
            get
            {
                return (string)this[POLQA16kPlayFile2Tag];
            }
        }

        [ConfigurationProperty(POLQA16kPlayFile3Tag, IsRequired = false, DefaultValue = "ref2_f3s3_55_16k.wav")]
        public string POLQA16kPlayFile3
        {
            get
            {
                return (string)this[POLQA16kPlayFile3Tag];
            }
        }

        /// <summary>
        /// The fourth stem, "ref3_f1s1_55", recurs in every POLQA group under number 4.
        /// </summary>
        [ConfigurationProperty(POLQA16kPlayFile4Tag, IsRequired = false, DefaultValue = "ref3_f1s1_55_16k.wav")]
        public string POLQA16kPlayFile4
        {
            get
            {
                return (string)this[POLQA16kPlayFile4Tag];
            }
        }

        /// <summary>
        /// The POLQA play files at 44k reuse the 16k stems by number, so POLQA44kPlayFile2 defaults
        /// to "ref1_m1s4_55_44k.wav".
        /// </summary>
        [ConfigurationProperty(POLQA44kPlayFile1Tag, IsRequired = false, DefaultValue = "ref0_m2s2_55_44k.wav")]
        public string POLQA44kPlayFile1
        {
            get
            {
                return (string)this[POLQA44kPlayFile1Tag];
            }
        }

        [ConfigurationProperty(POLQA44kPlayFile2Tag, IsRequired = false, DefaultValue = "ref1_m1s4_55_44k.wav")]
        public string POLQA44kPlayFile2
        {
            get
            {
                return (string)this[POLQA44kPlayFile2Tag];
            }
        }

        [ConfigurationProperty(POLQA44kPlayFile3Tag, IsRequired = false, DefaultValue = "ref2_f3s3_55_44k.wav")]
        public string POLQA44kPlayFile3
        {
            get
            {
                return (string)this[POLQA44kPlayFile3Tag];
            }
        }

        [ConfigurationProperty(POLQA44kPlayFile4Tag, IsRequired = false, DefaultValue = "ref3_f1s1_55_44k.wav")]
        public string POLQA44kPlayFile4
        {
            get
            {
                return (string)this[POLQA44kPlayFile4Tag];
            }
        }

        /// <summary>
        /// POLQA references at 8k have no POLQA 8k play-file counterpart in this section. Their
        /// defaults share stems with the play files of the same number at other rates.
        /// </summary>
        [ConfigurationProperty(POLQA8kAlgorithmReference1Tag, IsRequired = false, DefaultValue = "ref0_m2s2_55_8k.wav")]
        public string POLQA8kAlgorithmReference1
        {
            get
            {
                return (string)this[POLQA8kAlgorithmReference1Tag];
            }
        }

        [ConfigurationProperty(POLQA8kAlgorithmReference2Tag, IsRequired = false, DefaultValue = "ref1_m1s4_55_8k.wav")]
        public string POLQA8kAlgorithmReference2
        {
            get
            {
                return (string)this[POLQA8kAlgorithmReference2Tag];
            }
        }

        [ConfigurationProperty(POLQA8kAlgorithmReference3Tag, IsRequired = false, DefaultValue = "ref2_f3s3_55_8k.wav")]
        public string POLQA8kAlgorithmReference3
        {
            get
            {
                return (string)this[POLQA8kAlgorithmReference3Tag];
            }
        }

        [ConfigurationProperty(POLQA8kAlgorithmReference4Tag, IsRequired = false, DefaultValue = "ref3_f1s1_55_8k.wav")]
        public string POLQA8kAlgorithmReference4
        {
            get
            {
                return (string)this[POLQA8kAlgorithmReference4Tag];
            }
        }

        /// <summary>
        /// The POLQA EVRC references append "_EVRC" to the plain 8k reference name, as in the PESQ
        /// group. Reference 1 is "ref0_m2s2_55_8k_EVRC.wav".
        /// </summary>
        [ConfigurationProperty(POLQA8kAlgorithmEvrcReference1Tag, IsRequired = false, DefaultValue = "ref0_m2s2_55_8k_EVRC.wav")]
        public string POLQA8kAlgorithmEvrcReference1
        {
            get
            {
                return (string)this[POLQA8kAlgorithmEvrcReference1Tag];
            }
        }

        [ConfigurationProperty(POLQA8kAlgorithmEvrcReference2Tag, IsRequired = false, DefaultValue = "ref1_m1s4_55_8k_EVRC.wav")]
        public string POLQA8kAlgorithmEvrcReference2
        {
            get
            {
                return (string)this[POLQA8kAlgorithmEvrcReference2Tag];
            }
        }

        [ConfigurationProperty(POLQA8kAlgorithmEvrcReference3Tag, IsRequired = false, DefaultValue = "ref2_f3s3_55_8k_EVRC.wav")]
        public string POLQA8kAlgorithmEvrcReference3
        {
            get
            {
                return (string)this[POLQA8kAlgorithmEvrcReference3Tag];
            }
        }

        [ConfigurationProperty(POLQA8kAlgorithmEvrcReference4Tag, IsRequired = false, DefaultValue = "ref3_f1s1_55_8k_EVRC.wav")]
        public string POLQA8kAlgorithmEvrcReference4
        {
            get
            {
                return (string)this[POLQA8kAlgorithmEvrcReference4Tag];
            }
        }

        /// <summary>
        /// References at 48k, a rate that no play-file group in this section uses. File numbers
        /// still map to the same stems, so reference 1 is "ref0_m2s2_55_48k.wav".
        /// </summary>
        [ConfigurationProperty(POLQA48kAlgorithmReference1Tag, IsRequired = false, DefaultValue = "ref0_m2s2_55_48k.wav")]
        public string POLQA48kAlgorithmReference1
        {
            get
            {
                return (string)this[POLQA48kAlgorithmReference1Tag];
            }
        }

        [ConfigurationProperty(POLQA48kAlgorithmReference2Tag, IsRequired = false, DefaultValue = "ref1_m1s4_55_48k.wav")]
        public string POLQA48kAlgorithmReference2
        {
            get
            {
                return (string)this[POLQA48kAlgorithmReference2Tag];
            }
        }

        [ConfigurationProperty(POLQA48kAlgorithmReference3Tag, IsRequired = false, DefaultValue = "ref2_f3s3_55_48k.wav")]
        public string POLQA48kAlgorithmReference3
        {
            get
            {
                return (string)this[POLQA48kAlgorithmReference3Tag];
            }
        }

        [ConfigurationProperty(POLQA48kAlgorithmReference4Tag, IsRequired = false, DefaultValue = "ref3_f1s1_55_48k.wav")]
        public string POLQA48kAlgorithmReference4
        {
            get
            {
                return (string)this[POLQA48kAlgorithmReference4Tag];
            }
        }

        /// <summary>
        /// The first of twelve integer PESQ pattern values. Each is read independently, so nothing
        /// here checks order or relations between sentences or layers.
        /// </summary>
        [ConfigurationProperty(PatternInfoPesqSentence0Layer1Tag, IsRequired = false, DefaultValue = 17640)]
        public int PatternInfoPesqSentence0Layer1
        {
            get
            {
                // The unboxing cast to int matches the int DefaultValue and the property type.
                // Text in the file that System.Configuration cannot convert to int is reported as
                // a configuration error while loading, not by this getter.
                return (int)this[PatternInfoPesqSentence0Layer1Tag];
            }
        }

        [ConfigurationProperty(PatternInfoPesqSentence0Layer2Tag, IsRequired = false, DefaultValue = 8600)]
        public int PatternInfoPesqSentence0Layer2
        {
            get
            {
                return (int)this[PatternInfoPesqSentence0Layer2Tag];
            }
        }

        [ConfigurationProperty(PatternInfoPesqSentence0Layer3Tag, IsRequired = false, DefaultValue = 5746)]
        public int PatternInfoPesqSentence0Layer3
        {
            get
            {
                return (int)this[PatternInfoPesqSentence0Layer3Tag];
            }
        }

        /// <summary>
        /// Defaults for sentence 1. Layer 2, 34850, is larger than layer 1 here, unlike sentence 0,
        /// so no ordering between layers can be assumed from the defaults.
        /// </summary>
        [ConfigurationProperty(PatternInfoPesqSentence1Layer1Tag, IsRequired = false, DefaultValue = 23080)]
        public int PatternInfoPesqSentence1Layer1
        {
            get
            {
                return (int)this[PatternInfoPesqSentence1Layer1Tag];
            }
        }

        [ConfigurationProperty(PatternInfoPesqSentence1Layer2Tag, IsRequired = false, DefaultValue = 34850)]
        public int PatternInfoPesqSentence1Layer2
        {
            get
            {
                return (int)this[PatternInfoPesqSentence1Layer2Tag];
            }
        }

        [ConfigurationProperty(PatternInfoPesqSentence1Layer3Tag, IsRequired = false, DefaultValue = 9085)]
        public int PatternInfoPesqSentence1Layer3
        {
            get
            {
                return (int)this[PatternInfoPesqSentence1Layer3Tag];
            }
        }

        [ConfigurationProperty(PatternInfoPesqSentence2Layer1Tag, IsRequired = false, DefaultValue = 21120)]
        public int PatternInfoPesqSentence2Layer1
        {
            get
            {
                return (int)this[PatternInfoPesqSentence2Layer1Tag];
            }
        }

        [ConfigurationProperty(PatternInfoPesqSentence2Layer2Tag, IsRequired = false, DefaultValue = 7200)]
        public int PatternInfoPesqSentence2Layer2
        {
            get
            {
                return (int)this[PatternInfoPesqSentence2Layer2Tag];
            }
        }

        [ConfigurationProperty(PatternInfoPesqSentence2Layer3Tag, IsRequired = false, DefaultValue = 10343)]
        public int PatternInfoPesqSentence2Layer3
        {
            get
            {
                return (int)this[PatternInfoPesqSentence2Layer3Tag];
            }
        }

        [ConfigurationProperty(PatternInfoPesqSentence3Layer1Tag, IsRequired = false, DefaultValue = 22480)]
        public int PatternInfoPesqSentence3Layer1
        {
            get
            {
                return (int)this[PatternInfoPesqSentence3Layer1Tag];
            }
        }

        [ConfigurationProperty(PatternInfoPesqSentence3Layer2Tag, IsRequired = false, DefaultValue = 3800)]
        public int PatternInfoPesqSentence3Layer2
        {
            get
            {
                return (int)this[PatternInfoPesqSentence3Layer2Tag];
            }
        }

        /// <summary>
        /// Sentence 3 layer 3 defaults to 28780, the largest layer-3 default in the PESQ grid.
        /// </summary>
        [ConfigurationProperty(PatternInfoPesqSentence3Layer3Tag, IsRequired = false, DefaultValue = 28780)]
        public int PatternInfoPesqSentence3Layer3
        {
            get
            {
                return (int)this[PatternInfoPesqSentence3Layer3Tag];
            }
        }

        /// <summary>
        /// In the POLQA grid, each sentence's layer 1 and layer 3 defaults are equal: 11700, 2567,
        /// 12531 and 8609 for sentences 0 to 3. Overriding one of a pair does not change the other.
        /// </summary>
        [ConfigurationProperty(PatternInfoPolqaSentence0Layer1Tag, IsRequired = false, DefaultValue = 11700)]
        public int PatternInfoPolqaSentence0Layer1
        {
            get
            {
                return (int)this[PatternInfoPolqaSentence0Layer1Tag];
            }
        }

        [ConfigurationProperty(PatternInfoPolqaSentence0Layer2Tag, IsRequired = false, DefaultValue = 14168)]
        public int PatternInfoPolqaSentence0Layer2
        {
            get
            {
                return (int)this[PatternInfoPolqaSentence0Layer2Tag];
            }
        }

        [ConfigurationProperty(PatternInfoPolqaSentence0Layer3Tag, IsRequired = false, DefaultValue = 11700)]
        public int PatternInfoPolqaSentence0Layer3
        {
            get
            {
                return (int)this[PatternInfoPolqaSentence0Layer3Tag];
            }
        }

        [ConfigurationProperty(PatternInfoPolqaSentence1Layer1Tag, IsRequired = false, DefaultValue = 2567)]
        public int PatternInfoPolqaSentence1Layer1
        {
            get
            {
                return (int)this[PatternInfoPolqaSentence1Layer1Tag];
            }
        }

        /// <summary>
        /// Sentences 1 and 2 share the layer 2 default of 13182. The two are still separate
        /// attributes.
        /// </summary>
        [ConfigurationProperty(PatternInfoPolqaSentence1Layer2Tag, IsRequired = false, DefaultValue = 13182)]
        public int PatternInfoPolqaSentence1Layer2
        {
            get
            {
                return (int)this[PatternInfoPolqaSentence1Layer2Tag];
            }
        }

        [ConfigurationProperty(PatternInfoPolqaSentence1Layer3Tag, IsRequired = false, DefaultValue = 2567)]
        public int PatternInfoPolqaSentence1Layer3
        {
            get
            {
                return (int)this[PatternInfoPolqaSentence1Layer3Tag];
            }
        }

        [ConfigurationProperty(PatternInfoPolqaSentence2Layer1Tag, IsRequired = false, DefaultValue = 12531)]
        public int PatternInfoPolqaSentence2Layer1
        {
            get
            {
                return (int)this[PatternInfoPolqaSentence2Layer1Tag];
            }
        }

        [ConfigurationProperty(PatternInfoPolqaSentence2Layer2Tag, IsRequired = false, DefaultValue = 13182)]
        public int PatternInfoPolqaSentence2Layer2
        {
            get
            {
                return (int)this[PatternInfoPolqaSentence2Layer2Tag];
            }
        }

        [ConfigurationProperty(PatternInfoPolqaSentence2Layer3Tag, IsRequired = false, DefaultValue = 12531)]
        public int PatternInfoPolqaSentence2Layer3
        {
            get
            {
                return (int)this[PatternInfoPolqaSentence2Layer3Tag];
            }
        }

        [ConfigurationProperty(PatternInfoPolqaSentence3Layer1Tag, IsRequired = false, DefaultValue = 8609)]
        public int PatternInfoPolqaSentence3Layer1
        {
            get
            {
                return (int)this[PatternInfoPolqaSentence3Layer1Tag];
            }
        }

        [ConfigurationProperty(PatternInfoPolqaSentence3Layer2Tag, IsRequired = false, DefaultValue = 8900)]
        public int PatternInfoPolqaSentence3Layer2
        {
            get
            {
                return (int)this[PatternInfoPolqaSentence3Layer2Tag];
            }
        }

        [ConfigurationProperty(PatternInfoPolqaSentence3Layer3Tag, IsRequired = false, DefaultValue = 8609)]
        public int PatternInfoPolqaSentence3Layer3
        {
            get
            {
                return (int)this[PatternInfoPolqaSentence3Layer3Tag];
            }
        }

        /// <summary>
        /// Integer option with default 0. Any int the configuration supplies is returned as is,
        /// because this getter applies no range check.
        /// </summary>
        [ConfigurationProperty(AudioOptionTag, IsRequired = false, DefaultValue = 0)]
        public int AudioOption
        {
            get
            {
                return (int)this[AudioOptionTag];
            }
        }

        /// <summary>
        /// Boolean switch, off by default. System.Configuration converts attribute text such as
        /// "true" or "false" to bool before this unboxing cast runs.
        /// </summary>
        [ConfigurationProperty(UseFullMosCalculationTag, IsRequired = false, DefaultValue = false)]
        public bool UseFullMosCalculation
        {
            get
            {
                return (bool)this[UseFullMosCalculationTag];
            }
        }
    }
}
