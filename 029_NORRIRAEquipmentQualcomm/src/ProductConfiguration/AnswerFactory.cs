/*
 * Maps product identities to the functions that build the answer-handling channel modules for one
 * channel. A single shared instance fills a dictionary from product identity to a Creator delegate
 * when it is constructed. GetExecuters looks the product up and calls the delegate with the
 * channel identity, an optional supplier of an API wrapper and an optional fallback creator. A
 * product registered with a null delegate yields an empty sequence, while an unknown product is
 * handed to the caller's creator. The API-based creators call the supplier once and, when it gives
 * null and a fallback exists, return the fallback's modules instead.
 */
namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.Qualcomm.Executers;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
    using NORRIRA.IdentityRepository;
    using Q = NORRIRA.IdentityRepository.Qualcomm;

    /// <summary>
    /// The constructor is protected, so outside code reaches the table through Instance; the table
    /// is only filled during construction and is only read afterwards.
    /// </summary>
    public class AnswerFactory
    {
        #region types

        /// <summary>
        /// Signature shared by every entry in the table and by the caller-supplied creator; the
        /// supplier and fallback default to null, so a creator invoked with only a channel identity
        /// gets neither.
        /// </summary>
        internal delegate IEnumerable<ChannelModule> Creator(Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null, Creator fallbackCreator = null);

        #endregion

        #region static

        /// <summary>
        /// Created once by the static constructor; the runtime runs that constructor before the
        /// first access to Instance, so every caller shares this one object.
        /// </summary>
        private static readonly AnswerFactory m_instance;

        static AnswerFactory()
        {
            m_instance = new AnswerFactory();
        }

        public static AnswerFactory Instance
        {
            get
            {
                return m_instance;
            }
        }

        #endregion
        #region constructor

        protected AnswerFactory()
        {
            // Dictionary.Add throws on a key that is already present, so each identity may be
            // listed only once; a repeated entry would make construction throw and leave the type
            // unusable. A null value still counts as a registration: GetExecuters then returns no
            // modules and does not consult the caller's creator.
            m_creatorDictionary = new Dictionary<Identity, Creator>();
            m_creatorDictionary.Add(Q.MC950D, null);
            m_creatorDictionary.Add(Q.MC996D, null);
            m_creatorDictionary.Add(Q.S620, null);
            m_creatorDictionary.Add(Q.V620, null);
            m_creatorDictionary.Add(Q.X950D, null);
            m_creatorDictionary.Add(Q.U740, null);
            m_creatorDictionary.Add(Q.S720, null);
            m_creatorDictionary.Add(Q.U727, null);
            m_creatorDictionary.Add(Q.AC88x, null);
            m_creatorDictionary.Add(Q.MC878x, null);
            m_creatorDictionary.Add(Q.MC879x, null);
            // The only entry that uses the AT module with an explicit 10-second timeout rather
            // than the single-argument constructor's behaviour.
            m_creatorDictionary.Add(Q.MC8795V, ATAnswer10SecondTimeout);
            m_creatorDictionary.Add(Q.AC595, null);
            m_creatorDictionary.Add(Q.AC875, null);
            m_creatorDictionary.Add(Q.SWUSB306, null);
            m_creatorDictionary.Add(Q.SWUSB307, null);
            m_creatorDictionary.Add(Q.SWUSB308, null);
            m_creatorDictionary.Add(Q.SWUSB309, null);
            m_creatorDictionary.Add(Q.SWUSB310, null);
            m_creatorDictionary.Add(Q.SWUSB312, null);
            m_creatorDictionary.Add(Q.SW885, null);
            m_creatorDictionary.Add(Q.SW888, null);
            m_creatorDictionary.Add(Q.AC501, null);
            m_creatorDictionary.Add(Q.AC503, null);
            m_creatorDictionary.Add(Q.SWUSB598, null);
            m_creatorDictionary.Add(Q.MC8700, null);
            m_creatorDictionary.Add(Q.AC320U, null);
            m_creatorDictionary.Add(Q.MC8801, null);
            m_creatorDictionary.Add(Q.Gobi2000, null);
            m_creatorDictionary.Add(Q.AC313U, null);
            m_creatorDictionary.Add(Q.MC7700, null);
            m_creatorDictionary.Add(Q.AC319U, null);
            m_creatorDictionary.Add(Q.MC8335, null);
            m_creatorDictionary.Add(Q.MC7710, null);
            m_creatorDictionary.Add(Q.MC7750, null);
            m_creatorDictionary.Add(Q.MC7304, ATAnswer);
            m_creatorDictionary.Add(Q.AC250U, null);
            m_creatorDictionary.Add(Q.AC330U, null);
            m_creatorDictionary.Add(Q.MC7355, null);
            m_creatorDictionary.Add(Q.un2420, null);
            m_creatorDictionary.Add(Q.K3565, null);
            m_creatorDictionary.Add(Q.MF639, null);
            m_creatorDictionary.Add(Q.MF662, null);
            m_creatorDictionary.Add(Q.MF636, null);
            m_creatorDictionary.Add(Q.MF668, null);
            m_creatorDictionary.Add(Q.AL611, null);
            m_creatorDictionary.Add(Q.MF682, null);
            m_creatorDictionary.Add(Q.MF683, null);
            m_creatorDictionary.Add(Q.AL621, null); 
            m_creatorDictionary.Add(Q.MF820D, null);
            m_creatorDictionary.Add(Q.MF821D, null);
            m_creatorDictionary.Add(Q.MF820T, null);
            m_creatorDictionary.Add(Q.Z006Z, null);
            m_creatorDictionary.Add(Q.MF667, null);

            m_creatorDictionary.Add(Q.GlobeTrotterExpressHsupa, null);

            m_creatorDictionary.Add(Q.iCon72, null);
            m_creatorDictionary.Add(Q.GT72Ready, null);
            m_creatorDictionary.Add(Q.iConHsupa, null);
            m_creatorDictionary.Add(Q.iCon401, null);
            m_creatorDictionary.Add(Q.iCon451, null);
            m_creatorDictionary.Add(Q.iCon452, null);

            m_creatorDictionary.Add(Q.TouchPro2Umts, null);
            m_creatorDictionary.Add(Q.TouchPro2Evdo, null);
            m_creatorDictionary.Add(Q.TouchPro2Evdoumts, null);
            m_creatorDictionary.Add(Q.Imagio, null);
            m_creatorDictionary.Add(Q.PH39100, ATAnswer);

            m_creatorDictionary.Add(Q.OneV, null);
            m_creatorDictionary.Add(Q.PJ75100, ATAnswer);
            m_creatorDictionary.Add(Q.PJ8310000, ATAnswer);
            m_creatorDictionary.Add(Q.PJ8312000, ATAnswer);

            m_creatorDictionary.Add(Q.E180, null);
            m_creatorDictionary.Add(Q.ME909, ATAnswer);
            m_creatorDictionary.Add(Q.E620, null);
            m_creatorDictionary.Add(Q.E270Plus, null);
            m_creatorDictionary.Add(Q.E270, null);
            m_creatorDictionary.Add(Q.E630, null);
            m_creatorDictionary.Add(Q.E870, null);
            m_creatorDictionary.Add(Q.E182E, null);
            m_creatorDictionary.Add(Q.E1820, null);
            m_creatorDictionary.Add(Q.E1831, null); 
            m_creatorDictionary.Add(Q.K4505, null);
            m_creatorDictionary.Add(Q.K3715, null);
            m_creatorDictionary.Add(Q.D41HW, null);
            m_creatorDictionary.Add(Q.E398, null);
            m_creatorDictionary.Add(Q.E372, null);

            m_creatorDictionary.Add(Q.K5005, null);
            m_creatorDictionary.Add(Q.C8600, ATAnswer);
            m_creatorDictionary.Add(Q.M860, ATAnswer);

            m_creatorDictionary.Add(Q.E392, null);
            m_creatorDictionary.Add(Q.E367, null);
            m_creatorDictionary.Add(Q.E397, null);

            m_creatorDictionary.Add(Q.KPC650, null);
            m_creatorDictionary.Add(Q.KPC680, null);

            m_creatorDictionary.Add(Q.Y301A1, ATAnswer);

            m_creatorDictionary.Add(Q.W25, null);
            m_creatorDictionary.Add(Q.W35, null);
            m_creatorDictionary.Add(Q.CNU680, null);
            m_creatorDictionary.Add(Q.CDU680, null);
            m_creatorDictionary.Add(Q.U680, null);

            m_creatorDictionary.Add(Q.D10, null);
            m_creatorDictionary.Add(Q.X10, ATAnswer);

            m_creatorDictionary.Add(Q.arc, ATAnswer);
            m_creatorDictionary.Add(Q.play, ATAnswer);
            m_creatorDictionary.Add(Q.arcS, ATAnswer);

            m_creatorDictionary.Add(Q.C325, null);
            m_creatorDictionary.Add(Q.C501, null);
            m_creatorDictionary.Add(Q.P530, null);

            m_creatorDictionary.Add(Q.UMW190, null);
            m_creatorDictionary.Add(Q.UM175, null);
            m_creatorDictionary.Add(Q.UML290, null);
            m_creatorDictionary.Add(Q.UML295, null);
            m_creatorDictionary.Add(Q.UM100C, null);

            m_creatorDictionary.Add(LG.VL600, null);
            m_creatorDictionary.Add(LG.G13, null);

            m_creatorDictionary.Add(Q.MS910, ATAnswer);

            m_creatorDictionary.Add(Q.F180S, ATAnswer);
            m_creatorDictionary.Add(Q.D801, ATAnswer);
            m_creatorDictionary.Add(Q.D803, ATAnswer);
            m_creatorDictionary.Add(Q.F320S, ATAnswer);
            m_creatorDictionary.Add(Q.D727, ATAnswer);

            m_creatorDictionary.Add(Q.SchR920, null);

            m_creatorDictionary.Add(Q.GtI9210, ATAnswer);
            // These products get the handset-emulation module, which ignores both the supplier and
            // the fallback.
            m_creatorDictionary.Add(Q.P936, QualcommAnswer);
            m_creatorDictionary.Add(Q.I727, QualcommAnswer);
            m_creatorDictionary.Add(Q.SghI747, ATAnswer);
            m_creatorDictionary.Add(Q.GtI9305, null);
            m_creatorDictionary.Add(Q.GtI9305Odm, null);
            m_creatorDictionary.Add(Q.GtI9505Odm, null);
            m_creatorDictionary.Add(Q.GtI9506Odm, null);
            m_creatorDictionary.Add(Q.ShvE330kOdm, null);
            m_creatorDictionary.Add(Q.SmN900tOdm, null);
            m_creatorDictionary.Add(Q.SmN900VOdm, null);
            m_creatorDictionary.Add(Q.SmN900AOdm, null);
            m_creatorDictionary.Add(Q.SghI437, ATAnswer);

            m_creatorDictionary.Add(Q.GtN7105, null);

            // ApiAnswer entries throw ArgumentNullException when no supplier is given, so these
            // products must be resolved through the GetExecuters overload that passes
            // getApiWrapper.
            m_creatorDictionary.Add(Q.SghT999N, ApiAnswer);
            m_creatorDictionary.Add(Q.S239, ATAnswer);

            m_creatorDictionary.Add(Q.SphL520, ApiAnswer); 
            m_creatorDictionary.Add(Q.SchI415, ApiAnswer);
            // QualcommIcdAnswer builds a single AnswerQxdm module for these products and needs no
            // supplier.
            m_creatorDictionary.Add(Q.GtI9506, QualcommIcdAnswer);
            m_creatorDictionary.Add(Q.SmG900i, QualcommIcdAnswer);
            m_creatorDictionary.Add(Q.GtN7108D, QualcommIcdAnswer);

            m_creatorDictionary.Add(Q.N900, ATAnswer);

            m_creatorDictionary.Add(Q.Lumia521, ATAnswer);
            m_creatorDictionary.Add(Q.Lumia830, ATAnswer);

            m_creatorDictionary.Add(Q.Galapagos, ATAnswer);

            m_creatorDictionary.Add(Q.XT557, ATAnswer);

            // These products get two AnswerApi modules over one wrapper, one with the flag off and
            // one with it on; like ApiAnswer, this requires a non-null supplier.
            m_creatorDictionary.Add(Q.MTP8960NA717, ApiAnswerAndApiVoipUeAnswer);

            m_creatorDictionary.Add(Q.MTP9615A, ApiAnswerAndApiVoipUeAnswer);

            m_creatorDictionary.Add(Q.MTP9625, ApiAnswerAndApiVoipUeAnswer);
            m_creatorDictionary.Add(Q.Msm8960, QualcommIcdAnswer);

            m_creatorDictionary.Add(Q.LT30at, ApiAnswer);
            m_creatorDictionary.Add(Q.LT25i, ApiAnswer);

            m_creatorDictionary.Add(Q.D6503Odm, QualcommIcdAnswer);

            m_creatorDictionary.Add(Q.C5303, ApiAnswerAndApiVoipUeAnswer);

            m_creatorDictionary.Add(Q.iPhone4S, null);
            m_creatorDictionary.Add(Q.iPhone5, ATAnswer);
            // Refers to the AppleAnswer method of this class, which wraps the AppleAnswer module
            // type of the same name.
            m_creatorDictionary.Add(Q.iPhone6, AppleAnswer);
            m_creatorDictionary.Add(Q.iPhone6S, AppleAnswer);

            m_creatorDictionary.Add(Q.Ahs3W, ATAnswer);
        }
        #endregion constructor

        /// <summary>
        /// Convenience overload that forwards with no supplier; products mapped to an API-based
        /// creator throw when resolved through it.
        /// </summary>
        internal IEnumerable<ChannelModule> GetExecuters(Identity productIdentity, Identity channelIdentity, Creator creator = null)
        {
            return GetExecuters(productIdentity, channelIdentity, null, creator);
        }

        /// <summary>
        /// Lookup order: a registered product always uses its own delegate, even when the caller
        /// passes a creator; the caller's creator is used only for products absent from the table.
        /// </summary>
        internal IEnumerable<ChannelModule> GetExecuters(Identity productIdentity, Identity channelIdentity, Func<IApiWrapper> getApiWrapper, Creator creator = null)
        {
            Creator action;
            // For example, SghT999N is registered with ApiAnswer, so this branch calls ApiAnswer
            // and passes the caller's creator along as its fallback.
            if (m_creatorDictionary.TryGetValue(productIdentity, out action))
            {
                // The registered delegate receives the caller's creator as its fallbackCreator;
                // only the API-based creators use it.
                if (action != null)
                    return action(channelIdentity, getApiWrapper, creator);

                // Registered with null: the product is known but gets no modules, and the caller's
                // creator is deliberately not tried.
                return Enumerable.Empty<ChannelModule>();
            }

            // Unknown product: the caller's creator runs with its fallback left at the default
            // null, so it cannot fall back any further.
            if (creator != null)
                return creator(channelIdentity, getApiWrapper);

            // Unknown product and no creator from the caller gives an empty sequence rather than
            // null, so callers can enumerate the result directly.
            return Enumerable.Empty<ChannelModule>();
        }

        /// <summary>
        /// Ignores the supplier and the fallback and returns a single AnswerHandsetEmulation module
        /// bound to the channel.
        /// </summary>
        internal IEnumerable<ChannelModule> QualcommAnswer(Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null, Creator fallbackCreator = null)
        {
            List<ChannelModule> result = new List<ChannelModule>();

            result.Add(new AnswerHandsetEmulation(channelIdentity));

            return result;
        }
        /// <summary>
        /// Returns a single AnswerQxdm module and needs no supplier, which is why it can serve as
        /// the fallback when no API wrapper is available.
        /// </summary>
        internal IEnumerable<ChannelModule> QualcommIcdAnswer(Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null, Creator fallbackCreator = null)
        {
            return new List<ChannelModule>()
            {
                new AnswerQxdm(channelIdentity)
            };
        }

        /// <summary>
        /// Returns one AnswerAT module built with the single-argument constructor; the supplier and
        /// fallback are not used.
        /// </summary>
        internal IEnumerable<ChannelModule> ATAnswer(Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null, Creator fallbackCreator = null)
        {
            List<ChannelModule> result = new List<ChannelModule>();

            result.Add(new AnswerAT(channelIdentity));

            return result;
        }

        /// <summary>
        /// Same as ATAnswer except that the module is given a timeout of TimeSpan.FromSeconds(10).
        /// </summary>
        internal IEnumerable<ChannelModule> ATAnswer10SecondTimeout(Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null, Creator fallbackCreator = null)
        {
            List<ChannelModule> result = new List<ChannelModule>();

            result.Add(new AnswerAT(channelIdentity, TimeSpan.FromSeconds(10)));

            return result;
        }
        /// <summary>
        /// Inside the body, the `new` expression resolves AppleAnswer to the module type, not to
        /// this method, because `new` requires a type name.
        /// </summary>
        internal IEnumerable<ChannelModule> AppleAnswer(Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null, Creator fallbackCreator = null)
        {
            return new List<ChannelModule>()
            {
                new AppleAnswer(channelIdentity)
            };
        }

        /// <summary>
        /// Builds one AnswerApi module with the flag set to false. The supplier is mandatory, but
        /// the wrapper it returns may be null; what happens then depends on whether a fallback was
        /// given.
        /// </summary>
        internal IEnumerable<ChannelModule> ApiAnswer(Identity channelIdentity, Func<IApiWrapper> getApiWrapper, Creator fallbackCreator)
        {
            // A missing supplier is traced as critical and rejected before any module is built.
            if (getApiWrapper == null)
            {
                Tracer.Write(TraceCategory.ProductConfig, TraceEventType.Critical, "generator method getApiWrapper is null");
                throw new ArgumentNullException("getApiWrapper");
            }

            // The supplier is invoked exactly once per call; the same wrapper instance goes into
            // the module.
            IApiWrapper apiWrapper = getApiWrapper();
            Tracer.WriteIf(apiWrapper == null, TraceCategory.ProductConfig, TraceEventType.Error, "getApiWrapper.Invoke() is null");
            // A null wrapper with a fallback present returns the fallback's modules instead,
            // passing the same supplier and handing the fallback itself as its own
            // fallbackCreator.
            if (apiWrapper == null && fallbackCreator != null)
            {
                Tracer.Write(TraceCategory.ProductConfig, TraceEventType.Error, "getApiWrapper invoke return null, fallback to qualcomm api answer module");

                return fallbackCreator(channelIdentity, getApiWrapper, fallbackCreator);
            }
            // With a null wrapper and no fallback, execution continues after this trace and the
            // module is built around the null wrapper.
            Tracer.WriteIf(apiWrapper == null, TraceCategory.ProductConfig, TraceEventType.Critical, "getApiWrapper is null, this request would get ConnectionNotOpenException, if open with an unmatched chipset, would get error, or if no qualcomm software installed, would punch both error and ArgumentNullException in decoder");

            return new List<ChannelModule>()
            {
                // we allow apiWrapper to be null here, because we can not determine either its a qualcomm API device or not, when no qualcomm interface is there.
                // And if can not return a qualcomm api answer module, the final result would be downgraded to ICD, that would bring no benifits.
                new AnswerApi(channelIdentity, apiWrapper, false)
            };
        }

        /// <summary>
        /// Same steps as ApiAnswer, but the AnswerApi module is created with the flag set to true;
        /// being static, it can be called without the shared instance.
        /// </summary>
        internal static IEnumerable<ChannelModule> ApiVoipUeAnswer(Identity channelIdentity, Func<IApiWrapper> getApiWrapper, Creator fallbackCreator)
        {
            if (getApiWrapper == null)
            {
                Tracer.Write(TraceCategory.ProductConfig, TraceEventType.Critical, "generator method getApiWrapper is null");
                throw new ArgumentNullException("getApiWrapper");
            }

            IApiWrapper apiWrapper = getApiWrapper();
            Tracer.WriteIf(apiWrapper == null, TraceCategory.ProductConfig, TraceEventType.Error, "getApiWrapper.Invoke() is null");
            // As in ApiAnswer, the fallback replaces the whole result when the supplier returns
            // null.
            if (apiWrapper == null && fallbackCreator != null)
            {
                Tracer.Write(TraceCategory.ProductConfig, TraceEventType.Error, "getApiWrapper invoke return null, fallback to qualcomm api answer module");

                return fallbackCreator(channelIdentity, getApiWrapper, fallbackCreator);
            }
            Tracer.WriteIf(apiWrapper == null, TraceCategory.ProductConfig, TraceEventType.Critical, "getApiWrapper is null, this request would get ConnectionNotOpenException, if open with an unmatched chipset, would get error, or if no qualcomm software installed, would punch both error and ArgumentNullException in decoder");

            return new List<ChannelModule>()
            {
                // we allow apiWrapper to be null here, because we can not determine either its a qualcomm API device or not, when no qualcomm interface is there.
                // And if can not return a qualcomm api answer module, the final result would be downgraded to ICD, that would bring no benifits.
                new AnswerApi(channelIdentity, apiWrapper, true)
            };
        }

        /// <summary>
        /// Combines ApiAnswer and ApiVoipUeAnswer. The supplier is called once and both modules
        /// share the same wrapper: the flag-false module comes first and the flag-true module
        /// second.
        /// </summary>
        internal IEnumerable<ChannelModule> ApiAnswerAndApiVoipUeAnswer(Identity channelIdentity, Func<IApiWrapper> getApiWrapper, Creator fallbackCreator)
        {
            if (getApiWrapper == null)
            {
                Tracer.Write(TraceCategory.ProductConfig, TraceEventType.Critical, "generator method getApiWrapper is null");
                throw new ArgumentNullException("getApiWrapper");
            }

            IApiWrapper apiWrapper = getApiWrapper();
            Tracer.WriteIf(apiWrapper == null, TraceCategory.ProductConfig, TraceEventType.Error, "getApiWrapper.Invoke() is null");
            // A null wrapper with a fallback returns only the fallback's modules, so neither
            // AnswerApi module is created.
            if (apiWrapper == null && fallbackCreator != null)
            {
                Tracer.Write(TraceCategory.ProductConfig, TraceEventType.Error, "getApiWrapper invoke return null, fallback to qualcomm api answer module");

                return fallbackCreator(channelIdentity, getApiWrapper, fallbackCreator);
            }
            // Without a fallback, both modules are still returned, even when the wrapper is null.
            Tracer.WriteIf(apiWrapper == null, TraceCategory.ProductConfig, TraceEventType.Critical, "getApiWrapper is null, this request would get ConnectionNotOpenException, if open with an unmatched chipset, would get error, or if no qualcomm software installed, would punch both error and ArgumentNullException in decoder");

            return new List<ChannelModule>()
            {
                // we allow apiWrapper to be null here, because we can not determine either its a qualcomm API device or not, when no qualcomm interface is there.
                // And if can not return a qualcomm api answer module, the final result would be downgraded to ICD, that would bring no benifits.
                new AnswerApi(channelIdentity, apiWrapper, false),
                new AnswerApi(channelIdentity, apiWrapper, true)
            };
        }

        /// <summary>
        /// Discards the fallbackCreator argument it is given and always supplies QualcommIcdAnswer.
        /// When the supplier returns null, the result is therefore a single AnswerQxdm module
        /// instead of two AnswerApi modules; a null supplier still throws.
        /// </summary>
        internal IEnumerable<ChannelModule> ApiAnswerAndApiVoipUeAnswerFallbackToIcdAnswerIfNoApi(Identity channelIdentity, Func<IApiWrapper> getApiWrapper, Creator fallbackCreator)
        {
            return ApiAnswerAndApiVoipUeAnswer(channelIdentity, getApiWrapper, QualcommIcdAnswer);
        }
        /// <summary>
        /// Keyed by product identity and filled only in the constructor; a null value marks a known
        /// product that gets no answer modules.
        /// </summary>
        private readonly Dictionary<Identity, Creator> m_creatorDictionary;
    }
}
