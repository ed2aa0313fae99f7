/*
 * Builds the dial executers (lists of ChannelModule) for a channel, choosing how to dial from the
 * product's identity. A single instance, created by the static constructor, holds a table that
 * maps each product identity to a Creator delegate, or to null for products that get no dial
 * executer. GetExecuters looks up the product and calls its creator with the channel, an optional
 * factory for the API wrapper and the caller's creator, which the API-based creators use as a
 * fallback when no wrapper can be made. The other creators each build one or two dial modules and
 * configure them. CODE_ANALYSIS is defined because SuppressMessageAttribute is conditional on that
 * symbol, so without it the suppressions below would not be kept.
 */
#define CODE_ANALYSIS

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.Qualcomm.Executers;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
    using NORRIRA.IdentityRepository;

    public class DialFactory {
        /// <summary>
        /// Assigned once by the static constructor; Instance returns it, and the shown code never
        /// replaces it.
        /// </summary>
        private static readonly DialFactory m_instance;

        /// <summary>
        /// Maps a product identity to the creator that builds its executers. A null value marks a
        /// product that is known but gets no executers, which GetExecuters treats differently from
        /// a product missing from the table. The shown code writes to it only in the constructor.
        /// </summary>
        private readonly Dictionary<Identity, Creator> m_creatorDictionary;

        public static DialFactory Instance { get { return m_instance; } }

        /// <summary>
        /// The runtime runs a static constructor once, before the first use of the type, so every
        /// caller of Instance sees the same fully filled table.
        /// </summary>
        static DialFactory() {
            m_instance = new DialFactory();
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a key that is already present, so listing an
        /// identity twice makes this constructor fail. Because the static constructor calls it, the
        /// failure surfaces as a TypeInitializationException on any use of DialFactory. Each
        /// delegate created here is bound to the instance being built, so the instance methods
        /// below run on the singleton.
        /// </summary>
        protected DialFactory() {
            m_creatorDictionary = new Dictionary<Identity, Creator>();

			m_creatorDictionary.Add(Qualcomm.Omnia, new Creator(DialHandsetEmulation));
			m_creatorDictionary.Add(Qualcomm.ZX20, new Creator(DialHandsetEmulation));
			// A null creator means GetExecuters returns an empty sequence for this product, even
			// when the caller supplies its own creator.
			m_creatorDictionary.Add(Qualcomm.AC250U, null);
			m_creatorDictionary.Add(Qualcomm.S239, new Creator(DialHandsetEmulation));
			m_creatorDictionary.Add(Qualcomm.TU550, new Creator(DialHandsetEmulation));
			m_creatorDictionary.Add(Qualcomm.Z400, new Creator(DialHandsetEmulation));
			m_creatorDictionary.Add(Qualcomm.Z560, new Creator(DialHandsetEmulation));
			m_creatorDictionary.Add(Qualcomm.A501, new Creator(DialHandsetEmulation));
			m_creatorDictionary.Add(Qualcomm.iPhone5, new Creator(QualcommSwitchedDial));
			m_creatorDictionary.Add(Qualcomm.T819, new Creator(DialHandsetEmulation));
			m_creatorDictionary.Add(Qualcomm.AC595, null);
			m_creatorDictionary.Add(Qualcomm.arc, new Creator(ATDial));
			m_creatorDictionary.Add(Qualcomm.A867, new Creator(DialHandsetEmulation));
			m_creatorDictionary.Add(Qualcomm.T639, new Creator(DialHandsetEmulation));
			m_creatorDictionary.Add(Qualcomm.iCon72, null);
			m_creatorDictionary.Add(Qualcomm.R900, new Creator(DialHandsetEmulation));
			m_creatorDictionary.Add(Qualcomm.Y301A1, new Creator(ATDial));
			m_creatorDictionary.Add(Qualcomm.SchR920, new Creator(DialHandsetEmulation));
			m_creatorDictionary.Add(Qualcomm.GtI9210, new Creator(QualcommDialUmtsOnLte));
			m_creatorDictionary.Add(Qualcomm.P936, new Creator(QualcommDialUmtsOnLte));
			m_creatorDictionary.Add(Qualcomm.I727, new Creator(QualcommDialUmtsOnLte));
			m_creatorDictionary.Add(Qualcomm.SghI747, new Creator(ATDial));
			m_creatorDictionary.Add(Qualcomm.SchI415, new Creator(ApiDial));
			m_creatorDictionary.Add(Qualcomm.SghI437, new Creator(ATDial));
			m_creatorDictionary.Add(Qualcomm.V620, null);
			m_creatorDictionary.Add(Qualcomm.SghT999N, new Creator(ApiDial));
			m_creatorDictionary.Add(Qualcomm.SghT999, new Creator(ApiDial));
			m_creatorDictionary.Add(Qualcomm.i617, new Creator(DialHandsetEmulation));
			m_creatorDictionary.Add(Qualcomm.GtI9507V, new Creator(ATDial));
			m_creatorDictionary.Add(Qualcomm.SchM919N, new Creator(ATDial));
			m_creatorDictionary.Add(Qualcomm.SphL520, new Creator(ApiDial));
			m_creatorDictionary.Add(Qualcomm.ME909, new Creator(ATDial));
			m_creatorDictionary.Add(Qualcomm.UM100C, null);
			m_creatorDictionary.Add(Qualcomm.iCon451, null);
			m_creatorDictionary.Add(Qualcomm.N900, new Creator(QualcommDialUmtsOnLte));
			m_creatorDictionary.Add(Qualcomm.GT72Ready, null);
			m_creatorDictionary.Add(Qualcomm.Lumia830, new Creator(ATDial));
			m_creatorDictionary.Add(Qualcomm.CU320, new Creator(QualcommDialHandsetEmulation));
			m_creatorDictionary.Add(Qualcomm.SWUSB306, null);
			m_creatorDictionary.Add(Qualcomm.SWUSB598, null);
			m_creatorDictionary.Add(Qualcomm.MC7750, null);
			m_creatorDictionary.Add(Qualcomm.UM175, null);
			m_creatorDictionary.Add(Qualcomm.TU500, new Creator(DialHandsetEmulation));
			m_creatorDictionary.Add(Qualcomm.F180S, new Creator(ATDial));
			m_creatorDictionary.Add(Qualcomm.D801, new Creator(QualcommSwitchedDial));
			m_creatorDictionary.Add(Qualcomm.D803, new Creator(QualcommSwitchedDial));
			m_creatorDictionary.Add(Qualcomm.F320S, new Creator(QualcommSwitchedDial));
			m_creatorDictionary.Add(Qualcomm.MC950D, null);
			m_creatorDictionary.Add(Qualcomm.MC996D, null);
			m_creatorDictionary.Add(Qualcomm.S620, null);
			m_creatorDictionary.Add(Qualcomm.M8800, new Creator(DialHandsetEmulation));
			m_creatorDictionary.Add(Qualcomm.X950D, null);
			m_creatorDictionary.Add(Qualcomm.PJ8310000, new Creator(QualcommSwitchedDial));
			m_creatorDictionary.Add(Qualcomm.SWUSB308, null);
			m_creatorDictionary.Add(Qualcomm.U727, null);
			m_creatorDictionary.Add(Qualcomm.ZV40, new Creator(DialHandsetEmulation));
			m_creatorDictionary.Add(Qualcomm.A706, new Creator(DialHandsetEmulation));
			m_creatorDictionary.Add(Qualcomm.MC879x, null);
			m_creatorDictionary.Add(Qualcomm.MC8795V, new Creator(ATDial));
			m_creatorDictionary.Add(Qualcomm.MF821D, null);
			m_creatorDictionary.Add(Qualcomm.AC875, null);
			m_creatorDictionary.Add(Qualcomm.S720, null);
			m_creatorDictionary.Add(Qualcomm.SWUSB307, null);
			m_creatorDictionary.Add(Qualcomm.Lumia521, new Creator(ATDial));
			m_creatorDictionary.Add(Qualcomm.CU500, new Creator(CU500DialHandsetEmulation));
			m_creatorDictionary.Add(Qualcomm.CU575, new Creator(DialHandsetEmulation));
			m_creatorDictionary.Add(Qualcomm.SWUSB312, null);
			m_creatorDictionary.Add(Qualcomm.SW885, null);
			m_creatorDictionary.Add(Qualcomm.SW888, null);
			m_creatorDictionary.Add(Qualcomm.AC501, null);
			m_creatorDictionary.Add(Qualcomm.AC503, null);
			m_creatorDictionary.Add(Qualcomm.MetroS5350, new Creator(DialHandsetEmulation));
			m_creatorDictionary.Add(Qualcomm.SmG900P, new Creator(QualcommDialCdma));
			m_creatorDictionary.Add(Qualcomm.MC8801, null);
			m_creatorDictionary.Add(Qualcomm.MC7700, null);
			m_creatorDictionary.Add(Qualcomm.E620, null);
			m_creatorDictionary.Add(Qualcomm.Gobi2000, null);
			m_creatorDictionary.Add(Qualcomm.MC878x, null);
			m_creatorDictionary.Add(Qualcomm.U740, null);
			m_creatorDictionary.Add(Qualcomm.AC319U, null);
			m_creatorDictionary.Add(Qualcomm.MC8335, null);
			m_creatorDictionary.Add(Qualcomm.E270Plus, null);
			m_creatorDictionary.Add(Qualcomm.MC7304, new Creator(ATDial));
			m_creatorDictionary.Add(Qualcomm.A707, new Creator(DialHandsetEmulation));
			m_creatorDictionary.Add(Qualcomm.AC330U, null);
			m_creatorDictionary.Add(Qualcomm.MC7355, null);
			m_creatorDictionary.Add(Qualcomm.un2420, null);
			m_creatorDictionary.Add(Qualcomm.K3565, null);
			m_creatorDictionary.Add(Qualcomm.MF639, null);
			m_creatorDictionary.Add(Qualcomm.W35, null);
			m_creatorDictionary.Add(Qualcomm.MF636, null);
			m_creatorDictionary.Add(Qualcomm.MF668, null);
			m_creatorDictionary.Add(Qualcomm.AL611, null);
			m_creatorDictionary.Add(Qualcomm.MF682, null);
			m_creatorDictionary.Add(Qualcomm.AL621, null);
			m_creatorDictionary.Add(Qualcomm.AC313U, null);
			m_creatorDictionary.Add(Qualcomm.MF820D, null);
			m_creatorDictionary.Add(Qualcomm.KPC680, null);
			m_creatorDictionary.Add(Qualcomm.MF820T, null);
			m_creatorDictionary.Add(Qualcomm.ZX10, new Creator(DialHandsetEmulation));
			m_creatorDictionary.Add(Qualcomm.MF667, null);
			m_creatorDictionary.Add(Qualcomm.MF683, null);
			m_creatorDictionary.Add(Qualcomm.play, new Creator(ATDial));
			m_creatorDictionary.Add(Qualcomm.K5005, null);
			m_creatorDictionary.Add(Qualcomm.iConHsupa, null);
			m_creatorDictionary.Add(Qualcomm.iCon401, null);
			m_creatorDictionary.Add(Qualcomm.GtN7105, null);
			m_creatorDictionary.Add(Qualcomm.iCon452, null);
			m_creatorDictionary.Add(Qualcomm.E180, null);
			m_creatorDictionary.Add(Qualcomm.UMW190, null);
			m_creatorDictionary.Add(Qualcomm.GtI9308D, new Creator(ATDial));
			m_creatorDictionary.Add(Qualcomm.E270, null);
			m_creatorDictionary.Add(Qualcomm.Z006Z, null);
			m_creatorDictionary.Add(Qualcomm.E630, null);
			m_creatorDictionary.Add(Qualcomm.E870, null);
			m_creatorDictionary.Add(Qualcomm.E182E, null);
			m_creatorDictionary.Add(Qualcomm.E1820, null);
			m_creatorDictionary.Add(Qualcomm.E1831, null);
			m_creatorDictionary.Add(Qualcomm.K4505, null);
			m_creatorDictionary.Add(Qualcomm.K3715, null);
			m_creatorDictionary.Add(Qualcomm.D41HW, null);
			m_creatorDictionary.Add(Qualcomm.E398, null);
			m_creatorDictionary.Add(Qualcomm.iPhone4S, new Creator(QualcommSwitchedDial));
			m_creatorDictionary.Add(Qualcomm.UML290, null);
			m_creatorDictionary.Add(Qualcomm.E392, null);
			m_creatorDictionary.Add(Qualcomm.E367, null);
			m_creatorDictionary.Add(Qualcomm.E397, null);
			m_creatorDictionary.Add(Qualcomm.iPhone6S, new Creator(AppleDial));
			m_creatorDictionary.Add(Qualcomm.KPC650, null);
			m_creatorDictionary.Add(Qualcomm.SWUSB310, null);
			m_creatorDictionary.Add(Qualcomm.W25, null);
			m_creatorDictionary.Add(Qualcomm.AC320U, null);
			m_creatorDictionary.Add(Qualcomm.CNU680, null);
			m_creatorDictionary.Add(Qualcomm.CDU680, null);
			m_creatorDictionary.Add(Qualcomm.U680, null);
			m_creatorDictionary.Add(Qualcomm.D10, null);
			m_creatorDictionary.Add(Qualcomm.MTP9615A, new Creator(ApiDialAndVoipUeDial));
			m_creatorDictionary.Add(Qualcomm.LT30at, new Creator(ApiDial));
			m_creatorDictionary.Add(Qualcomm.SWUSB309, null);
			m_creatorDictionary.Add(Qualcomm.arcS, new Creator(ATDial));
			m_creatorDictionary.Add(Qualcomm.C325, null);
			m_creatorDictionary.Add(Qualcomm.C501, null);
			m_creatorDictionary.Add(Qualcomm.P530, null);
			m_creatorDictionary.Add(Qualcomm.X10, new Creator(ATDial));
			m_creatorDictionary.Add(Qualcomm.GlobeTrotterExpressHsupa, null);
			m_creatorDictionary.Add(Qualcomm.E372, null);
			m_creatorDictionary.Add(Qualcomm.UML295, null);
			m_creatorDictionary.Add(Qualcomm.MTP8960NA717, new Creator(ApiDialAndVoipUeDial));
			m_creatorDictionary.Add(LG.VL600, null);
			m_creatorDictionary.Add(LG.G13, null);
			m_creatorDictionary.Add(Qualcomm.MS659, new Creator(ATDial));
			m_creatorDictionary.Add(Qualcomm.TouchPro2Evdoumts, new Creator(QualcommSwitchedDial));
			m_creatorDictionary.Add(Qualcomm.Imagio, new Creator(QualcommSwitchedDial));
			m_creatorDictionary.Add(Qualcomm.PH39100, new Creator(QualcommDialUmts));
			m_creatorDictionary.Add(Qualcomm.PJ75100, new Creator(QualcommSwitchedDial));
			m_creatorDictionary.Add(Qualcomm.A737, new Creator(DialHandsetEmulation));
			m_creatorDictionary.Add(Qualcomm.PJ8312000, new Creator(QualcommSwitchedDial));
			m_creatorDictionary.Add(Qualcomm.SmN9100, new Creator(ATDial));
			m_creatorDictionary.Add(Qualcomm.LT25i, new Creator(ApiDial));
			m_creatorDictionary.Add(Qualcomm.D6503Odm, new Creator(QualcommSwitchedDial));
			m_creatorDictionary.Add(Qualcomm.C5303, new Creator(ApiDialAndVoipUeDial));
			m_creatorDictionary.Add(Qualcomm.AC88x, null);
			m_creatorDictionary.Add(Qualcomm.U960, new Creator(QualcommDialHandsetEmulation));
			m_creatorDictionary.Add(Qualcomm.MTP9625, new Creator(ApiDialAndVoipUeDial));
			m_creatorDictionary.Add(Qualcomm.MC7710, null);
			m_creatorDictionary.Add(Qualcomm.MC8700, null);
			m_creatorDictionary.Add(Qualcomm.iPhone6, new Creator(AppleDial));
			m_creatorDictionary.Add(Qualcomm.MF662, null);
        }

        /// <summary>
        /// The third parameter carries a creator for API-based dialing to fall back on when no API
        /// wrapper can be obtained; creators that do not dial through the API ignore it.
        /// </summary>
        internal delegate IEnumerable<ChannelModule> Creator(Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null, Creator fallbackCreator = null);

        /// <summary>
        /// Passes no API wrapper factory. For products whose creator dials through the API (ApiDial
        /// and the ApiDialAndVoipUeDial variants), that makes the creator throw
        /// ArgumentNullException.
        /// </summary>
        internal IEnumerable<ChannelModule> GetExecuters(Identity productIdentity, Identity channelIdentity, Creator creator = null) {
			return GetExecuters(productIdentity, channelIdentity, null, creator);
        }

        /// <summary>
        /// There are three outcomes. If the product is in the table with a creator, that creator
        /// runs and gets the caller's creator as its fallback; for example SchI415 runs ApiDial,
        /// which falls back on the caller's creator when the factory yields no wrapper. If the
        /// product is missing, the caller's creator runs without a fallback argument, so its
        /// fallback is null. If the product is missing and no creator is given, or it is in the
        /// table with null, the result is an empty sequence.
        /// </summary>
        internal IEnumerable<ChannelModule> GetExecuters(Identity productIdentity, Identity channelIdentity, Func<IApiWrapper> getApiWrapper, Creator creator = null) {
            Creator productSpecificCreatorMethod;
            if (m_creatorDictionary.TryGetValue(productIdentity, out productSpecificCreatorMethod)) {
				if (productSpecificCreatorMethod != null) {
					return productSpecificCreatorMethod(channelIdentity, getApiWrapper, creator);
				}
			} else if (creator != null) {
                return creator(channelIdentity, getApiWrapper);
		    } else {
				return Enumerable.Empty<ChannelModule>();
			}
			// Reached only when the product is in the table but its creator is null.
			return Enumerable.Empty<ChannelModule>();
        }

        /// <summary>
        /// Returns a new list holding a single WCDMA dial module; the API wrapper factory and
        /// fallback are ignored.
        /// </summary>
        internal IEnumerable<ChannelModule> QualcommDialUmts(Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null, Creator fallbackCreator = null) {
            return new List<ChannelModule> { new DialWcdma(channelIdentity) };
        }

        internal IEnumerable<ChannelModule> QualcommDialUmtsOnLte(Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null, Creator fallbackCreator = null) {
			return new List<ChannelModule> { new DialWcdmaOnLte(channelIdentity) };
        }

        /// <summary>
        /// Like QualcommDialUmts, but the single module is a CDMA dial.
        /// </summary>
        internal IEnumerable<ChannelModule> QualcommDialCdma(Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null, Creator fallbackCreator = null) {
			var executers = new List<ChannelModule> { new DialCdma(channelIdentity) };
			return executers;
        }

		[SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "getApiWrapper", Justification = "parameter added of design reasons")]
		[SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "fallbackCreator", Justification = "parameter added of design reasons")]
		internal static IEnumerable<ChannelModule> QualcommSwitchedAtDial(Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null, Creator fallbackCreator = null) {
			var executers = new List<ChannelModule> { new SwitchedAtDial(channelIdentity) };
			return executers;
		}

        /// <summary>
        /// Also serves as the fixed fallback in ApiDialAndVoipUeDialFallbackToSwitchedIfNoApi.
        /// </summary>
        internal IEnumerable<ChannelModule> QualcommSwitchedDial(Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null, Creator fallbackCreator = null) {
            return new List<ChannelModule> { new SwitchedDial(channelIdentity) };
        }

		internal IEnumerable<ChannelModule> AppleDial(Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null, Creator fallbackCreator = null) {
			// Within an object creation expression, AppleDial is looked up as a type, so this
			// builds the AppleDial executer and does not call this method.
			var executers = new List<ChannelModule> { new AppleDial(channelIdentity) };
			return executers;
		}

        internal IEnumerable<ChannelModule> ATDial(Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null, Creator fallbackCreator = null) {
			var executers = new List<ChannelModule> { new DialAT(channelIdentity) };
			return executers;
        }

		[SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
        internal IEnumerable<ChannelModule> QualcommDialHandsetEmulation(Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null, Creator fallbackCreator = null) {
			// The resulting module has one Replace entry ("CNNECT" to "DIALSTRING"), PreNumberKey
			// [81, 81] and PostNumberKey [80]. It differs from DialHandsetEmulation in having the
			// Replace entry and no Override entry.
			var instanceOmniaHandsetEmulation = new DialHandsetEmulation(channelIdentity);
			instanceOmniaHandsetEmulation.Replace.Add("CNNECT", "DIALSTRING");
			// Clearing drops whatever keys the module's constructor may have put in these lists,
			// so they hold only the keys added here.
			instanceOmniaHandsetEmulation.PreNumberKey.Clear();
			instanceOmniaHandsetEmulation.PreNumberKey.Add(new Key(81));
			instanceOmniaHandsetEmulation.PostNumberKey.Clear();
			instanceOmniaHandsetEmulation.PostNumberKey.Add(new Key(80));
			// The second 81 is appended after the post-number list is set. Only the final contents
			// matter, so the pre-number list ends as two 81 keys, the same as in
			// DialHandsetEmulation.
			instanceOmniaHandsetEmulation.PreNumberKey.Add(new Key(81));
			var executers = new List<ChannelModule> { instanceOmniaHandsetEmulation };
			return executers;
        }

		[SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
        internal IEnumerable<ChannelModule> DialHandsetEmulation(Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null, Creator fallbackCreator = null) {
			var instance = new DialHandsetEmulation(channelIdentity);
			// Adds an Override entry under 43 holding two keys: 48 built with true, then 255 built
			// with a TimeSpan of 1000 ms. The order of that list is kept.
			instance.Override.Add(43, new List<Key> { new Key(48, true), new Key(255, new TimeSpan(0, 0, 0, 0, 1000)) });
			// As in QualcommDialHandsetEmulation, the lists are cleared first so that they end as
			// exactly [81, 81] before the number and [80] after it.
			instance.PreNumberKey.Clear();
			instance.PreNumberKey.Add(new Key(81));
			instance.PreNumberKey.Add(new Key(81));
			instance.PostNumberKey.Clear();
			instance.PostNumberKey.Add(new Key(80));
			var executers = new List<ChannelModule> { instance };
			return executers;
        }

        internal IEnumerable<ChannelModule> CU500DialHandsetEmulation(Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null, Creator fallbackCreator = null) {
            // QualcommDialHandsetEmulation returns a list with one DialHandsetEmulation, so
            // First() takes that module and the "as" cast gives it back as that type; no fallback
            // is passed on.
            var instanceOmniaHandsetEmulation = QualcommDialHandsetEmulation(channelIdentity, getApiWrapper, null).First() as DialHandsetEmulation;
            instanceOmniaHandsetEmulation.Replace.Add("CNNECT", "DIALSTRING");
            return new List<ChannelModule> { instanceOmniaHandsetEmulation };
        }

        /// <summary>
        /// Dials through the API. A null factory is an error and is thrown before any fallback is
        /// considered. Otherwise the factory is called once. If it returns null and a fallback is
        /// given, the fallback's executers are returned instead. If it returns null and there is no
        /// fallback, a DialApi is still built, holding a null wrapper, and a warning is traced.
        /// </summary>
        internal IEnumerable<ChannelModule> ApiDial(Identity channelIdentity, Func<IApiWrapper> getApiWrapper, Creator fallbackCreator) {
			if (getApiWrapper == null) {
				Tracer.Write(TraceCategory.Log, TraceEventType.Warning, "No IApiWrapper is provided. Dial via API is going to fail if MIS won't create it by itself");
				// The exception is thrown after the warning is traced, so the log keeps a record
				// even if the caller catches it.
				throw new ArgumentNullException("getApiWrapper");
			}
			var apiWrapper = getApiWrapper();
			// WriteIf traces only when the condition is true, so nothing is logged when a wrapper
			// exists.
			Tracer.WriteIf((apiWrapper == null), TraceCategory.Log, TraceEventType.Information, "No IApiWrapper could be created");
			if(apiWrapper == null && fallbackCreator != null) {
				Tracer.Write(TraceCategory.Log, TraceEventType.Information, "Fallback on switched dial");
				// The fallback gets the same factory and itself as its own fallback. For
				// QualcommSwitchedDial this simply yields one SwitchedDial module.
				return fallbackCreator(channelIdentity, getApiWrapper, fallbackCreator);
			}
			Tracer.WriteIf((apiWrapper == null), TraceCategory.Log, TraceEventType.Warning, "No IApiWrapper is available. Dial via API is going to fail");
			// Reached when a wrapper exists, or when there is no wrapper and no fallback. The
			// false flag is what separates this module from the one ApiVoipUeDial builds.
			return new List<ChannelModule> { new DialApi(channelIdentity, apiWrapper, false) };
        }

		/// <summary>
		/// Follows the same steps as ApiDial but is static, and it builds its DialApi with the flag
		/// set to true.
		/// </summary>
		internal static IEnumerable<ChannelModule> ApiVoipUeDial(Identity channelIdentity, Func<IApiWrapper> getApiWrapper, Creator fallbackCreator) {
			if (getApiWrapper == null) {
				Tracer.Write(TraceCategory.Log, TraceEventType.Warning, "No IApiWrapper is provided. Dial via API is going to fail if MIS won't create it by itself");
				throw new ArgumentNullException("getApiWrapper");
			}
			var apiWrapper = getApiWrapper();
			Tracer.WriteIf((apiWrapper == null), TraceCategory.Log, TraceEventType.Information, "No IApiWrapper could be created");
			if(apiWrapper == null && fallbackCreator != null) {
				Tracer.Write(TraceCategory.Log, TraceEventType.Information, "Fallback on switched dial");
				return fallbackCreator(channelIdentity, getApiWrapper, fallbackCreator);
			}
			Tracer.WriteIf((apiWrapper == null), TraceCategory.Log, TraceEventType.Warning, "No IApiWrapper is available. Dial via API is going to fail");
			var executers = new List<ChannelModule> { new DialApi(channelIdentity, apiWrapper, true) };
			return executers;
		}

		/// <summary>
		/// Runs the same null checks and fallback as ApiDial. When it does not fall back, it
		/// returns two DialApi modules in this order: flag false, then flag true. Both are built
		/// with the wrapper from the single factory call, so the factory runs only once for the
		/// pair.
		/// </summary>
		internal IEnumerable<ChannelModule> ApiDialAndVoipUeDial(Identity channelIdentity, Func<IApiWrapper> getApiWrapper, Creator fallbackCreator) {
			if (getApiWrapper == null) {
				Tracer.Write(TraceCategory.Log, TraceEventType.Warning, "No IApiWrapper is provided. Dial via API is going to fail if MIS won't create it by itself");
				throw new ArgumentNullException("getApiWrapper");
			}
			var apiWrapper = getApiWrapper();
			Tracer.WriteIf((apiWrapper == null), TraceCategory.Log, TraceEventType.Information, "No IApiWrapper could be created");
			if(apiWrapper == null && fallbackCreator != null) {
				Tracer.Write(TraceCategory.Log, TraceEventType.Information, "Fallback on switched dial");
				return fallbackCreator(channelIdentity, getApiWrapper, fallbackCreator);
			}
			Tracer.WriteIf((apiWrapper == null), TraceCategory.Log, TraceEventType.Warning, "No IApiWrapper is available. Dial via API is going to fail");
			var executers = new List<ChannelModule> { new DialApi(channelIdentity, apiWrapper, false) };
			executers.Add(new DialApi(channelIdentity, apiWrapper, true));
			return executers;
		}

        internal IEnumerable<ChannelModule> ApiDialAndVoipUeDialFallbackToSwitchedIfNoApi(Identity channelIdentity, Func<IApiWrapper> getApiWrapper, Creator fallbackCreator) {
			// The fallbackCreator argument is ignored and QualcommSwitchedDial is always passed
			// instead. When the factory yields no wrapper, the result is therefore one
			// SwitchedDial module rather than the two API modules. A null factory still throws
			// ArgumentNullException.
			return ApiDialAndVoipUeDial(channelIdentity, getApiWrapper, QualcommSwitchedDial);
		}
	}
}
