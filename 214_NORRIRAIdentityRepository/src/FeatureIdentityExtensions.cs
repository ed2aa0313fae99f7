/*
 * Maps each FeatureIdentity value to a FeatureInformation record built once when the type loads,
 * and offers extension methods that read that map in both directions. The static constructor fills
 * a local dictionary with one Add per identity. Each entry passes a name string, a counted flag
 * and a role string through the private Create helper. The constructor then publishes the
 * dictionary to the Features field. Information and FeatureName look up a record by key, while
 * Parse scans every record for a matching Name and returns its key. No method here changes the map
 * after the constructor finishes, so every read sees the same fixed table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace NORRIRA.IdentityRepository
{
	/// <summary>
	/// The members are extension methods, so they are called as identity.FeatureName() or
	/// identity.Information() on a FeatureIdentity value. The first such call runs the static
	/// constructor below before the method body executes.
	/// </summary>
	public static class FeatureIdentityExtensions
	{
		/// <summary>
		/// Holds the whole lookup table. It is readonly and assigned once, at the end of the static
		/// constructor, so each method below reads a map that is already fully built. Keys are
		/// unique by construction, because Dictionary.Add throws on a repeated key. Name values
		/// have no such guarantee: two keys can carry the same string.
		/// </summary>
		private static readonly Dictionary<FeatureIdentity, FeatureInformation> Features;

		/// <summary>
		/// Gets the Name of the record stored for identity by going through Information, so it
		/// fails in the same way as that method on a key the table lacks. Suppose Name holds the
		/// first argument given to Create. Then FeatureIdentity.TddLte gives TDD_LTE, and
		/// FeatureIdentity.TrpPause gives TrpPause, because that entry was created with the
		/// identifier's own spelling.
		/// </summary>
		public static string FeatureName(this FeatureIdentity identity)
		{
			// Name is read from the record the indexer returns. Nothing here trims it or changes
			// its case.
			return FeatureIdentityExtensions.Information(identity).Name;
		}

		/// <summary>
		/// Returns the FeatureInformation record registered for identity. It uses a direct
		/// dictionary lookup, which takes constant time on average and does not scan the table.
		/// </summary>
		public static FeatureInformation Information(this FeatureIdentity identity)
		{
			// The Dictionary indexer throws KeyNotFoundException when identity has no entry, which
			// is the case for any FeatureIdentity value that no Add call below registered. It does
			// not fall back to the None entry, so callers that may hold such values must check
			// first or catch the exception.
			return FeatureIdentityExtensions.Features[identity];
		}

		/// <summary>
		/// Finds the FeatureIdentity whose stored Name equals name, the reverse of FeatureName. For
		/// a key x whose Name no other entry shares, Parse(x.FeatureName()) comes back as x.
		/// </summary>
		public static FeatureIdentity Parse(this FeatureIdentity identity, string name)
		{
			// FirstOrDefault walks the dictionary's entries one by one, so the cost grows with the
			// size of the table. String == is ordinal and case-sensitive: if an entry's Name is
			// TDD_LTE, then tdd_lte, or TDD_LTE with a trailing space, matches nothing. When
			// nothing matches, FirstOrDefault yields a default KeyValuePair, so the method returns
			// default(FeatureIdentity) and does not throw. Callers cannot tell that result apart
			// from a real entry whose key equals that default value.
			return FeatureIdentityExtensions.Features.FirstOrDefault((KeyValuePair<FeatureIdentity, FeatureInformation> pair) => pair.Value.Name == name).Key;
		}

		/// <summary>
		/// Shortens the constructor's calls by forwarding all three arguments unchanged to
		/// FeatureInformation.Create. The defaults, false and an empty role, apply only when a
		/// caller leaves them out, and every call below passes all three explicitly.
		/// </summary>
		private static FeatureInformation Create(string name, bool counted = false, string role = "")
		{
			// Whatever FeatureInformation.Create does with these values applies to every table
			// entry, since each one is built through this call.
			return FeatureInformation.Create(name, counted, role);
		}

		/// <summary>
		/// Runs once, before the first use of any member of this class, and builds the table. If
		/// any Add throws, for example because a FeatureIdentity key is listed twice, every later
		/// use of the class throws TypeInitializationException. Each new entry therefore needs a
		/// key that is not already present.
		/// </summary>
		static FeatureIdentityExtensions()
		{
			// Filling a local dictionary first and assigning the field only at the end means
			// Features never holds a partly filled map. The field stays unset until every Add has
			// succeeded.
			Dictionary<FeatureIdentity, FeatureInformation> dictionary = new Dictionary<FeatureIdentity, FeatureInformation>();
			// Entry order matters only to Parse, which returns the first match the dictionary
			// enumerates; lookups by key do not depend on order. The None key has a real entry, so
			// Information and FeatureName work on it without throwing.
			dictionary.Add(FeatureIdentity.None, FeatureIdentityExtensions.Create("Null Object", false, ""));
			dictionary.Add(FeatureIdentity.TdnTaskManager, FeatureIdentityExtensions.Create("TASK_MANAGER", false, ""));
			// This entry's Name string appears again on a later entry with a different key. For
			// that string, Parse returns whichever of the two keys the dictionary yields first,
			// while FeatureName gives the same string for both keys.
			dictionary.Add(FeatureIdentity.TdneEricssonWcdmaGpeh, FeatureIdentityExtensions.Create("TDNE_TECH_ERICSSON_WCDMA_GPEH", false, ""));
			// Some entries, like this one, are created with the identifier's mixed-case spelling
			// rather than an upper-case form with underscores. Because the comparison is exact,
			// Parse needs that spelling for them.
			dictionary.Add(FeatureIdentity.TdneEricssonWcdmaCtr, FeatureIdentityExtensions.Create("TdneEricssonWcdmaCtr", false, ""));
			dictionary.Add(FeatureIdentity.TdneWcdmaUetr, FeatureIdentityExtensions.Create("TdneWcdmaUetr", false, ""));
			dictionary.Add(FeatureIdentity.TdneEricssonLteCellTrace, FeatureIdentityExtensions.Create("TDNE_TECH_ERICSSON_LTE_CELLTRACE", false, ""));
			dictionary.Add(FeatureIdentity.TdneEricssonLteUeTrace, FeatureIdentityExtensions.Create("TDNE_TECH_ERICSSON_LTE_UETRACE", false, ""));
			dictionary.Add(FeatureIdentity.TdneTelroliaWcdmaMegamonGeo, FeatureIdentityExtensions.Create("TDNE_TECH_TELROLIA_WCDMA_GEO", false, ""));
			dictionary.Add(FeatureIdentity.TdneEricssonGsmMtr, FeatureIdentityExtensions.Create("TDNE_TECH_ERICSSON_GSM_MTR", false, ""));
			dictionary.Add(FeatureIdentity.TdneEricssonWcdmaGpehCore, FeatureIdentityExtensions.Create("TDNE_TECH_ERICSSON_WCDMA_GPEH_CORE", false, ""));
			dictionary.Add(FeatureIdentity.TdneGalvorioWcdmaPchr, FeatureIdentityExtensions.Create("TECH_GALVORIO_WCDMA_GEOLOC", false, ""));
			dictionary.Add(FeatureIdentity.TdneGalvorioWcdmaPmCounter, FeatureIdentityExtensions.Create("TdneGalvorioWcdmaPmCounter", false, ""));
			// This Name is also shared with a later entry, so the same caveat about which key
			// Parse returns applies here.
			dictionary.Add(FeatureIdentity.TdneAluLtePcmdStem, FeatureIdentityExtensions.Create("TDNE_TECH_ALU_LTE_PCMD_STEM", false, ""));
			dictionary.Add(FeatureIdentity.TdnDataCollector, FeatureIdentityExtensions.Create("DATA_COLLECTOR_MODULE", false, ""));
			dictionary.Add(FeatureIdentity.StEricssonA, FeatureIdentityExtensions.Create("ST_ERICSSON A", false, ""));
			dictionary.Add(FeatureIdentity.NokiaA, FeatureIdentityExtensions.Create("NokiaA", false, ""));
			dictionary.Add(FeatureIdentity.NokiaB, FeatureIdentityExtensions.Create("NOKIA B", false, ""));
			dictionary.Add(FeatureIdentity.NokiaC, FeatureIdentityExtensions.Create("NOKIA C", false, ""));
			dictionary.Add(FeatureIdentity.QualcommB, FeatureIdentityExtensions.Create("QUALCOMM B", false, ""));
			dictionary.Add(FeatureIdentity.QualcommC, FeatureIdentityExtensions.Create("QUALCOMM C", false, ""));
			dictionary.Add(FeatureIdentity.QualcommD, FeatureIdentityExtensions.Create("QUALCOMM D", false, ""));
			dictionary.Add(FeatureIdentity.PctelSeegullA, FeatureIdentityExtensions.Create("PCTEL_SEEGULL A", false, ""));
			dictionary.Add(FeatureIdentity.RendalorA, FeatureIdentityExtensions.Create("RENDALOR A", false, ""));
			dictionary.Add(FeatureIdentity.DrtScanner, FeatureIdentityExtensions.Create("DRT SCANNER", false, ""));
			dictionary.Add(FeatureIdentity.DatangA, FeatureIdentityExtensions.Create("DATANG A", false, ""));
			dictionary.Add(FeatureIdentity.EmpA, FeatureIdentityExtensions.Create("EMP A", false, ""));
			dictionary.Add(FeatureIdentity.PritatroA, FeatureIdentityExtensions.Create("PritatroA", false, ""));
			dictionary.Add(FeatureIdentity.PritatroB, FeatureIdentityExtensions.Create("PRITATRO B", false, ""));
			dictionary.Add(FeatureIdentity.PesqOption, FeatureIdentityExtensions.Create("PESQ_OPTION", false, ""));
			dictionary.Add(FeatureIdentity.MtuLogfileReader, FeatureIdentityExtensions.Create("MTU_LOGFILE_READER", false, ""));
			dictionary.Add(FeatureIdentity.MdmLogfileReader, FeatureIdentityExtensions.Create("MDM_LOGFILE_READER", false, ""));
			dictionary.Add(FeatureIdentity.iDENTechnology, FeatureIdentityExtensions.Create("iDEN TECHNOLOGY", false, ""));
			dictionary.Add(FeatureIdentity.WIMAXTechnology, FeatureIdentityExtensions.Create("WIMAXTechnology", false, ""));
			dictionary.Add(FeatureIdentity.CDMATechnology, FeatureIdentityExtensions.Create("CDMA TECHNOLOGY", false, ""));
			dictionary.Add(FeatureIdentity.GSMTechnology, FeatureIdentityExtensions.Create("GSM TECHNOLOGY", false, ""));
			dictionary.Add(FeatureIdentity.WCDMATechnology, FeatureIdentityExtensions.Create("WCDMA TECHNOLOGY", false, ""));
			dictionary.Add(FeatureIdentity.LTETechnology, FeatureIdentityExtensions.Create("LTE TECHNOLOGY", false, ""));
			dictionary.Add(FeatureIdentity.TdScdmaTechnology, FeatureIdentityExtensions.Create("TD_SCDMA TECHNOLOGY", false, ""));
			dictionary.Add(FeatureIdentity.QuavilorA, FeatureIdentityExtensions.Create("QUAVILOR A", false, ""));
			dictionary.Add(FeatureIdentity.QualcommE, FeatureIdentityExtensions.Create("QUALCOMM E", false, ""));
			dictionary.Add(FeatureIdentity.PelrebexA, FeatureIdentityExtensions.Create("PELREBEX A", false, ""));
			dictionary.Add(FeatureIdentity.LgA, FeatureIdentityExtensions.Create("LG A", false, ""));
			dictionary.Add(FeatureIdentity.CaltavelA, FeatureIdentityExtensions.Create("CALTAVEL A", false, ""));
			dictionary.Add(FeatureIdentity.PctelSeegullB, FeatureIdentityExtensions.Create("PCTEL_SEEGULL B", false, ""));
			dictionary.Add(FeatureIdentity.VoIPOption, FeatureIdentityExtensions.Create("VOIP_OPTION", false, ""));
			dictionary.Add(FeatureIdentity.RohdeSchwarzA, FeatureIdentityExtensions.Create("ROHDE & SCHWARZ A", false, ""));
			dictionary.Add(FeatureIdentity.SSHOption, FeatureIdentityExtensions.Create("SSHOption", false, ""));
			dictionary.Add(FeatureIdentity.StEricssonB, FeatureIdentityExtensions.Create("ST_ERICSSON B", false, ""));
			dictionary.Add(FeatureIdentity.QualcommF, FeatureIdentityExtensions.Create("QUALCOMM F", false, ""));
			dictionary.Add(FeatureIdentity.GctA, FeatureIdentityExtensions.Create("GCT A", false, ""));
			dictionary.Add(FeatureIdentity.MelvovoA, FeatureIdentityExtensions.Create("MELVOVO A", false, ""));
			dictionary.Add(FeatureIdentity.QualcommG, FeatureIdentityExtensions.Create("QUALCOMM G", false, ""));
			dictionary.Add(FeatureIdentity.AltairA, FeatureIdentityExtensions.Create("ALTAIR A", false, ""));
			dictionary.Add(FeatureIdentity.AppleA, FeatureIdentityExtensions.Create("APPLE A", false, ""));
			dictionary.Add(FeatureIdentity.ViaA, FeatureIdentityExtensions.Create("ViaA", false, ""));
			dictionary.Add(FeatureIdentity.CompoundLogfileReader, FeatureIdentityExtensions.Create("COMPOUND_LOGFILE_READER", false, ""));
			dictionary.Add(FeatureIdentity.NORRIRAInvestigationTrpRead, FeatureIdentityExtensions.Create("NORRIRA_INVESTIGATION_TRP_READ", false, ""));
			dictionary.Add(FeatureIdentity.TrpWrite, FeatureIdentityExtensions.Create("TRP_WRITE", false, ""));
			dictionary.Add(FeatureIdentity.TrpEncrypt, FeatureIdentityExtensions.Create("TRP_ENCRYPT", false, ""));
			dictionary.Add(FeatureIdentity.SonyA, FeatureIdentityExtensions.Create("SONY A", false, ""));
			dictionary.Add(FeatureIdentity.NORRIRAPocketTrpRead, FeatureIdentityExtensions.Create("NORRIRA_POCKET_TRP_READ", false, ""));
			dictionary.Add(FeatureIdentity.GarterioA, FeatureIdentityExtensions.Create("GARTERIO A", false, ""));
			dictionary.Add(FeatureIdentity.HiSiliconA, FeatureIdentityExtensions.Create("HISILICON A", false, ""));
			dictionary.Add(FeatureIdentity.NORRIRARtuTrpRead, FeatureIdentityExtensions.Create("NORRIRARtuTrpRead", false, ""));
			dictionary.Add(FeatureIdentity.RendalorB, FeatureIdentityExtensions.Create("RENDALOR B", false, ""));
			dictionary.Add(FeatureIdentity.SonyB, FeatureIdentityExtensions.Create("SONY B", false, ""));
			dictionary.Add(FeatureIdentity.OdmMtsi, FeatureIdentityExtensions.Create("ODM_MTSI", false, ""));
			dictionary.Add(FeatureIdentity.OdmAbm, FeatureIdentityExtensions.Create("ODM_ABM", false, ""));
			dictionary.Add(FeatureIdentity.OdmIpRecording, FeatureIdentityExtensions.Create("ODM_IP_RECORDING", false, ""));
			dictionary.Add(FeatureIdentity.NORRIRASymphonyTrpRead, FeatureIdentityExtensions.Create("NORRIRA_SYMPHONY_TRP_READ", false, ""));
			// The counted flag is true here, unlike all the entries above. This line, the next
			// one, and two later entries are the only four in the table created with true.
			dictionary.Add(FeatureIdentity.MaxActiveEquipment, FeatureIdentityExtensions.Create("Maximal number of active equipment", true, ""));
			dictionary.Add(FeatureIdentity.MaxActivePolqa, FeatureIdentityExtensions.Create("Maximal number of active POLQA processes", true, ""));
			dictionary.Add(FeatureIdentity.QualcommH, FeatureIdentityExtensions.Create("QualcommH", false, ""));
			dictionary.Add(FeatureIdentity.VqMon, FeatureIdentityExtensions.Create("VQMON", false, ""));
			dictionary.Add(FeatureIdentity.WIFITechnology, FeatureIdentityExtensions.Create("WIFI TECHNOLOGY", false, ""));
			dictionary.Add(FeatureIdentity.HiSiliconB, FeatureIdentityExtensions.Create("HiSiliconB", false, ""));
			dictionary.Add(FeatureIdentity.MultiConnect, FeatureIdentityExtensions.Create("MULTI_CONNECT", false, ""));
			dictionary.Add(FeatureIdentity.TrpPause, FeatureIdentityExtensions.Create("TrpPause", false, ""));
			dictionary.Add(FeatureIdentity.TrpConcat, FeatureIdentityExtensions.Create("TRP_CONCAT", false, ""));
			dictionary.Add(FeatureIdentity.NORRIRAMonitorMasterTrpRead, FeatureIdentityExtensions.Create("NORRIRA_MONITOR_MASTER_TRP_READ", false, ""));
			dictionary.Add(FeatureIdentity.QuavilorB, FeatureIdentityExtensions.Create("QUAVILOR B", false, ""));
			dictionary.Add(FeatureIdentity.SonyC, FeatureIdentityExtensions.Create("SONY C", false, ""));
			dictionary.Add(FeatureIdentity.TiMapDownload, FeatureIdentityExtensions.Create("TI_MAP_DOWNLOAD", false, ""));
			dictionary.Add(FeatureIdentity.TiKpiReportGenerator, FeatureIdentityExtensions.Create("TIKPI_REPORT_GENERATOR", false, ""));
			dictionary.Add(FeatureIdentity.VentureA, FeatureIdentityExtensions.Create("VENTURE A", false, ""));
			dictionary.Add(FeatureIdentity.IntelA, FeatureIdentityExtensions.Create("INTEL A", false, ""));
			dictionary.Add(FeatureIdentity.LTEImsTechnology, FeatureIdentityExtensions.Create("LTE IMS TECHNOLOGY", false, ""));
			dictionary.Add(FeatureIdentity.LTEeMbmsTechnology, FeatureIdentityExtensions.Create("LTE eMBMS TECHNOLOGY", false, ""));
			dictionary.Add(FeatureIdentity.QuavilorC, FeatureIdentityExtensions.Create("QuavilorC", false, ""));
			dictionary.Add(FeatureIdentity.TiKpiReportB, FeatureIdentityExtensions.Create("TIKPI_REPORT_B", false, ""));
			dictionary.Add(FeatureIdentity.TddGsmWcdmaHspa, FeatureIdentityExtensions.Create("TDD_GSM_WCDMA_HSPA", false, ""));
			dictionary.Add(FeatureIdentity.TddCdmaEvdo, FeatureIdentityExtensions.Create("TddCdmaEvdo", false, ""));
			dictionary.Add(FeatureIdentity.TddLte, FeatureIdentityExtensions.Create("TDD_LTE", false, ""));
			dictionary.Add(FeatureIdentity.TddTdScdma, FeatureIdentityExtensions.Create("TDD_TD_SCDMA", false, ""));
			dictionary.Add(FeatureIdentity.TddWimax, FeatureIdentityExtensions.Create("TDD_WIMAX", false, ""));
			dictionary.Add(FeatureIdentity.TddAutomatedDataProcessing, FeatureIdentityExtensions.Create("TDD_AUTOMATED_DATA_PROCESSING", false, ""));
			dictionary.Add(FeatureIdentity.TdGoogleMap, FeatureIdentityExtensions.Create("TD_GOOGLE_MAP", false, ""));
			dictionary.Add(FeatureIdentity.TdBingMap, FeatureIdentityExtensions.Create("TD_BING_MAP", false, ""));
			dictionary.Add(FeatureIdentity.TddCallTraceEricssonUmts, FeatureIdentityExtensions.Create("TDD_ANALYTIC_TECH_SIEMENS_UMTS", false, ""));
			dictionary.Add(FeatureIdentity.TddReportScriptBuilder, FeatureIdentityExtensions.Create("TddReportScriptBuilder", false, ""));
			dictionary.Add(FeatureIdentity.TddIpAnalysis, FeatureIdentityExtensions.Create("TddIpAnalysis", false, ""));
			// The third entry built with counted set to true. Its name keeps the identifier's
			// mixed-case spelling.
			dictionary.Add(FeatureIdentity.TdeDmNoOfDevice, FeatureIdentityExtensions.Create("TdeDmNoOfDevice", true, ""));
			dictionary.Add(FeatureIdentity.TdeDmGsmWcdmaHspaPlus, FeatureIdentityExtensions.Create("TDE_DM_GSM_WCDMA_HSPA_PLUS", false, ""));
			dictionary.Add(FeatureIdentity.TdeDmCdmaEvdo, FeatureIdentityExtensions.Create("TDE_DM_CDMA_EVDO", false, ""));
			dictionary.Add(FeatureIdentity.TdeDmLte, FeatureIdentityExtensions.Create("TDE_DM_LTE", false, ""));
			dictionary.Add(FeatureIdentity.TdeDmTdScdma, FeatureIdentityExtensions.Create("TDE_DM_TD_SCDMA", false, ""));
			dictionary.Add(FeatureIdentity.TdeDmWimax, FeatureIdentityExtensions.Create("TDE_DM_WIMAX", false, ""));
			dictionary.Add(FeatureIdentity.StEricssonSecondEdition, FeatureIdentityExtensions.Create("ST_ERICSSON SECOND EDITION", false, ""));
			dictionary.Add(FeatureIdentity.QualcommExtended, FeatureIdentityExtensions.Create("QUALCOMM EXTENDED", false, ""));
			dictionary.Add(FeatureIdentity.LTECommon, FeatureIdentityExtensions.Create("LTE COMMON", false, ""));
			dictionary.Add(FeatureIdentity.TdeDmCallTraceUmts, FeatureIdentityExtensions.Create("TDE_DM_CALLTRACE_UMTS", false, ""));
			dictionary.Add(FeatureIdentity.TdeDmIpAnalysis, FeatureIdentityExtensions.Create("TDE_DM_IP_ANALYSIS", false, ""));
			dictionary.Add(FeatureIdentity.TddEpAppleAnalysis, FeatureIdentityExtensions.Create("TDD_EP_APPLE_ANALYSIS", false, ""));
			dictionary.Add(FeatureIdentity.TdeDmAnalyticCet, FeatureIdentityExtensions.Create("TDE_DM_ANALYTIC_CET", false, ""));
			dictionary.Add(FeatureIdentity.TdeDmAnalyticVolte, FeatureIdentityExtensions.Create("TDE_DM_ANALYTIC_VOLTE", false, ""));
			dictionary.Add(FeatureIdentity.TdeDmAnalyticIndoor, FeatureIdentityExtensions.Create("TDE_DM_ANALYTIC_INDOOR", false, ""));
			dictionary.Add(FeatureIdentity.TddReplay, FeatureIdentityExtensions.Create("TDD_REPLAY", false, ""));
			dictionary.Add(FeatureIdentity.TdeDmMultiVendor, FeatureIdentityExtensions.Create("TDE_DM_MULTIVENDOR", false, ""));
			dictionary.Add(FeatureIdentity.TddProfessional, FeatureIdentityExtensions.Create("TDD_PROFESSIONAL", false, ""));
			dictionary.Add(FeatureIdentity.TddProfessionalChina, FeatureIdentityExtensions.Create("TDD_PROFESSIONAL_CHINA", false, ""));
			dictionary.Add(FeatureIdentity.TddProfessionalIndia, FeatureIdentityExtensions.Create("TDD_PROFESSIONAL_INDIA", false, ""));
			dictionary.Add(FeatureIdentity.TddProfessionalAsean, FeatureIdentityExtensions.Create("TDD_PROFESSIONAL_ASEAN", false, ""));
			dictionary.Add(FeatureIdentity.TddProfessionalPakistan, FeatureIdentityExtensions.Create("TDD_PROFESSIONAL_PAKISTAN", false, ""));
			dictionary.Add(FeatureIdentity.TddProfessionalMEA, FeatureIdentityExtensions.Create("TDD_PROFESSIONAL_MEA", false, ""));
			dictionary.Add(FeatureIdentity.TddProfessionalRussia, FeatureIdentityExtensions.Create("TDD_PROFESSIONAL_RUSSIA", false, ""));
			dictionary.Add(FeatureIdentity.TdeDmAnalyticBenchMarking, FeatureIdentityExtensions.Create("TDE_DM_ANALYTIC_BENCHMARKING", false, ""));
			dictionary.Add(FeatureIdentity.TdeDmRhodeSchwartz, FeatureIdentityExtensions.Create("TDE_DM_RHODE_SCHWARTZ", false, ""));
			dictionary.Add(FeatureIdentity.TddCallTraceEricssonLte, FeatureIdentityExtensions.Create("TddCallTraceEricssonLte", false, ""));
			dictionary.Add(FeatureIdentity.TddMultiVendor, FeatureIdentityExtensions.Create("TDD_MULTI_VENDOR", false, ""));
			dictionary.Add(FeatureIdentity.TddRhodeSchwartz, FeatureIdentityExtensions.Create("TDD_RHODE & SCHWARTZ", false, ""));
			dictionary.Add(FeatureIdentity.TddEpIndoor, FeatureIdentityExtensions.Create("TDD_EP_INDOOR", false, ""));
			dictionary.Add(FeatureIdentity.TddEpVoLte, FeatureIdentityExtensions.Create("TDD_EP_VOLTE", false, ""));
			dictionary.Add(FeatureIdentity.TddDriveTestReport, FeatureIdentityExtensions.Create("TDD_DRIVETEST_REPORT", false, ""));
			dictionary.Add(FeatureIdentity.TddIndoor, FeatureIdentityExtensions.Create("TDD_INDOOR", false, ""));
			dictionary.Add(FeatureIdentity.TddReportScriptExecution, FeatureIdentityExtensions.Create("TDD_REPORT_SCRIPT_EXECUTION", false, ""));
			dictionary.Add(FeatureIdentity.TdeDmCallTraceLte, FeatureIdentityExtensions.Create("TDE_DM_CALLTRACE_LTE", false, ""));
			dictionary.Add(FeatureIdentity.TddMultipathConcurrencyModule, FeatureIdentityExtensions.Create("TDD_MULTIPATH_CONCURRENCY_MODULE", false, ""));
			// From this entry through the local-client entry further down, all but one entry pass
			// a non-empty role string, and several share the same value. The role is only stored;
			// no method in this class reads it.
			dictionary.Add(FeatureIdentity.NORRIRAInvestigation, FeatureIdentityExtensions.Create("NORRIRAInvestigation", false, "DRIVER"));
			dictionary.Add(FeatureIdentity.NORRIRAInvestigationDriveTester, FeatureIdentityExtensions.Create("NORRIRAInvestigationDriveTester", false, "DRIVER"));
			dictionary.Add(FeatureIdentity.NORRIRADeviceApi, FeatureIdentityExtensions.Create("NORRIRADeviceApi", false, "DRIVER"));
			dictionary.Add(FeatureIdentity.NORRIRAPocket, FeatureIdentityExtensions.Create("NORRIRAPocket", false, "NORRIRAPocket"));
			dictionary.Add(FeatureIdentity.NORRIRADiscoveryDevice, FeatureIdentityExtensions.Create("NORRIRADiscoveryDevice", false, "DEVICE"));
			dictionary.Add(FeatureIdentity.NORRIRASymphony, FeatureIdentityExtensions.Create("NORRIRASymphony", false, "TEMSSYMPHONY"));
			dictionary.Add(FeatureIdentity.NORRIRAAutomatic, FeatureIdentityExtensions.Create("NORRIRAAutomatic", false, "TEMSAUTOMATIC"));
			dictionary.Add(FeatureIdentity.NORRIRAMonitorMaster, FeatureIdentityExtensions.Create("NORRIRA_MONITOR_MASTER", false, "SECONDARY"));
			dictionary.Add(FeatureIdentity.NORRIRAVisualization, FeatureIdentityExtensions.Create("NORRIRAVisualization", false, "NORRIRAVisualization"));
			dictionary.Add(FeatureIdentity.NORRIRARouteFinder, FeatureIdentityExtensions.Create("NORRIRARouteFinder", false, "TEMSROUTEANDUTILITY"));
			dictionary.Add(FeatureIdentity.NORRIRARouteUtility, FeatureIdentityExtensions.Create("NORRIRARouteUtility", false, "TEMSROUTEANDUTILITY"));
			dictionary.Add(FeatureIdentity.NORRIRAInvestigationReplay, FeatureIdentityExtensions.Create("NORRIRAInvestigationReplay", false, ""));
			// The only entry that has both counted set to true and a non-empty role.
			dictionary.Add(FeatureIdentity.NORRIRADiscoveryEnterprise, FeatureIdentityExtensions.Create("NORRIRADiscoveryEnterprise", true, "ENTERPRISE"));
			dictionary.Add(FeatureIdentity.NORRIRADiscoveryEnterpriseDeviceModule, FeatureIdentityExtensions.Create("NORRIRADiscoveryEnterpriseDeviceModule", false, "DEVICE"));
			dictionary.Add(FeatureIdentity.NORRIRADiscoveryEnterpriseDeviceModuleLocalClient, FeatureIdentityExtensions.Create("NORRIRADiscoveryEnterpriseDeviceModuleLocalClient", false, "DEVICELOCALCLIENT"));
			dictionary.Add(FeatureIdentity.NORRIRADiscoveryNetworkProfessional, FeatureIdentityExtensions.Create("NORRIRADiscoveryNetworkProfessional", false, ""));
			dictionary.Add(FeatureIdentity.NORRIRALogfileRouter, FeatureIdentityExtensions.Create("NORRIRALogfileRouter", false, ""));
			dictionary.Add(FeatureIdentity.NORRIRADiscoveryDataHub, FeatureIdentityExtensions.Create("NORRIRADiscoveryDataHub", false, ""));
			dictionary.Add(FeatureIdentity.NORRIRADiscoveryDashboardBuilder, FeatureIdentityExtensions.Create("NORRIRADiscoveryDashboardBuilder", false, ""));
			dictionary.Add(FeatureIdentity.NORRIRADiscoveryDashboardViewer, FeatureIdentityExtensions.Create("NORRIRADiscoveryDashboardViewer", false, ""));
			dictionary.Add(FeatureIdentity.IBuildNetCore, FeatureIdentityExtensions.Create("IBuildNetCore", false, ""));
			// This Name matches the one given to an earlier entry. Dictionary does not document
			// its enumeration order, so Parse on that string is not guaranteed to return this key.
			dictionary.Add(FeatureIdentity.TdnEricssonGpeh, FeatureIdentityExtensions.Create("TDNE_TECH_ERICSSON_WCDMA_GPEH", false, ""));
			dictionary.Add(FeatureIdentity.TdnEricssonUetr, FeatureIdentityExtensions.Create("TDNE_TECH_ERICSSON_WCDMA_UETR", false, ""));
			dictionary.Add(FeatureIdentity.TdnEricssonCellTrace, FeatureIdentityExtensions.Create("TDNE_TECH_ERICSSON", false, ""));
			dictionary.Add(FeatureIdentity.TdnNokSieNwMegamonWcdma, FeatureIdentityExtensions.Create("TDNE_TECH_NOKIA_SIEMENS_NW_MEGAMON_WCDMA", false, ""));
			dictionary.Add(FeatureIdentity.TdnEricssonMtrCtr, FeatureIdentityExtensions.Create("TDNE_TECH_ERICSSON_MTR_CTR", false, ""));
			dictionary.Add(FeatureIdentity.TdnEricssonUeTrace, FeatureIdentityExtensions.Create("TDNE_TECH_ERICSSON_UETRACE", false, ""));
			dictionary.Add(FeatureIdentity.TdnEricssonRpmo, FeatureIdentityExtensions.Create("TDNE_TECH_ERICSSON_WCDMA_RPMO", false, ""));
			dictionary.Add(FeatureIdentity.TdnGalvorioPchrWcdma, FeatureIdentityExtensions.Create("TECH_GALVORIO_WCDMA_PCHR", false, ""));
			dictionary.Add(FeatureIdentity.TdnGalvorioPchrWcdmaGeoloc, FeatureIdentityExtensions.Create("TDNE_TECH_GALVORIO_PCHR_WCDMA_GEOLOC", false, ""));
			dictionary.Add(FeatureIdentity.TdnEricssonGpehGeolocation, FeatureIdentityExtensions.Create("TDNE_TECH_ERICSSON_GPEH_GEOLOCATION", false, ""));
			dictionary.Add(FeatureIdentity.TdnEricssonLteGeolocation, FeatureIdentityExtensions.Create("TDNE_TECH_ERICSSON_LTE_GEOLOCATION", false, ""));
			dictionary.Add(FeatureIdentity.TdnGalvorioPmCounter, FeatureIdentityExtensions.Create("TDNE_TECH_GALVORIO_PM_COUNTER", false, ""));
			// Another Name shared with an earlier entry, so Parse on this string may return the
			// other key.
			dictionary.Add(FeatureIdentity.TdnAluLtePcmdStem, FeatureIdentityExtensions.Create("TDNE_TECH_ALU_LTE_PCMD_STEM", false, ""));
			dictionary.Add(FeatureIdentity.TdnEricssonLteVolteAnalyt, FeatureIdentityExtensions.Create("RTDNE_TECH_ERICSSON_LTE_VOLTE", false, ""));
			dictionary.Add(FeatureIdentity.TdneStarter, FeatureIdentityExtensions.Create("TDNE_STARTER", false, ""));
			dictionary.Add(FeatureIdentity.TdneBase, FeatureIdentityExtensions.Create("TDNE_BASE", false, ""));
			dictionary.Add(FeatureIdentity.TdneExpanded, FeatureIdentityExtensions.Create("TdneExpanded", false, ""));
			dictionary.Add(FeatureIdentity.TdneMaximal, FeatureIdentityExtensions.Create("TdneMaximal", false, ""));
			dictionary.Add(FeatureIdentity.TdnGoogleMap, FeatureIdentityExtensions.Create("TdnGoogleMap", false, ""));
			dictionary.Add(FeatureIdentity.TdnAllVendorTechComb, FeatureIdentityExtensions.Create("TdnAllVendorTechComb", false, ""));
			// Names can contain hyphens, spaces or ampersands, as here and elsewhere. Parse
			// compares them character for character with no normalisation, so callers must pass
			// these characters exactly as they are.
			dictionary.Add(FeatureIdentity.TdnAtnTCombined, FeatureIdentityExtensions.Create("TDNe_ATN-T_COMBINED", false, ""));
			dictionary.Add(FeatureIdentity.LfrAdhoc, FeatureIdentityExtensions.Create("LFR_ADHOC", false, ""));
			dictionary.Add(FeatureIdentity.LfrRuleEngine, FeatureIdentityExtensions.Create("LFR_RULE_ENGINE", false, ""));
			dictionary.Add(FeatureIdentity.LfrPesqMerge, FeatureIdentityExtensions.Create("LFR_PESQ_MERGE", false, ""));
			dictionary.Add(FeatureIdentity.TddhAdHoc, FeatureIdentityExtensions.Create("TDDH_ADHOC", false, ""));
			dictionary.Add(FeatureIdentity.TddhRuleEngine, FeatureIdentityExtensions.Create("TDDH_RULE_ENGINE", false, ""));
			dictionary.Add(FeatureIdentity.TddhPesqMerge, FeatureIdentityExtensions.Create("TDDH_PESQ_MERGE", false, ""));
			dictionary.Add(FeatureIdentity.TddhInBuilding, FeatureIdentityExtensions.Create("TDDH_IN_BUILDING", false, ""));
			dictionary.Add(FeatureIdentity.Tddh50Dt, FeatureIdentityExtensions.Create("TDDH50_DT", false, ""));
			dictionary.Add(FeatureIdentity.Tddh4G, FeatureIdentityExtensions.Create("Tddh4G", false, ""));
			dictionary.Add(FeatureIdentity.Tddh3G, FeatureIdentityExtensions.Create("Tddh3G", false, ""));
			dictionary.Add(FeatureIdentity.Tddh2G, FeatureIdentityExtensions.Create("Tddh2G", false, ""));
			dictionary.Add(FeatureIdentity.TddhVoLte, FeatureIdentityExtensions.Create("TDDH_VOLTE", false, ""));
			dictionary.Add(FeatureIdentity.TddhM2M, FeatureIdentityExtensions.Create("TDDH_M2M", false, ""));
			dictionary.Add(FeatureIdentity.IBuildNetDas, FeatureIdentityExtensions.Create("IBN_DAS", false, ""));
			dictionary.Add(FeatureIdentity.IBuildNetDesktop, FeatureIdentityExtensions.Create("IBN_DESKTOP", false, ""));
			dictionary.Add(FeatureIdentity.IBuildNetServerAccess, FeatureIdentityExtensions.Create("IBN_DAS_ACCESS", false, ""));
			dictionary.Add(FeatureIdentity.IBuildNetTablet, FeatureIdentityExtensions.Create("IBN_TABLET", false, ""));
			dictionary.Add(FeatureIdentity.IBuildNetViewer, FeatureIdentityExtensions.Create("IBN_DESKTOP_CHECKOUT", false, ""));
			// Publishing the finished dictionary is the last step. After this the map is only
			// read, by Information, FeatureName and Parse.
			FeatureIdentityExtensions.Features = dictionary;
		}
	}
}
