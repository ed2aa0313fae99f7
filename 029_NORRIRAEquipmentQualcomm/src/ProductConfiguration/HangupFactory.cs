/*
 * Chooses, per product identity, which hang-up channel modules a channel gets. One shared
 * HangUpFactory holds a table from product Identity to a Creator delegate. GetExecuters looks up
 * the product and runs the matching Creator with three inputs: the channel identity, an optional
 * factory for an IApiWrapper, and an optional fallback Creator. It returns whatever modules that
 * Creator builds. Most Creators build a new list of one or two modules; they differ in module
 * type, in whether a repeat interval is set, and in whether an API wrapper is required. The
 * API-based Creators call the wrapper factory and, when it yields null, hand over to the fallback
 * Creator instead.
 */
namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.Qualcomm.Executers;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The constructor is protected, so outside code reaches the table through Instance; a derived
    /// class could still create further instances with their own copy of the table.
    /// </summary>
    public class HangUpFactory
    {
        /// <summary>
        /// Created during type initialization. The constructor fills the table with Add, so a
        /// duplicate key there would throw ArgumentException and make every access to Instance fail
        /// with TypeInitializationException.
        /// </summary>
        private static readonly HangUpFactory SingletonInstance = new HangUpFactory();
        
        /// <summary>
        /// Maps product identity to its Creator; a null value marks a known product that gets no
        /// hang-up modules. It is filled once in the constructor and afterwards only read by
        /// GetExecuters.
        /// </summary>
        private readonly Dictionary<Identity, Creator> creatorDictionary;

        /// <summary>
        /// Returns the same object on every call; the reference never changes after type
        /// initialization.
        /// </summary>
        public static HangUpFactory Instance
        {
            get
            {
                return SingletonInstance;
            }
        }

        /// <summary>
        /// Use <see cref="Instance"/> to access <see cref="HangUpFactory"/>.
        /// </summary>
        protected HangUpFactory()
        {
            // Each method group here becomes a Creator bound to this instance. The collection
            // initializer calls Add once per entry, so every key must be distinct. A product
            // mapped to null makes GetExecuters return an empty sequence even when the caller
            // passes its own creator. That is different from leaving the product out of the table,
            // where the caller's creator is used.
            this.creatorDictionary =
                new Dictionary<Identity, Creator>
                    {
                        { Qualcomm.VL600, ATHangUpCHUP },
                        { Qualcomm.E392, null },
                        { Qualcomm.GtI9308D, ATHangUpCHUP },
                        { Qualcomm.MC996D, null },
                        { Qualcomm.S620, null },
                        { Qualcomm.SghT999, ApiHangup },
                        { Qualcomm.E367, null },
                        { Qualcomm.X950D, null },
                        { Qualcomm.U740, null },
                        { Qualcomm.S720, null },
                        { Qualcomm.U727, null },
                        { Qualcomm.AC88x, null },
                        { Qualcomm.MC878x, null },
                        { Qualcomm.MC879x, null },
                        { Qualcomm.MC950D, null },
                        { Qualcomm.AC595, null },
                        { Qualcomm.AC875, null },
                        { Qualcomm.V620, null },
                        { Qualcomm.SWUSB307, null },
                        { Qualcomm.SWUSB308, null },
                        { Qualcomm.SWUSB309, null },
                        { Qualcomm.SWUSB310, null },
                        { Qualcomm.SWUSB312, null },
                        { Qualcomm.SW885, null },
                        { Qualcomm.Z006Z, null },
                        { Qualcomm.AC501, null },
                        { Qualcomm.AC503, null },
                        { Qualcomm.SWUSB598, null },
                        { Qualcomm.MC8700, null },
                        { Qualcomm.Lumia521, ATHangUpCHUP },
                        { Qualcomm.N900, ATHangUpCHUP },
                        { Qualcomm.MC8795V, ATHangUp },
                        { Qualcomm.Gobi2000, null },
                        { Qualcomm.AC313U, null },
                        { Qualcomm.AC320U, null },
                        { Qualcomm.AC319U, null },
                        { Qualcomm.MC8335, null },
                        { Qualcomm.MF668, null },
                        { Qualcomm.MC7304, ATHangUp },
                        { Qualcomm.AC250U, null },
                        { Qualcomm.AC330U, null },
                        { Qualcomm.SW888, null },
                        { Qualcomm.GT72Ready, null },
                        { Qualcomm.MF639, null },
                        { Qualcomm.iCon72, null },
                        { Qualcomm.MF662, null },
                        { Qualcomm.MF636, null },
                        { Qualcomm.K3565, null },
                        { Qualcomm.AL611, null },
                        { Qualcomm.iConHsupa, null },
                        { Qualcomm.iCon401, null },
                        { Qualcomm.iCon452, null },
                        { Qualcomm.E180, null },
                        { Qualcomm.ME909, ATHangUpCHUP },
                        { Qualcomm.E620, null },
                        { Qualcomm.MC7750, null },
                        { Qualcomm.MF683, null },
                        { Qualcomm.AL621, null },
                        { Qualcomm.MF682, null },
                        { Qualcomm.MF820D, null },
                        { Qualcomm.MF821D, null },
                        { Qualcomm.E630, null },
                        { Qualcomm.E870, null },
                        { Qualcomm.MC8801, null },
                        { Qualcomm.MC7710, null },
                        { Qualcomm.MF667, null },
                        { Qualcomm.MF820T, null },
                        { Qualcomm.ShvE330s, ATHangUpCHUP },
                        { Qualcomm.ShvE330k, ATHangUpCHUP },
                        { Qualcomm.arc, ATHangUpCHUP },
                        { Qualcomm.C501, null },
                        { Qualcomm.E270, null },
                        { Qualcomm.D41HW, null },
                        { Qualcomm.P530, null },
                        { Qualcomm.SchM919N, ATHangUpCHUP },
                        { Qualcomm.UML290, null },
                        { Qualcomm.UML295, null },
                        { Qualcomm.UM100C, null },
                        { Qualcomm.E182E, null },
                        { Qualcomm.E1820, null },
                        { Qualcomm.play, ATHangUpCHUP },
                        { Qualcomm.E1831, null },
                        { Qualcomm.arcS, ATHangUpCHUP },
                        { Qualcomm.P936, ATHangUpCHUP },
                        { Qualcomm.K5005, null },
                        { Qualcomm.UM175, null },
                        { Qualcomm.GtI9507V, ATHangUpCHUP },
                        { Qualcomm.SphL520, ApiHangup },
                        { Qualcomm.SmG900i, QualcommHangupCommon },
                        { Qualcomm.GtI9506, QualcommHangupCommon },
                        { Qualcomm.P505, ATHangUpCHUP },
                        { Qualcomm.iCon451, null },
                        { Qualcomm.E270Plus, null },
                        { Qualcomm.E372, null },
                        { Qualcomm.MC7355, null },
                        { Qualcomm.GtI9210, QualcommRepeatHangUpUmts }, 
                        { Qualcomm.I727, QualcommRepeatHangUpUmts }, 
                        { Qualcomm.SghI747, ATHangUpCHUP },
                        { Qualcomm.SchI415, ApiHangup },
                        { Qualcomm.SghI437, ATHangUpCHUP }, 
                        { Qualcomm.C5303, ApiHangupAndVoipUeHangup }, 
                        { Qualcomm.GtN7105, null },
                        { Qualcomm.SghT999N, ApiHangup }, 
                        { Qualcomm.un2420, null },
                        { Qualcomm.D10, null },
                        { Qualcomm.X10, ATHangUp },
                        { Qualcomm.LT30at, ApiHangup },
                        { Qualcomm.LT25i, ApiHangup }, 
                        { Qualcomm.D6503Odm, QualcommHangupCommon },
                        { Qualcomm.UMW190, null }, 
                        { Qualcomm.SWUSB306, null }, 
                        { Qualcomm.K4505, null }, 
                        { Qualcomm.K3715, null }, 
                        { Qualcomm.MC7700, null }, 
                        { Qualcomm.P509, ATHangUpCHUP },
                        { Qualcomm.GlobeTrotterExpressHsupa, null },
                        { Qualcomm.iPhone4S, QualcommSwitchedHangUp },
                        { Qualcomm.iPhone5, QualcommHangupCommon },
                        { Qualcomm.iPhone6, AppleHangup },
                        { Qualcomm.iPhone6S, AppleHangup },
                        { LG.G13, null },
                        { LG.VL600, null },
                        { Qualcomm.F180S, ATHangUpCHUP },
                        { Qualcomm.D801, QualcommSwitchedHangUp },
                        { Qualcomm.D803, QualcommSwitchedHangUp },
                        { Qualcomm.F320S, QualcommSwitchedHangUp },
                        { Qualcomm.D727, QualcommSwitchedHangUp },
                        { Qualcomm.TouchPro2Evdoumts, QualcommSwitchedHangUp },
                        { Qualcomm.Imagio, QualcommSwitchedHangUp },
                        { Qualcomm.Lumia830, ATHangUpCHUP },
                        { Qualcomm.E397, null },
                        { Qualcomm.SWUSB306Embedded, null },
                        { Qualcomm.SWUSB306n, null }, 
                        { Qualcomm.MC7355Gobi4000, null }, 
                        { Qualcomm.MC8355Gobi4000, null }, 
                        { Qualcomm.MC7354Gobi3000, null }, 
                        { Qualcomm.MC7455Gobi5000, null }, 
                        { Qualcomm.P936_V1A, null }, 
                        { Qualcomm.K3566, null }, 
                        { Qualcomm.C325, null },
                        { Qualcomm.iCon340, null }, 
                        { Qualcomm.iCon501, null },
                        { Qualcomm.Y301A1, ATHangUpCHUP },
                        { Qualcomm.SghI337, ATHangUpCHUP }, 
                        { Qualcomm.SghI9300, QualcommHangupCommon }, 
                        { Qualcomm.GtI9308, ATHangUpCHUP },
                        { Qualcomm.GtI9500, ATHangUpCHUP },
                        { Qualcomm.CDU680, null }, 
                        { Qualcomm.U680, null }, 
                        { Qualcomm.CNU680, null }, 
                        { Qualcomm.MC7700BaseStation, null }, 
                        { Qualcomm.SghI9500, ATHangUpCHUP }, 
                        { Qualcomm.SmC105, ATHangUpCHUP }, 
                        { Qualcomm.SmA800F, QualcommHangupCommon }, 
                        { Qualcomm.KPC650, null }, 
                        { Qualcomm.KPC680, null }, 
                        { Qualcomm.W25, null }, 
                        { Qualcomm.W35, null }, 
                        { Qualcomm.W21i, null }, 
                        { Qualcomm.ATBSI, null }, 
                        { Qualcomm.ShvE140s, ATHangUpCHUP }, 
                        { Qualcomm.ShvE160k, ATHangUpCHUP }, 
                        { Qualcomm.PH39100, QualcommRepeatHangUpUmts }, 
                        { Qualcomm.PJ75100, QualcommRepeatHangUpUmts }, 
                        { Qualcomm.PJ8310000, QualcommRepeatHangUpUmts },
                        { Qualcomm.PJ8312000, QualcommRepeatHangUpUmts },
                        { Qualcomm.PK60100, QualcommRepeatHangUpUmts }, 
                        { Qualcomm.Y300A7, QualcommRepeatHangUpUmts }, 
                        { Qualcomm.Y300A5, QualcommRepeatHangUpUmts }, 
                        { Qualcomm.E398, null },
                        { Qualcomm.SW6753, null },
                        { Qualcomm.SW6754, null },
                        { Qualcomm.SW6791, null },
                        { Qualcomm.arcs1001, ATHangUpCHUP }, 
                        { Qualcomm.wx7, ATHangUpCHUP }, 
                        { Qualcomm.N91, ATHangUpCHUP }, 
                        { Qualcomm.I900A, QualcommHangupCommon }, 
                        { Qualcomm.SghI967i, QualcommHangupCommon }, 
                        { Qualcomm.SghI961i, QualcommHangupCommon }, 
                        { Qualcomm.SghI957V, ATHangUpCHUP },
                        { Qualcomm.SghT899S, ATHangUpCHUP },
                        { Qualcomm.GTI9300AT, ATHangUpCHUP },
                        { Qualcomm.SghI317V, ATHangUpCHUP },
                        { Qualcomm.SghI437AT, ATHangUpCHUP},
                        { Qualcomm.GTI9505, ATHangUpCHUP },
                        { Qualcomm.SGHN7105, ATHangUpCHUP },
                        { Qualcomm.SMG900V, ATHangUpCHUP },
                        { Qualcomm.GTI93001, ATHangUpCHUP }, 
                        { Qualcomm.GTI9305A, ATHangUpCHUP }, 
                        { Qualcomm.ShvE300K, ATHangUpCHUP }, 
                        { Qualcomm.ShvE110L, ATHangUpCHUP }, 
                        { Qualcomm.SghI957, ATHangUpCHUP }, 
                        { Qualcomm.CmmbCmp240D, QualcommHangupCommon },
                        { Qualcomm.CmmbCmp240DH, QualcommHangupCommon },
                        { Qualcomm.MTP8960NA717, ApiHangupAndVoipUeHangup },
                        { Qualcomm.MTP9615A, ApiHangupAndVoipUeHangup },
                        { Qualcomm.MTP9625, ApiHangupAndVoipUeHangup },
                        { Qualcomm.MTP8960NA717_V3, ApiHangupAndVoipUeHangupFallbackToHangupCommonIfNoApi }, 
                        { Qualcomm.MTP9615A_V3, ApiHangupAndVoipUeHangupFallbackToHangupCommonIfNoApi }, 
                        { Qualcomm.MTP9625_V3, ApiHangupAndVoipUeHangupFallbackToHangupCommonIfNoApi }, 
                        { Qualcomm.PMP21000LTE_V3, ApiHangupAndVoipUeHangupFallbackToHangupCommonIfNoApi }, 
                        { Qualcomm.PMP10000LTECA_V3, ApiHangupAndVoipUeHangupFallbackToHangupCommonIfNoApi },
                        { Qualcomm.PMP30000NR_V3, ApiHangupAndVoipUeHangupFallbackToHangupCommonIfNoApi } 
                    };
        }

        /// <summary>
        /// Shorthand for the four-argument overload with no wrapper factory. Products mapped to
        /// ApiHangup, ApiHangupAndVoipUeHangup or the fallback-to-common variant throw
        /// ArgumentNullException when reached this way, for example Qualcomm.SghT999 or
        /// Qualcomm.MTP9625.
        /// </summary>
        internal IEnumerable<ChannelModule> GetExecuters(Identity productIdentity, Identity channelIdentity, Creator creator = null)
        {
            return GetExecuters(productIdentity, channelIdentity, null, creator);
        }

        /// <summary>
        /// Main lookup. getApiWrapper is forwarded untouched to the chosen Creator, which decides
        /// whether to call it.
        /// </summary>
        internal IEnumerable<ChannelModule> GetExecuters(
            Identity productIdentity,
            Identity channelIdentity,
            Func<IApiWrapper> getApiWrapper, 
            Creator creator = null)
        {
            Creator creatorInvoke;
            // Three outcomes follow: the product is missing from the table, present with null, or
            // present with a Creator.
            if (!this.creatorDictionary.TryGetValue(productIdentity, out creatorInvoke))
            {
                // For an unknown product the caller's creator becomes the primary creator. It is
                // called with a null fallback, so it cannot chain further. With no creator the
                // result is an empty sequence rather than null.
                return creator != null 
                            ? creator(channelIdentity, getApiWrapper, null) 
                            : Enumerable.Empty<ChannelModule>();
            }
            
            // For a known product the caller's creator is passed on only as the fallback. Example:
            // Qualcomm.SghT999 with a factory that returns null and creator ATHangUpCHUP runs
            // ApiHangup, which falls back to ATHangUpCHUP and returns one HangUpCHUP.
            // Qualcomm.E392 yields an empty sequence whatever creator is given.
            return creatorInvoke != null 
                ? creatorInvoke(channelIdentity, getApiWrapper, creator) : Enumerable.Empty<ChannelModule>();
        }

        /// <summary>
        /// Signature shared by every table entry and by callers' fallbacks. Creators that ignore
        /// the wrapper factory and fallback still take both parameters so they fit this delegate.
        /// </summary>
        internal delegate IEnumerable<ChannelModule> Creator(
            Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null, Creator fallbackCreator = null);

        /// <summary>
        /// Builds a single HangUpWcdma and does not set RepeatInterval, unlike
        /// QualcommRepeatHangUpUmts.
        /// </summary>
        internal IEnumerable<ChannelModule> QualcommHangUpUmts(
            Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null, Creator fallbackCreator = null)
        {
#pragma warning disable 618
            // Warning 618 is disabled only around the constructor call and restored right after,
            // so other uses in the file still report it.
            return new List<ChannelModule> { new HangUpWcdma(channelIdentity) };
#pragma warning restore 618
        }

        /// <summary>
        /// Same module type as QualcommHangUpUmts, but RepeatInterval is assigned before the list
        /// is built, so callers only ever see the configured module.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
        internal IEnumerable<ChannelModule> QualcommRepeatHangUpUmts(Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null, Creator fallbackCreator = null)
        {
            var hangUp =
#pragma warning disable 618
                 new HangUpWcdma(channelIdentity);
#pragma warning restore 618
            // The same value, 1000, is used for every product mapped here, such as
            // Qualcomm.GtI9210 and Qualcomm.Y300A5, and by QualcommSwitchedHangUp.
            hangUp.RepeatInterval = 1000;
            return new List<ChannelModule> {hangUp };
        }

        /// <summary>
        /// Single HangupCommon module. It is also the hard-wired fallback of
        /// ApiHangupAndVoipUeHangupFallbackToHangupCommonIfNoApi, so a change here also reaches the
        /// _V3 products whenever their wrapper factory yields null.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
        internal IEnumerable<ChannelModule> QualcommHangupCommon(
            Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null, Creator fallbackCreator = null)
        {
            return new List<ChannelModule>
                {
#pragma warning disable 618
                    new HangupCommon(channelIdentity)
#pragma warning restore 618
                };
        }

        /// <summary>
        /// Single HangUpCdma module; the wrapper factory and fallback are ignored.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
        internal IEnumerable<ChannelModule> QualcommHangUpCdma(
            Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null, Creator fallbackCreator = null)
        {
            return new List<ChannelModule> { new HangUpCdma(channelIdentity) };
        }

        /// <summary>
        /// Single AppleHangUp module; the table maps Qualcomm.iPhone6 and Qualcomm.iPhone6S here.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
        internal IEnumerable<ChannelModule> AppleHangup(
            Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null, Creator fallbackCreator = null)
        {
            return new List<ChannelModule>
                {
#pragma warning disable 618
                    new AppleHangUp(channelIdentity)
#pragma warning restore 618
                };
        }

        /// <summary>
        /// Builds a SwitchedHangUp and sets RepeatInterval before returning it, matching the value
        /// QualcommRepeatHangUpUmts uses for HangUpWcdma.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
        internal IEnumerable<ChannelModule> QualcommSwitchedHangUp(
            Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null, Creator fallbackCreator = null)
        {
            var hangUp =
#pragma warning disable 618
                new SwitchedHangUp(channelIdentity);
#pragma warning restore 618
            // The module is configured before it is placed in the list, so the returned sequence
            // never holds an unconfigured module.
            hangUp.RepeatInterval = 1000;
            return new List<ChannelModule> { hangUp };
        }

        /// <summary>
        /// Single HangUpAT; the table maps Qualcomm.MC8795V, Qualcomm.MC7304 and Qualcomm.X10 here.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
        internal IEnumerable<ChannelModule> ATHangUp(
            Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null, Creator fallbackCreator = null)
        {
            return new List<ChannelModule> { new HangUpAT(channelIdentity) };
        }

        /// <summary>
        /// Single HangUpCHUP. It needs no wrapper factory, so products mapped here work through
        /// either GetExecuters overload.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
        internal IEnumerable<ChannelModule> ATHangUpCHUP(
            Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null, Creator fallbackCreator = null)
        {
            return new List<ChannelModule> { new HangUpCHUP(channelIdentity) };
        }

        /// <summary>
        /// Builds one HangUpHandsetEmulation module without touching the wrapper factory or
        /// fallback. The new expression resolves to the module type even though this method shares
        /// its name.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "getApiWrapper", Justification = "As designed"), SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel"), SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "fallbackCreator", Justification = "As designed"), SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Should be able to use from outside as delegate")]
        internal IEnumerable<ChannelModule> HangUpHandsetEmulation(
            Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null, Creator fallbackCreator = null)
        {
            return
                new List<ChannelModule>
                    {
                        new HangUpHandsetEmulation(channelIdentity)
                    };
        }

        /// <summary>
        /// Prefers a single HangUpApi with flag false built on the API wrapper. When the factory
        /// yields null, it defers to the fallback Creator if one was given.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
        internal IEnumerable<ChannelModule> ApiHangup(
            Identity channelIdentity, Func<IApiWrapper> getApiWrapper, Creator fallbackCreator)
        {
            // A missing factory is treated as a setup error. It is traced at Critical level and
            // thrown, and the fallback is not tried in this case.
            if (getApiWrapper == null)
            {
                Tracer.Write(TraceCategory.Bootstrap, TraceEventType.Critical, "Can't get any IApiWrapper");
                throw new ArgumentNullException("getApiWrapper");
            }

            // The factory is invoked once here. The fallback later receives the same factory and
            // may invoke it again.
            var apiWrapper = getApiWrapper();
            Tracer.WriteIf(apiWrapper == null, TraceCategory.Bootstrap, TraceEventType.Error, "Got an IApiWrapper");     

            if (apiWrapper != null)
            {
                return new List<ChannelModule>{
#pragma warning disable 618
                    new HangUpApi(channelIdentity, apiWrapper, false),
#pragma warning restore 618
                };
            }

            // Reached only when the factory returned null.
            if (fallbackCreator != null)
            {
                Tracer.Write(TraceCategory.Bootstrap, TraceEventType.Error, "Falling back to Hangup over AT-commands.");
                // The fallback receives itself as its own fallback, so a chained API-style creator
                // can defer to it once more.
                return fallbackCreator(channelIdentity, getApiWrapper, fallbackCreator);
            }

            Tracer.WriteIf(apiWrapper == null, TraceCategory.Bootstrap, TraceEventType.Critical, "No IApiWrapper available and no fallback creator.");

            return new List<ChannelModule> { new HangUpApi(channelIdentity, apiWrapper, false) };
        }

        /// <summary>
        /// Static variant that returns one HangUpApi with flag true. A single if/else decides
        /// between the fallback and that module, so the fallback is used only when the wrapper is
        /// null and a fallback exists.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
        internal static IEnumerable<ChannelModule> ApiVoipUeHangup(
            Identity channelIdentity, Func<IApiWrapper> getApiWrapper, Creator fallbackCreator)
        {
            // Same precondition as ApiHangup: a null factory throws before any fallback is
            // considered.
            if (getApiWrapper == null)
            {
                Tracer.Write(TraceCategory.Bootstrap, TraceEventType.Critical, "Can't get any IApiWrapper");
                throw new ArgumentNullException("getApiWrapper");
            }

            var apiWrapper = getApiWrapper();
            Tracer.WriteIf(apiWrapper == null, TraceCategory.Bootstrap, TraceEventType.Error, "Got an IApiWrapper");

            IEnumerable<ChannelModule> channelModules;
            // Example: the factory returns null and fallbackCreator is QualcommHangupCommon; the
            // result is one HangupCommon instead of any HangUpApi.
            if (apiWrapper == null && fallbackCreator != null)
            {
                Tracer.Write(TraceCategory.Bootstrap, TraceEventType.Error, "Falling back to Hangup over AT-commands.");
                channelModules = fallbackCreator(channelIdentity, getApiWrapper, fallbackCreator);
            }
            else
            {
                Tracer.WriteIf(apiWrapper == null, TraceCategory.Bootstrap, TraceEventType.Critical, "No IApiWrapper available and no fallback creator.");
                
                channelModules = new List<ChannelModule>
                             {
#pragma warning disable 618
                                 new HangUpApi(channelIdentity, apiWrapper, true)
#pragma warning restore 618
                             };  
            }

            return channelModules;
        }

        /// <summary>
        /// Returns two HangUpApi modules sharing one wrapper, in order: first with flag false, then
        /// with flag true. The table maps Qualcomm.C5303 and the MTP entries without the _V3 suffix
        /// here.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
        internal IEnumerable<ChannelModule> ApiHangupAndVoipUeHangup(
            Identity channelIdentity, Func<IApiWrapper> getApiWrapper, Creator fallbackCreator)
        {
            // A null factory throws here too, which is what makes these products fail through the
            // three-argument GetExecuters overload.
            if (getApiWrapper == null)
            {
                Tracer.Write(TraceCategory.Bootstrap, TraceEventType.Critical, "Can't get any IApiWrapper");
                throw new ArgumentNullException("getApiWrapper");
            }

            var apiWrapper = getApiWrapper();
            Tracer.WriteIf(apiWrapper == null, TraceCategory.Bootstrap, TraceEventType.Error, "Got an IApiWrapper");

            IEnumerable<ChannelModule> channelModules;
            // The fallback replaces both modules at once; an API module is never mixed with a
            // fallback module.
            if (apiWrapper == null && fallbackCreator != null)
            {
                Tracer.Write(TraceCategory.Bootstrap, TraceEventType.Error, "Falling back to Hangup over AT-commands.");
                channelModules = fallbackCreator(channelIdentity, getApiWrapper, fallbackCreator);
            }
            else
            {
                Tracer.WriteIf(apiWrapper == null, TraceCategory.Bootstrap, TraceEventType.Critical, "No IApiWrapper available and no fallback creator.");

                // Both modules receive the same apiWrapper object from the single factory call
                // above.
                channelModules = new List<ChannelModule>
                             {
#pragma warning disable 618
                                 new HangUpApi(channelIdentity, apiWrapper, false),
#pragma warning restore 618
                                 new HangUpApi(channelIdentity, apiWrapper, true)
                             };
            }

            return channelModules;
        }

        /// <summary>
        /// Discards the caller's fallbackCreator and always supplies QualcommHangupCommon instead.
        /// A null wrapper from the factory therefore always ends in a HangupCommon, whatever the
        /// caller passed.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
        internal IEnumerable<ChannelModule> ApiHangupAndVoipUeHangupFallbackToHangupCommonIfNoApi(
            Identity channelIdentity, Func<IApiWrapper> getApiWrapper, Creator fallbackCreator)
        {
            // Example: GetExecuters for Qualcomm.MTP9625_V3 with a factory returning null and
            // creator ATHangUpCHUP reaches this line. ATHangUpCHUP is dropped,
            // ApiHangupAndVoipUeHangup falls back, and the result is one HangupCommon. With a
            // non-null wrapper the result is the two HangUpApi modules.
            return this.ApiHangupAndVoipUeHangup(channelIdentity, getApiWrapper, this.QualcommHangupCommon);
        }
    }
}
