/*
 * Exposes a block of localized text entries as static read-only properties, each of which looks up
 * its value by a fixed key at the moment it is read. Every getter passes its key and the shared
 * resourceCulture value to ResourceManager.GetString, so all of them share one lookup path and one
 * culture setting. Changing that culture changes what every later read returns. Nothing is cached
 * here: each read performs a fresh lookup, and the key literal in each getter matches its property
 * name exactly. The keys fall into groups with Gsm, Hidden, Hs and Ims prefixes, and several Ims
 * keys come as paired Name and Description entries.
 */
namespace NORRIRA.Equipment.Qualcomm.Properties {
    internal partial class Resources {
        
        /// <summary>
        /// The returned string is whatever the resource set holds under this exact key. If no entry
        /// with that key exists anywhere in the culture chain, GetString returns null rather than
        /// throwing, so code reading this property has to tolerate a null result.
        /// </summary>
        internal static string GsmL1PdmAdjVer2Name {
            get {
                // The lookup is case-sensitive unless ResourceManager.IgnoreCase has been turned
                // on, so this literal must match the stored key character for character. Renaming
                // the property alone leaves this key, and therefore the returned text, unchanged.
                return ResourceManager.GetString("GsmL1PdmAdjVer2Name", resourceCulture);
            }
        }
        
        internal static string GsmL1SchDecodeName {
            get {
                // When resourceCulture is null, GetString uses the current thread's UI culture.
                // For example, with a UI culture of de-AT the lookup tries de-AT, then de, then
                // the neutral resources, and returns the first match it finds.
                return ResourceManager.GetString("GsmL1SchDecodeName", resourceCulture);
            }
        }
        
        internal static string GsmL1ServingAuxiliaryMeasurementsName {
            get {
                // A stored value under this key that is not a string makes GetString throw
                // InvalidOperationException. A culture chain with no usable resource set at all,
                // including no neutral one, raises MissingManifestResourceException. Neither is
                // caught in this getter, so both reach whoever read the property.
                return ResourceManager.GetString("GsmL1ServingAuxiliaryMeasurementsName", resourceCulture);
            }
        }
        
        internal static string GsmL1ServingCellInfoName {
            get {
                return ResourceManager.GetString("GsmL1ServingCellInfoName", resourceCulture);
            }
        }
        
        internal static string GsmL1TxlevTimingAdvanceName {
            get {
                // Reading this property twice performs two lookups. The getter holds no copy of
                // the result, so if resourceCulture changes between the two reads they can yield
                // two different strings.
                return ResourceManager.GetString("GsmL1TxlevTimingAdvanceName", resourceCulture);
            }
        }
        
        internal static string GsmL2OutstandingFrameName {
            get {
                return ResourceManager.GetString("GsmL2OutstandingFrameName", resourceCulture);
            }
        }
        
        internal static string GsmL2StatesName {
            get {
                return ResourceManager.GetString("GsmL2StatesName", resourceCulture);
            }
        }
        
        internal static string GsmL2TransmissionStatusName {
            get {
                return ResourceManager.GetString("GsmL2TransmissionStatusName", resourceCulture);
            }
        }
        
        internal static string GsmMdspCommandName {
            get {
                return ResourceManager.GetString("GsmMdspCommandName", resourceCulture);
            }
        }
        
        internal static string GsmMdspScalingFactorsName {
            get {
                return ResourceManager.GetString("GsmMdspScalingFactorsName", resourceCulture);
            }
        }
        
        internal static string GsmPagingDataName {
            get {
                return ResourceManager.GetString("GsmPagingDataName", resourceCulture);
            }
        }
        
        internal static string GsmRr3gRejectedCellsName {
            get {
                return ResourceManager.GetString("GsmRr3gRejectedCellsName", resourceCulture);
            }
        }
        
        internal static string GsmRrBaListName {
            get {
                return ResourceManager.GetString("GsmRrBaListName", resourceCulture);
            }
        }
        
        internal static string GsmRrCellInformationName {
            get {
                return ResourceManager.GetString("GsmRrCellInformationName", resourceCulture);
            }
        }
        
