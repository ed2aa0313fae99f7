/*
 * Chooses, per product identity, how DTMF tones are sent to a device: either a channel module
 * built by a creator delegate, or an equipment-level addition driven through an ADB wrapper with
 * key events. A single instance, created by the static constructor, holds two lookup tables that
 * are filled once in the protected constructor and only read afterwards. GetAddition returns null
 * for any product in the equipment table, so such products get DTMF only through
 * GetEquipmentAddition. For other products a registered creator takes precedence over the caller's
 * creator, and the result can still be null when ApiDtmf finds no usable phone API.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Qualcomm.Additions;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    using Qualcomm = NORRIRA.IdentityRepository.Qualcomm;

    /// <summary>
    /// Handles product differences when it comes to creation of DTMF additions
    /// </summary>
    public class DtmfFactory
    {
        /// <summary>
        /// Set once by the static constructor and handed out by Instance; every caller shares the
        /// same two tables.
        /// </summary>
        private static readonly DtmfFactory OneAndOnlyInstance;
        /// <summary>
        /// Maps a product to the creator that builds its channel-level DTMF module; entries are
        /// added only in the constructor.
        /// </summary>
        private readonly Dictionary<Identity, Creator> channelAdditions;
        /// <summary>
        /// Products whose DTMF goes through ADB key events; membership here also makes GetAddition
        /// return null for that product.
        /// </summary>
        private readonly Dictionary<Identity, EquipmentAdditionCreator> equipmentAdditions;

        /// <summary>
        /// The runtime runs a static constructor once, before the first access to Instance, so the
        /// tables are built exactly once even with concurrent first callers.
        /// </summary>
        static DtmfFactory()
        {
            OneAndOnlyInstance = new DtmfFactory();
        }

        public static DtmfFactory Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Gets the ChannelAddition for the equipment.
        /// </summary>
        /// <param name="productIdentity">The product identity.</param>
        /// <param name="channelIdentity">The channel identity.</param>
        /// <param name="creator">The creator.</param>
        /// <returns>An Addition for the equipment</returns>
        internal IChannelModule GetAddition(Identity productIdentity, Identity channelIdentity, Creator creator)
        {
            // Passes a null wrapper factory, so products mapped to ApiDtmf always get null from
            // this overload.
            return GetAddition(productIdentity, channelIdentity, null, creator);
        }

        /// <summary>
        /// Gets the ChannelAddition for the equipment.
        /// </summary>
        /// <param name="productIdentity">The product identity.</param>
        /// <param name="channelIdentity">The channel identity.</param>
        /// <param name="getApiWrapper">The wrapper to get/set values to/from the phone</param>
        /// <param name="creator">The creator.</param>
        /// <returns>An Addition for the equipment</returns>
        internal IChannelModule GetAddition(Identity productIdentity, Identity channelIdentity, Func<IApiWrapper> getApiWrapper, Creator creator = null)
        {
            // Checked first, so if a product were ever listed in both tables the equipment path
            // would win and no channel module would be built.
            if (equipmentAdditions.ContainsKey(productIdentity))
            {
                return null;
            }

            Creator channelCreator;
            // A registered creator overrides the one passed in, so the caller's creator acts only
            // as a fallback for unregistered products; for example, CU500 passed with DefaultDtmf
            // still gets Cu500Dtmf.
            if (channelAdditions.TryGetValue(productIdentity, out channelCreator))
            {
                creator = channelCreator;
            }

            // Reached for an unregistered product called without a fallback creator, or with an
            // explicit null one.
            if (creator == null)
            {
                return null;
            }

            // The creator may itself return null, as ApiDtmf does when the API is not supported,
            // so callers must handle null either way.
            return creator(channelIdentity, getApiWrapper);
        }

        /// <summary>
        /// Creates a new equipment addition for the device
        /// </summary>
        /// <param name="productIdentity">The product identity</param>
        /// <param name="adbWrapper">The ADB wrapper</param>
        /// <param name="androidSerialNumber">The android serial number</param>
        /// <returns>If the product exists in the dictionary a IAddition else null</returns>
        internal IAddition GetEquipmentAddition(Identity productIdentity, IAdbWrapper adbWrapper, string androidSerialNumber)
        {
            EquipmentAdditionCreator methodToUse;
            // Returns null for every product not in the equipment table, which includes all
            // products in the channel table.
            return equipmentAdditions.TryGetValue(productIdentity, out methodToUse)
                ? methodToUse(adbWrapper, androidSerialNumber)
                : null;
        }

        /// <summary>
        /// Common signature for every channel creator so they can share one dictionary; several
        /// creators ignore one or both arguments.
        /// </summary>
        internal delegate IChannelModule Creator(Identity channelIdentity,
                                                 Func<IApiWrapper> getApiWrapper);

        private delegate IAddition EquipmentAdditionCreator(IAdbWrapper adbWrapper,
                                                            string androidSerialNumber);

        /// <summary>
        /// Ignores both arguments and returns a new DtmfAddition each call, so no module is shared
        /// between channels.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
        internal IChannelModule DefaultDtmf(Identity channelIdentity,
                                            Func<IApiWrapper> getApiWrapper)
        {
            return new DtmfAddition();
        }

        internal IChannelModule Cu500Dtmf(Identity channelIdentity,
                                          Func<IApiWrapper> getApiWrapper)
        {
            // The as-cast plus null check keeps the extra setup tied to the DtmfAddition type, so
            // it is skipped if DefaultDtmf ever returns a different module type.
            var dtmf = DefaultDtmf(channelIdentity, getApiWrapper) as DtmfAddition;
            if (dtmf != null)
            {
                // Adds the entry to the fresh instance just created, so each CU500 module gets its
                // own copy and no other product is affected.
                dtmf.Replace.Add("232", "S");
            }

            return dtmf;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
        internal IChannelModule AtDtmf(Identity channelIdentity,
                                       Func<IApiWrapper> getApiWrapper)
        {
            // Uses the parameterless DtmfAdditionAT constructor; AtDtmfFast differs only in the
            // interval it passes.
            return new DtmfAdditionAT();
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "channelIdentity", Justification = "parameter added of design reasons")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "getApiWrapper", Justification = "As designed")]
        internal IChannelModule AtDtmfFast(Identity channelIdentity,
                                           Func<IApiWrapper> getApiWrapper)
        {
            // Same module type as AtDtmf but with an explicit 100 ms TimeSpan handed to the
            // constructor; only arcS is mapped to this creator.
            return new DtmfAdditionAT(TimeSpan.FromMilliseconds(100));
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
        internal IChannelModule ApiDtmf(Identity channelIdentity,
                                        Func<IApiWrapper> getApiWrapper)
        {
            // Calls the wrapper factory at most once and builds a module only if it returns a
            // non-null wrapper whose IsSupported reports true; a null factory, a null wrapper and
            // an unsupported wrapper each end with an Information trace and a null result.
            Tracer.Write(TraceCategory.Dtmf, TraceEventType.Verbose, "Checking if wrapper DTMF API:s are supported");
            if (getApiWrapper != null)
            {
                IApiWrapper apiWrapper = getApiWrapper();
                if (apiWrapper != null && apiWrapper.IsSupported())
                {
                    Tracer.Write(TraceCategory.Dtmf, TraceEventType.Verbose,
                                 "API DTMF wrapper supported");
                    // The wrapper obtained here is handed to the module, so the module and this
                    // check use the same instance.
                    return new DtmfContinuousAdditionApi(apiWrapper);
                }
                Tracer.Write(TraceCategory.Dtmf, TraceEventType.Information,
                             "API DTMF wrapper not supported, using AT command instead");
            }
            else
            {
                Tracer.Write(TraceCategory.Dtmf, TraceEventType.Information,
                             "API DTMF wrapper not supported, using AT command instead");
            }

            return null;
        }

        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so registering the same identity twice makes
        /// the static constructor fail and turns every later access to Instance into a
        /// TypeInitializationException.
        /// </summary>
        protected DtmfFactory()
        {
            // Initialise the mapping between capabilities and strategies
            channelAdditions = new Dictionary<Identity, Creator>();
            equipmentAdditions = new Dictionary<Identity, EquipmentAdditionCreator>();

            // Method groups become delegates bound to this instance; the channel creators take no
            // per-product data, so one method serves many products.
            channelAdditions.Add(Qualcomm.CU500, Cu500Dtmf);
            channelAdditions.Add(Qualcomm.GtI9210, AtDtmf);
            channelAdditions.Add(Qualcomm.arc, AtDtmf);

            channelAdditions.Add(Qualcomm.SghT999, ApiDtmf);
            channelAdditions.Add(Qualcomm.arcS, AtDtmfFast);
            channelAdditions.Add(Qualcomm.SmN900AOdm, ApiDtmf);

            channelAdditions.Add(Qualcomm.GtI9305, ApiDtmf);
            channelAdditions.Add(Qualcomm.GtI9305Odm, ApiDtmf);
            channelAdditions.Add(Qualcomm.X10, AtDtmf);
            channelAdditions.Add(Qualcomm.SmN910TOdm, ApiDtmf);
            channelAdditions.Add(Qualcomm.SphL710, ApiDtmf);
            channelAdditions.Add(Qualcomm.SmN910FOdm, ApiDtmf);
            channelAdditions.Add(Qualcomm.SchR530M, AtDtmf);
            channelAdditions.Add(Qualcomm.SchR530, ApiDtmf);
            channelAdditions.Add(Qualcomm.SchI415, ApiDtmf);
            channelAdditions.Add(Qualcomm.play, AtDtmf);
            channelAdditions.Add(Qualcomm.GtI9505Odm, ApiDtmf);
            channelAdditions.Add(Qualcomm.GtI9506Odm, ApiDtmf);
            channelAdditions.Add(Qualcomm.ShvE330kOdm, ApiDtmf);
            channelAdditions.Add(Qualcomm.SmN900VOdm, ApiDtmf);
            channelAdditions.Add(Qualcomm.MC8795V, AtDtmf);
            channelAdditions.Add(Qualcomm.SmN9005Odm, ApiDtmf);
            channelAdditions.Add(Qualcomm.SmG900VOdm, ApiDtmf);
            channelAdditions.Add(Qualcomm.SmG9008VOdm, ApiDtmf);
            channelAdditions.Add(Qualcomm.SmG900FqOdm, ApiDtmf);
            channelAdditions.Add(Qualcomm.SmG900FOdm, ApiDtmf);
            channelAdditions.Add(Qualcomm.SmG900TOdm, ApiDtmf);
            channelAdditions.Add(Qualcomm.D6503Odm, ApiDtmf);
            channelAdditions.Add(Qualcomm.L50t, ApiDtmf);
            channelAdditions.Add(Qualcomm.DroidUltra, ApiDtmf);
            channelAdditions.Add(Qualcomm.SmG900POdm, ApiDtmf);
            channelAdditions.Add(Qualcomm.SmG900R4Odm, ApiDtmf);
            channelAdditions.Add(Qualcomm.SmG900iOdm, ApiDtmf);
            channelAdditions.Add(Qualcomm.SmG900AOdm, ApiDtmf);
            channelAdditions.Add(Qualcomm.D6616, ApiDtmf);
            channelAdditions.Add(Qualcomm.SmN9100Odm, ApiDtmf);
            channelAdditions.Add(Qualcomm.SmN910GOdm, ApiDtmf);
            channelAdditions.Add(Qualcomm.SmG9006VOdm, ApiDtmf);
            channelAdditions.Add(Qualcomm.SghI747, ApiDtmf);
            channelAdditions.Add(Qualcomm.D6503, ApiDtmf);
            channelAdditions.Add(Qualcomm.SmG901FOdm, ApiDtmf);
            // SmN9100 is mapped to AtDtmf while SmN9100Odm above uses ApiDtmf; each identity is
            // looked up on its own, so similar names get no shared mapping.
            channelAdditions.Add(Qualcomm.SmN9100, AtDtmf);

            // Each equipment creator fixes a key sequence for its products, and the adbWrapper and
            // serial number are supplied per call through GetEquipmentAddition.
            equipmentAdditions.Add(Qualcomm.D803Odm, DtmfAdditionAdb3Right);
            equipmentAdditions.Add(Qualcomm.D959, DtmfAdditionAdb3Right);
            equipmentAdditions.Add(Qualcomm.D959Odm, DtmfAdditionAdb3Right);
            equipmentAdditions.Add(Qualcomm.D801Odm, DtmfAdditionAdb3Right);
            equipmentAdditions.Add(Qualcomm.SmN900t, DtmfAdditionAdbOnlyNumbers);
            equipmentAdditions.Add(Qualcomm.SmN900tOdm, DtmfAdditionAdbOnlyNumbers);
            equipmentAdditions.Add(Qualcomm.SghI257, DtmfAdditionAdbOnlyNumbers);
            equipmentAdditions.Add(Qualcomm.SghI257Commercial, DtmfAdditionAdbOnlyNumbers);
            equipmentAdditions.Add(Qualcomm.VS980Odm, DtmfAdditionAdb3Right1Down);
        }

        /// <summary>
        /// Builds a new list on each call, three DPAD_RIGHT presses followed by ENTER, so no module
        /// can change another module's sequence.
        /// </summary>
        private IAddition DtmfAdditionAdb3Right(IAdbWrapper adbWrapper, string androidSerialNumber)
        {
            return new DtmfAdditionAdb(adbWrapper, androidSerialNumber, new List<KeyEvent>
                                                                            {
                                                                                KeyEvent.KEYCODE_DPAD_RIGHT, 
                                                                                KeyEvent.KEYCODE_DPAD_RIGHT, 
                                                                                KeyEvent.KEYCODE_DPAD_RIGHT, 
                                                                                KeyEvent.KEYCODE_ENTER
                                                                            });
        }

        /// <summary>
        /// Same as DtmfAdditionAdb3Right with one DPAD_DOWN inserted before ENTER; only VS980Odm
        /// uses it.
        /// </summary>
        private IAddition DtmfAdditionAdb3Right1Down(IAdbWrapper adbWrapper, string androidSerialNumber)
        {
            return new DtmfAdditionAdb(adbWrapper, androidSerialNumber, new List<KeyEvent>
                                                                            {
                                                                                KeyEvent.KEYCODE_DPAD_RIGHT, 
                                                                                KeyEvent.KEYCODE_DPAD_RIGHT, 
                                                                                KeyEvent.KEYCODE_DPAD_RIGHT,
                                                                                KeyEvent.KEYCODE_DPAD_DOWN,
                                                                                KeyEvent.KEYCODE_ENTER
                                                                            });
        }

        /// <summary>
        /// Uses the two-argument constructor and passes no key sequence, unlike the other two ADB
        /// creators.
        /// </summary>
        private IAddition DtmfAdditionAdbOnlyNumbers(IAdbWrapper adbWrapper, string androidSerialNumber)
        {
            return new DtmfAdditionAdb(adbWrapper, androidSerialNumber);
        }
    }
}