        internal static string GsmRrCellOptionsName {
            get {
                return ResourceManager.GetString("GsmRrCellOptionsName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key length plays no part in the lookup. This key and the Parameters key below differ
        /// only in their final word, so swapping the two literals would return the other entry's
        /// text with no error.
        /// </summary>
        internal static string GsmRrCellSelectionAndReselectionMeasurementsName {
            get {
                return ResourceManager.GetString("GsmRrCellSelectionAndReselectionMeasurementsName", resourceCulture);
            }
        }
        
        internal static string GsmRrCellSelectionAndReselectionParametersName {
            get {
                return ResourceManager.GetString("GsmRrCellSelectionAndReselectionParametersName", resourceCulture);
            }
        }
        
        internal static string GsmRrChannelConfigurationName {
            get {
                return ResourceManager.GetString("GsmRrChannelConfigurationName", resourceCulture);
            }
        }
        
        internal static string GsmRrCipheringModeName {
            get {
                return ResourceManager.GetString("GsmRrCipheringModeName", resourceCulture);
            }
        }
        
        internal static string GsmRrControlChannelDescParamsName {
            get {
                return ResourceManager.GetString("GsmRrControlChannelDescParamsName", resourceCulture);
            }
        }
        
        internal static string GsmRrDownlinkSignalingCounterName {
            get {
                return ResourceManager.GetString("GsmRrDownlinkSignalingCounterName", resourceCulture);
            }
        }
        
        internal static string GsmRrProtocolErrorName {
            get {
                return ResourceManager.GetString("GsmRrProtocolErrorName", resourceCulture);
            }
        }
        
        internal static string GsmRrRachControlParametersName {
            get {
                return ResourceManager.GetString("GsmRrRachControlParametersName", resourceCulture);
            }
        }
        
        internal static string GsmRrRadioLinkTimeoutCounterName {
            get {
                return ResourceManager.GetString("GsmRrRadioLinkTimeoutCounterName", resourceCulture);
            }
        }
        
        internal static string GsmRrSacchReportName {
            get {
                return ResourceManager.GetString("GsmRrSacchReportName", resourceCulture);
            }
        }
        
        internal static string GsmRrSignalingMessageName {
            get {
                return ResourceManager.GetString("GsmRrSignalingMessageName", resourceCulture);
            }
        }
        
        internal static string GsmRrStateName {
            get {
                return ResourceManager.GetString("GsmRrStateName", resourceCulture);
            }
        }
        
        internal static string GsmStatusReportName {
            get {
                return ResourceManager.GetString("GsmStatusReportName", resourceCulture);
            }
        }
        
        internal static string GsmSurroundCellBaListName {
            get {
                return ResourceManager.GetString("GsmSurroundCellBaListName", resourceCulture);
            }
        }
        
        internal static string GsmSurroundCellEngineModeName {
            get {
                return ResourceManager.GetString("GsmSurroundCellEngineModeName", resourceCulture);
            }
        }
        
        internal static string GsmNorriraCILogName {
            get {
                return ResourceManager.GetString("GsmNorriraCILogName", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the Version2 key below are separate entries. If the Version2 entry is
        /// absent, its getter does not fall back to this one, because each getter asks only for its
        /// own literal.
        /// </summary>
        internal static string GsmUmtsDlRxVocoderPacketCharacteristicsName {
            get {
                return ResourceManager.GetString("GsmUmtsDlRxVocoderPacketCharacteristicsName", resourceCulture);
            }
        }
        
        internal static string GsmUmtsDlRxVocoderPacketCharacteristicsVersion2Name {
            get {
                return ResourceManager.GetString("GsmUmtsDlRxVocoderPacketCharacteristicsVersion2Name", resourceCulture);
            }
        }
        
        internal static string GsmUmtsUlTxVocoderPacketCharacteristicsName {
            get {
                return ResourceManager.GetString("GsmUmtsUlTxVocoderPacketCharacteristicsName", resourceCulture);
            }
        }
        
        internal static string GsmUmtsUlTxVocoderPacketCharacteristicsVersion2Name {
            get {
                return ResourceManager.GetString("GsmUmtsUlTxVocoderPacketCharacteristicsVersion2Name", resourceCulture);
            }
        }
        
        internal static string HandsetStatusName {
            get {
                return ResourceManager.GetString("HandsetStatusName", resourceCulture);
            }
        }
        
        /// <summary>
        /// HiddenCategory, HiddenDescription and HiddenDisplayName are three independent keys read
        /// in the same way. Nothing here ties them together, so each one resolves or comes back
        /// null on its own.
        /// </summary>
        internal static string HiddenCategory {
            get {
                return ResourceManager.GetString("HiddenCategory", resourceCulture);
            }
        }
        
        internal static string HiddenDescription {
            get {
                return ResourceManager.GetString("HiddenDescription", resourceCulture);
            }
        }
        
        internal static string HiddenDisplayName {
            get {
                return ResourceManager.GetString("HiddenDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Both Edition2 and Version2 suffixes appear among these keys. The code treats a suffix
        /// only as part of the literal, so the lookup depends on its exact spelling, and Edition2
        /// and Version2 never match each other.
        /// </summary>
        internal static string HsCqiStatisticsLogPacketEdition2Name {
            get {
                return ResourceManager.GetString("HsCqiStatisticsLogPacketEdition2Name", resourceCulture);
            }
        }
        
        internal static string HsDecodeStatusLogPacketName {
            get {
                return ResourceManager.GetString("HsDecodeStatusLogPacketName", resourceCulture);
            }
        }
        
        internal static string HsDecodeStatusLogPacketVersion2Name {
            get {
                return ResourceManager.GetString("HsDecodeStatusLogPacketVersion2Name", resourceCulture);
            }
        }
        
        internal static string HsDecodeStatusLogPacketWithDataName {
            get {
                return ResourceManager.GetString("HsDecodeStatusLogPacketWithDataName", resourceCulture);
            }
        }
        
        internal static string HsDecodeStatusLogPacketWithDataVersion3Name {
            get {
                return ResourceManager.GetString("HsDecodeStatusLogPacketWithDataVersion3Name", resourceCulture);
            }
        }
        
        internal static string HsdpaConfigurationLogPacketName {
            get {
                return ResourceManager.GetString("HsdpaConfigurationLogPacketName", resourceCulture);
            }
        }
        
        internal static string HsdpaConfigurationLogPacketVersion2Name {
            get {
                return ResourceManager.GetString("HsdpaConfigurationLogPacketVersion2Name", resourceCulture);
            }
        }
        
        internal static string HsdpaDemodulatorControlTableLogPacketName {
            get {
                return ResourceManager.GetString("HsdpaDemodulatorControlTableLogPacketName", resourceCulture);
            }
        }
        
        internal static string HsdpaModulatorControlTableLogPacketName {
            get {
                return ResourceManager.GetString("HsdpaModulatorControlTableLogPacketName", resourceCulture);
            }
        }
        
        internal static string HsdpaUlBetaGainTableName {
            get {
                return ResourceManager.GetString("HsdpaUlBetaGainTableName", resourceCulture);
            }
        }
        
        internal static string HsDschHarqStatisticsLogPacketName {
            get {
                return ResourceManager.GetString("HsDschHarqStatisticsLogPacketName", resourceCulture);
            }
        }
        
        internal static string HsDschHarqStatisticsLogPacketVersion2Name {
            get {
                return ResourceManager.GetString("HsDschHarqStatisticsLogPacketVersion2Name", resourceCulture);
            }
        }
        
        internal static string HsScchDecodeStatusLogPacketWithDataVersion2Name {
            get {
                return ResourceManager.GetString("HsScchDecodeStatusLogPacketWithDataVersion2Name", resourceCulture);
            }
        }
        
        /// <summary>
        /// The order of properties in the class has no effect on lookup. This Edition2 entry sits
        /// ahead of its base name, and either one can be read independently and in any order.
        /// </summary>
        internal static string HsScchStatisticsLogPacketEdition2Name {
            get {
                return ResourceManager.GetString("HsScchStatisticsLogPacketEdition2Name", resourceCulture);
            }
        }
        
        internal static string HsScchStatisticsLogPacketName {
            get {
                return ResourceManager.GetString("HsScchStatisticsLogPacketName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each Ims entry here has a Description key and a Name key fetched through the same call.
        /// The two are therefore localized separately, and for a given culture one may resolve to
        /// translated text while the other falls back to the neutral resources.
        /// </summary>
        internal static string ImsAudioPathDelayChangeDescription {
            get {
                return ResourceManager.GetString("ImsAudioPathDelayChangeDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Name key resolves through the same culture chain as its Description partner but in a
        /// separate call. A caller that reads both while resourceCulture is being changed can
        /// receive them in different languages.
        /// </summary>
        internal static string ImsAudioPathDelayChangeName {
            get {
                return ResourceManager.GetString("ImsAudioPathDelayChangeName", resourceCulture);
            }
        }
        
        internal static string ImsCameraDescription {
            get {
                return ResourceManager.GetString("ImsCameraDescription", resourceCulture);
            }
        }
        
        internal static string ImsCameraName {
            get {
                return ResourceManager.GetString("ImsCameraName", resourceCulture);
            }
        }
        
        internal static string ImsMessageDescription {
            get {
                return ResourceManager.GetString("ImsMessageDescription", resourceCulture);
            }
        }
        
        internal static string ImsMessageName {
            get {
                return ResourceManager.GetString("ImsMessageName", resourceCulture);
            }
        }
        
        internal static string ImsRegDregEndDescription {
            get {
                return ResourceManager.GetString("ImsRegDregEndDescription", resourceCulture);
            }
        }
        
        internal static string ImsRegDregEndName {
            get {
                return ResourceManager.GetString("ImsRegDregEndName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, this one returns the lookup result directly, with no formatting,
        /// substitution or default value applied. An absent entry therefore surfaces as null at the
        /// call site.
        /// </summary>
        internal static string ImsRegDregStartDescription {
            get {
                return ResourceManager.GetString("ImsRegDregStartDescription", resourceCulture);
            }
        }
    }
}
