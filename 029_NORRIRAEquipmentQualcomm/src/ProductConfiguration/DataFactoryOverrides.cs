/*
 * Chooses, for each Qualcomm-based device identity, which connect, packet-service attach/detach,
 * Wi-Fi hotspot and network-bandwidth executer creators replace the defaults in a DataFactory.
 * Four lookup tables, keyed by Identity and filled once when the singleton is built, map
 * identities to applier methods; some entries depend on the Windows version. ApplyOverrides first
 * picks at most one connect/attach applier, trying the AT table, then the API table (only if a
 * working API wrapper is available), then the plain table. It then adds the hotspot override for
 * MSM8960-based products and always installs a bandwidth override. Each applier only registers
 * creator lambdas; the executers themselves are built later by the factory.
 */
#define CODE_ANALYSIS
namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using AT;
    using Configuration;
    using Core.Trace;
    using Data;
    using Data.NetworkBandwidth;
    using DataExecuters;
    using IdentityRepository;
    using MobileStationModemInterface;
    using Services;
    /// <summary>
    /// Holds the per-device override tables and the applier methods they point to; the only
    /// instance is created by the static constructor and reached through Instance.
    /// </summary>
    public class DataFactoryOverrides
    {
        /// <summary>
        /// Assigned once in the static constructor, which runs before Instance is first read, so
        /// every caller shares the same tables.
        /// </summary>
        private static readonly DataFactoryOverrides m_instance;
        /// <summary>
        /// Appliers that need the AT supervisor; a hit here stops the API and plain tables from
        /// being consulted.
        /// </summary>
        private Dictionary<Identity, ApplierAT> m_atApplierDictionary;
        /// <summary>
        /// Appliers that need an API wrapper; an entry is used only when the wrapper exists, is
        /// initialized and reports IsSupported, otherwise the plain table is tried instead.
        /// </summary>
        private Dictionary<Identity, ApplierApi> m_apiApplierDictionary;
        /// <summary>
        /// Appliers needing only the factory; used when neither the AT table nor a working API
        /// applier produced an override.
        /// </summary>
        private Dictionary<Identity, Applier> m_applierDictionary;
        /// <summary>
        /// Bandwidth appliers keyed by identity; identities missing here get the Qualcomm resolver
        /// variant.
        /// </summary>
        private readonly Dictionary<Identity, ApplierAtIpAddressResolver> atIpAddressResolverDictionary;
        /// <summary>
        /// Shared singleton; the tables it holds reflect the OS version seen at type
        /// initialization.
        /// </summary>
        public static DataFactoryOverrides Instance
        {
            get
            {
                return m_instance;
            }
        }
        /// <summary>
        /// Same as the six-argument overload with alwaysUseApi false, so only identities listed in
        /// the API table can get API executers.
        /// </summary>
        internal void ApplyOverrides(Identity identity, string deviceIdentity, QualcommAtSupervisor atSupervisor, Func<IApiWrapper> getIApiWrapper, DataFactory dataFactory)
        {
            ApplyOverrides(identity, deviceIdentity, atSupervisor, getIApiWrapper, false, dataFactory);
        }
        /// <summary>
        /// Runs the connect/attach step before the bandwidth step; if the first step throws (for
        /// example from the hotspot check), no bandwidth override is installed.
        /// </summary>
        internal void ApplyOverrides(Identity identity, string deviceIdentity, QualcommAtSupervisor atSupervisor, Func<IApiWrapper> getIApiWrapper, bool alwaysUseApi, DataFactory dataFactory)
        {
            TryOverrideNetworkConnectAndPsAttachExecuters(identity, deviceIdentity, atSupervisor, getIApiWrapper, alwaysUseApi, dataFactory);
            TryOverrideNetworkBandwidthExecuter(identity, atSupervisor, dataFactory);
        }
        /// <summary>
        /// True when the product's configurator type is Msm8960, OdmMsm8960 or derived from either,
        /// because IsAssignableFrom also accepts subclasses.
        /// </summary>
        internal static bool IsWifiHotspotCapable(Identity identity, string deviceIdentity)
        {
            return typeof(Msm8960).IsAssignableFrom(Products.Instance.Find(identity, deviceIdentity).ConfiguratorType) ||
                typeof(OdmMsm8960).IsAssignableFrom(Products.Instance.Find(identity, deviceIdentity).ConfiguratorType);
        }
        /// <summary>
        /// Protected, so code outside the class hierarchy cannot create a second set of tables; the
        /// static constructor supplies the instance.
        /// </summary>
        protected DataFactoryOverrides()
        {
            m_atApplierDictionary = new Dictionary<Identity, ApplierAT>();
            m_apiApplierDictionary = new Dictionary<Identity, ApplierApi>();
            m_applierDictionary = new Dictionary<Identity, Applier>();
            atIpAddressResolverDictionary = new Dictionary<Identity, ApplierAtIpAddressResolver>();
            InitializeNetworkConnectAndPsAttachDictionary();
            InitializeAtIpAddressResolverDictionary();
        }
        /// <summary>
        /// Dictionary.Add throws ArgumentException on a repeated key, so each identity may appear
        /// at most once per table and must not be added in both an unconditional line and an OS
        /// branch. Method groups like ApplyMobileBroadbandExecuter have one- and two-argument
        /// overloads, and the compiler picks the one matching the target delegate, which is why the
        /// same name can fill both the plain and API tables.
        /// </summary>
        private void InitializeNetworkConnectAndPsAttachDictionary()
        {
            // IgnoreIpSniffErrorNdisExecuters is an instance method, so this delegate is bound to
            // the object under construction.
            m_applierDictionary.Add(Qualcomm.K5005, IgnoreIpSniffErrorNdisExecuters);
            m_applierDictionary.Add(Qualcomm.TouchPro2Evdo, RemoveAttachDetachExecuters);
            m_applierDictionary.Add(Qualcomm.TouchPro2Umts, RemoveAttachDetachExecuters);
            m_applierDictionary.Add(Qualcomm.OneV, RemoveAttachDetachExecuters);
            m_applierDictionary.Add(Qualcomm.AC341U, ApplyMiterenBrowserExecuter);
            // Each Sierra Wireless entry replaces both the NDIS connect executer and the
            // attach/detach pair with AT-driven ones.
            m_atApplierDictionary.Add(Qualcomm.MC8700, SierraWirelessNdisExecuters);
            m_atApplierDictionary.Add(Qualcomm.MC7710, SierraWirelessNdisExecuters);
            m_atApplierDictionary.Add(Qualcomm.AC320U, SierraWirelessNdisExecuters);
            m_atApplierDictionary.Add(Qualcomm.MC8801, SierraWirelessNdisExecuters);
            m_atApplierDictionary.Add(Qualcomm.SWUSB306, SierraWirelessNdisExecuters);
            m_atApplierDictionary.Add(Qualcomm.SWUSB307, SierraWirelessNdisExecuters);
            m_atApplierDictionary.Add(Qualcomm.SWUSB309, SierraWirelessNdisExecuters);
            m_atApplierDictionary.Add(Qualcomm.SWUSB310, SierraWirelessNdisExecuters);
            m_atApplierDictionary.Add(Qualcomm.MC7700, SierraWirelessNdisExecuters);
            m_atApplierDictionary.Add(Qualcomm.AC503, SierraWirelessNdisExecuters);
            m_atApplierDictionary.Add(Qualcomm.AC319U, SierraWirelessNdisExecuters);
            m_atApplierDictionary.Add(Qualcomm.AC250U, SierraWirelessNdisExecuters);
            m_atApplierDictionary.Add(Qualcomm.MC8795V, SierraWirelessNdisExecuters);
            // Every value in this table is invoked only after the API wrapper check in
            // TryOverrideNetworkConnectAndPsAttachExecuters passes.
            m_apiApplierDictionary.Add(Qualcomm.E1820, ApplyApiExecuters);
            m_apiApplierDictionary.Add(Qualcomm.K4505, ApplyApiExecuters);
            m_apiApplierDictionary.Add(Qualcomm.MC996D, ApplyApiExecuters);
            m_apiApplierDictionary.Add(Qualcomm.C501, ApplyApiExecuters);
            m_apiApplierDictionary.Add(Qualcomm.Z006Z, ApplyApiRouterExecuters);
            m_apiApplierDictionary.Add(Qualcomm.E353, ApplyApiExecuters);
            m_apiApplierDictionary.Add(Qualcomm.Gobi2000, ApplyApiExecuters);
            m_apiApplierDictionary.Add(Qualcomm.MV610VR, ApplyApiExecuters);
            // Rezound uses the two-argument RemoveAttachDetachExecuters; because Rezound has no
            // plain-table entry, it gets no connect/attach override when its API is unavailable.
            m_apiApplierDictionary.Add(Qualcomm.Rezound, RemoveAttachDetachExecuters);
            m_apiApplierDictionary.Add(Qualcomm.E372, ApplyApiExecuters);
            m_apiApplierDictionary.Add(Qualcomm.GtI9305, ApplyApiRouterExecutersNoDhcpRelease);
            m_apiApplierDictionary.Add(Qualcomm.GtI9305Odm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.GtI9505Odm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.GtI9506Odm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.ShvE330kOdm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.LT30at, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.LT25i, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.SghI257V, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.SghI257, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.VS870Odm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.D801Odm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.D803Odm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.VS980Odm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.SmN900tOdm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.SmN900VOdm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.SmN900AOdm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.D959Odm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.SmG900iOdm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.SmG900FqOdm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.D6503Odm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.SmN9005Odm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.SmG9008VOdm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.U3220, ApplyApiExecuters);
            m_apiApplierDictionary.Add(Qualcomm.MX200, ApplyApiExecuters);
            m_apiApplierDictionary.Add(Qualcomm.E367, ApplyApiExecuters);
            m_apiApplierDictionary.Add(Qualcomm.E173, ApplyApiExecuters);
            m_apiApplierDictionary.Add(Qualcomm.I727, ApplyApiExecutersNoDhcpRelease);
            m_apiApplierDictionary.Add(Qualcomm.SmG900FOdm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.SmG900POdm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.SmG900R4Odm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.SmG900TOdm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.SmG900AOdm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.SmG386TOdm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.SmG900VOdm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.Sg304ShOdm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.SmN910TOdm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.SmN910GOdm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.SmG9006VOdm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.SmG901FOdm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.SmN910FOdm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.SmN9100Odm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.D727Odm, ApplyApiPsAttachDetachExecuterVersion2);
            m_apiApplierDictionary.Add(Qualcomm.SmA500GOdm, ApplyApiPsAttachDetachExecuterVersion2);
            // The simulator shares the K5005 override, which builds an
            // EthernetNetworkConnectExecuter.
            m_applierDictionary.Add(Qualcomm.Simulator, IgnoreIpSniffErrorNdisExecuters);
            // Decided once at type initialization: major version 5 takes the first branch, 6.0 the
            // second, and every other version, older or newer, the last branch.
            if (IsWinXP())
            {
                m_atApplierDictionary.Add(Qualcomm.SWUSB308, SierraWirelessNdisExecuters);
                m_atApplierDictionary.Add(Qualcomm.AC330U, SierraWirelessNdisExecuters);
            }
            else if (IsWinVista())
            {
                // On 6.0, UML290 and UML295 go in the API table and MF683 in the plain table, all
                // with the Ethernet connect executer; the overload chosen differs only in its
                // parameter list.
                m_apiApplierDictionary.Add(Qualcomm.UML290, ApplyApiExecutersNotSupportedNoIpSniff);
                m_apiApplierDictionary.Add(Qualcomm.UML295, ApplyApiExecutersNotSupportedNoIpSniff);
                m_applierDictionary.Add(Qualcomm.MF683, ApplyApiExecutersNotSupportedNoIpSniff);
                m_atApplierDictionary.Add(Qualcomm.SWUSB308, SierraWirelessNdisExecuters);
                m_atApplierDictionary.Add(Qualcomm.AC330U, SierraWirelessNdisExecuters);
            }
            else
            {
                // Here SWUSB308 and AC330U move from the AT table to the plain table, so on these
                // versions they get a mobile broadband connect executer and keep the default
                // attach/detach executers.
                m_apiApplierDictionary.Add(Qualcomm.UML290, ApplyMobileBroadbandExecuter);
                m_apiApplierDictionary.Add(Qualcomm.UML295, ApplyMobileBroadbandExecuter);
                m_applierDictionary.Add(Qualcomm.MC7750, ApplyMobileBroadbandExecuter);
                m_applierDictionary.Add(Qualcomm.MC7355, ApplyMobileBroadbandExecuter);
                m_applierDictionary.Add(Qualcomm.MC7710QMI, ApplyMobileBroadbandExecuter);
                m_applierDictionary.Add(Qualcomm.MF683, ApplyMobileBroadbandExecuter);
                m_applierDictionary.Add(Qualcomm.SWUSB308, ApplyMobileBroadbandExecuter);
                m_applierDictionary.Add(Qualcomm.AC330U, ApplyMobileBroadbandExecuter);
                m_applierDictionary.Add(Qualcomm.E398, ApplyMobileBroadbandExecuter);
                m_applierDictionary.Add(Qualcomm.E392, ApplyMobileBroadbandExecuter);
                m_applierDictionary.Add(Qualcomm.ME909, ApplyMobileBroadbandExecuter);
                m_apiApplierDictionary.Add(Qualcomm.MC7304, ApplyMobileBroadbandExecuter);
                m_apiApplierDictionary.Add(Qualcomm.MC7354, ApplyMobileBroadbandExecuter);
            }
        }
        /// <summary>
        /// Only two identities are listed; every other identity falls through to the Qualcomm
        /// resolver in TryOverrideNetworkBandwidthExecuter.
        /// </summary>
        private void InitializeAtIpAddressResolverDictionary()
        {
            atIpAddressResolverDictionary.Add(Qualcomm.AC771S, SierraWirelessAtIpAddressResolverExecuter);
            atIpAddressResolverDictionary.Add(Qualcomm.MS840, QualcommAtIpAddressResolverExecuter);
        }
        /// <summary>
        /// Picks at most one of the three kinds of applier, in the order AT, API, plain, and then
        /// independently adds the hotspot override. Example: K5005 with alwaysUseApi true is not in
        /// the AT or API tables, and it is in the plain table, so no default API applier is chosen
        /// and IgnoreIpSniffErrorNdisExecuters runs.
        /// </summary>
        private void TryOverrideNetworkConnectAndPsAttachExecuters(Identity identity, string deviceIdentity, QualcommAtSupervisor atSupervisor, Func<IApiWrapper> getIApiWrapper, bool alwaysUseApi, DataFactory dataFactory)
        {
            ApplierAT applierAT = null;
            ApplierApi applierApi = null;
            Applier applier = null;
            // TryGetValue sets applierAT to null on a miss, which is what the following null check
            // relies on.
            if (m_atApplierDictionary.TryGetValue(identity, out applierAT))
            {
                if (applierAT != null)
                {
                    applierAT(dataFactory, atSupervisor);
                }
            }
            // Any AT hit skips the API and plain tables entirely.
            if (applierAT == null)
            {
                // A null wrapper getter means the caller offers no API, so only the plain table
                // remains.
                if (getIApiWrapper != null)
                {
                    // With alwaysUseApi, an identity absent from all three tables gets
                    // ApplyApiExecuters as a default; identities present in the AT or plain table
                    // keep their own entry instead.
                    if (!m_apiApplierDictionary.TryGetValue(identity, out applierApi) && alwaysUseApi)
                    {
                        if (!m_atApplierDictionary.ContainsKey(identity) && !m_applierDictionary.ContainsKey(identity))
                        {
                            applierApi = ApplyApiExecuters;
                        }
                    }
                    if (applierApi != null)
                    {
                        // The wrapper is fetched only when an API applier was chosen, so the
                        // getter is not called for other devices.
                        var iApiWrapper = getIApiWrapper();
                        // An installed but uninitialized wrapper is treated the same as no
                        // wrapper.
                        if (iApiWrapper != null && iApiWrapper.IsInitialized)
                        {
                            if (iApiWrapper.IsSupported())
                            {
                                Tracer.Write(TraceCategory.Debug | TraceCategory.Diagnostic, TraceEventType.Information, "Device: '{0}'", identity);
                                Tracer.Write(TraceCategory.Debug | TraceCategory.Diagnostic, TraceEventType.Information, "Device configuration now overridden with API {0}", applierApi.Method);
                                applierApi(dataFactory, iApiWrapper);
                            }
                            else
                            {
                                Tracer.Write(TraceCategory.Debug | TraceCategory.Diagnostic, TraceEventType.Warning, "Device: '{0}' has API available but it is not supported, disable API again", identity.Guid.ToString());
                                // Clearing applierApi makes the plain-table fallback below apply
                                // to this device.
                                applierApi = null;
                            }
                        }
                        else
                        {
                            Tracer.Write(TraceCategory.Debug | TraceCategory.Diagnostic, TraceEventType.Information, "Device: '{0}' has no installed API it may or may not support it", identity.Guid.ToString());
                            applierApi = null;
                        }
                    }
                }
                // Both checks must be null; a successful API applier suppresses the plain applier.
                if (applierAT == null && applierApi == null)
                {
                    // A miss leaves the factory defaults in place for connect and attach/detach.
                    if (m_applierDictionary.TryGetValue(identity, out applier) && applier != null)
                    {
                        Tracer.Write(TraceCategory.Debug | TraceCategory.Diagnostic, TraceEventType.Information, "Device configuration is now overridden {0}: for '{1}':", applier.Method, identity);
                        applier(dataFactory);
                    }
                }
            }
            // Runs regardless of which applier, if any, was applied above.
            if (IsWifiHotspotCapable(identity, deviceIdentity))
            {
                ApplyWifiHotspotExecuter(dataFactory);
            }
        }
        /// <summary>
        /// Always installs a bandwidth override: the listed resolver for AC771S or MS840, the
        /// Qualcomm one for every other identity.
        /// </summary>
        private void TryOverrideNetworkBandwidthExecuter(Identity identity, QualcommAtSupervisor qualcommAtSupervisor, DataFactory dataFactory)
        {
            var ipAddressResolverExecuter = default(ApplierAtIpAddressResolver);
            if (atIpAddressResolverDictionary.TryGetValue(identity, out ipAddressResolverExecuter) && ipAddressResolverExecuter != null)
            {
                ipAddressResolverExecuter(dataFactory, qualcommAtSupervisor, identity);
            }
            // TryGetValue leaves the variable null on a miss, so this branch is the default path.
            if (ipAddressResolverExecuter == null)
            {
                QualcommAtIpAddressResolverExecuter(dataFactory, qualcommAtSupervisor, identity);
            }
        }
        /// <summary>
        /// Major version 5 alone is taken as XP, with no check of the minor version.
        /// </summary>
        private static bool IsWinXP()
        {
            bool result = Environment.OSVersion.Version.Major == 5;
            Tracer.Write(TraceCategory.Debug | TraceCategory.Diagnostic, TraceEventType.Information, "Is WinXP {0}", result);
            return result;
        }
        /// <summary>
        /// Requires major 6 and minor 0; 6.1 and later return false and fall into the last branch
        /// of the table setup.
        /// </summary>
        private static bool IsWinVista()
        {
            bool result =
                Environment.OSVersion.Version.Major == 6 &&
                Environment.OSVersion.Version.Minor == 0;
            Tracer.Write(TraceCategory.Debug | TraceCategory.Diagnostic, TraceEventType.Information, "Is WinVista {0}", result);
            return result;
        }
        /// <summary>
        /// Replaces connect first and attach/detach second; both lambdas capture the same
        /// supervisor.
        /// </summary>
        private static void SierraWirelessNdisExecuters(DataFactory dataFactory, QualcommAtSupervisor atSupervisor)
        {
            ApplySierraWirelessNdisConnectExecuter(dataFactory, atSupervisor);
            ApplySierraWirelessPsAttachDetachExecuter(dataFactory, atSupervisor);
        }
        private static void ApplySierraWirelessNdisConnectExecuter(DataFactory dataFactory, QualcommAtSupervisor atSupervisor)
        {
            // The lambda captures atSupervisor, so every connect executer built later talks
            // through the supervisor passed at apply time, and it uses the channel's friendly name
            // as the adapter name.
            dataFactory.OverrideExecuter(typeof(INdisNetworkConnectExecuter),
                (identity, mediator, dataChannelDescriptor) =>
                new SierraWirelessNdisConnectExecuter(identity, mediator, atSupervisor, dataChannelDescriptor.FriendlyName));
        }
        private static void ApplySierraWirelessPsAttachDetachExecuter(DataFactory dataFactory, QualcommAtSupervisor atSupervisor)
        {
            // Overrides attach and detach separately, so each is created from its own interface
            // key.
            dataFactory.OverrideExecuter(typeof(IPSAttachExecuter),
                (identity, mediator, dataChannelDescriptor) => new PSAttachExecuter(identity, mediator, atSupervisor));
            dataFactory.OverrideExecuter(typeof(IPSDetachExecuter),
                (identity, mediator, dataChannelDescriptor) => new PSDetachExecuter(identity, mediator, atSupervisor));
        }
        /// <summary>
        /// The registered creators return null instead of an executer for both attach and detach.
        /// </summary>
        private static void RemoveAttachDetachExecuters(DataFactory dataFactory)
        {
            dataFactory.OverrideExecuter(typeof(IPSAttachExecuter),
                (identity, mediator, dataChannelDescriptor) => null);
            dataFactory.OverrideExecuter(typeof(IPSDetachExecuter),
                (identity, mediator, dataChannelDescriptor) => null);
        }
#pragma warning disable 1591
        /// <summary>
        /// Uses the channel's InstanceIdentity rather than the identity argument the factory passes
        /// to the lambda.
        /// </summary>
        private void IgnoreIpSniffErrorNdisExecuters(DataFactory dataFactory)
        {
            dataFactory.OverrideExecuter(typeof(INdisNetworkConnectExecuter),
                (identity, mediator, dataChannelDescriptor) => new EthernetNetworkConnectExecuter(dataChannelDescriptor.InstanceIdentity, mediator, dataChannelDescriptor.FriendlyName, true, true, false));
        }
        /// <summary>
        /// Also passes the channel's InstanceIdentity and friendly name; the three flags differ
        /// from the Ethernet variant.
        /// </summary>
        private void ApplyMiterenBrowserExecuter(DataFactory dataFactory)
        {
            dataFactory.OverrideExecuter(typeof(INdisNetworkConnectExecuter),
                (identity, mediator, dataChannelDescriptor) => new MiterenBrowserNdisConnectExecuter(dataChannelDescriptor.InstanceIdentity, mediator, dataChannelDescriptor.FriendlyName, true, false, true));
        }
        /// <summary>
        /// One-argument form for the plain table; the executer receives the identity argument and
        /// the friendly name.
        /// </summary>
        private static void ApplyMobileBroadbandExecuter(DataFactory dataFactory)
        {
            dataFactory.OverrideExecuter(typeof(INdisNetworkConnectExecuter),
                (identity, mediator, dataChannelDescriptor) => new Data.NetworkConnect.MobileBroadbandNetworkConnectExecuter(identity, mediator, dataChannelDescriptor.FriendlyName, false));
        }
        /// <summary>
        /// Two-argument form so the same override can sit in the API table; apiWrapper is accepted
        /// but not passed on.
        /// </summary>
        private static void ApplyMobileBroadbandExecuter(DataFactory dataFactory, IApiWrapper apiWrapper)
        {
            dataFactory.OverrideExecuter(typeof(INdisNetworkConnectExecuter),
                (identity, mediator, dataChannelDescriptor) => new Data.NetworkConnect.MobileBroadbandNetworkConnectExecuter(identity, mediator, dataChannelDescriptor.FriendlyName, false));
        }
        /// <summary>
        /// The captured flag is copied onto each new executer through its ShouldPreventDhcpRelease
        /// initializer.
        /// </summary>
        private static void ApplyApiNdisConnectExecuter(DataFactory dataFactory, IApiWrapper apiWrapper, bool preventDchpRelease)
        {
            dataFactory.OverrideExecuter(typeof(INdisNetworkConnectExecuter),
                (identity, mediator, dataChannelDescriptor) =>
                    new ApiNdisConnectExecuter(identity, mediator, dataChannelDescriptor.FriendlyName, apiWrapper) { ShouldPreventDhcpRelease = preventDchpRelease });
        }
        /// <summary>
        /// Leaves ShouldPreventDhcpRelease at whatever ApiNdisConnectExecuter itself sets.
        /// </summary>
        private static void ApplyApiNdisConnectExecuter(DataFactory dataFactory, IApiWrapper apiWrapper)
        {
            dataFactory.OverrideExecuter(typeof(INdisNetworkConnectExecuter),
                (identity, mediator, dataChannelDescriptor) => new ApiNdisConnectExecuter(identity, mediator, dataChannelDescriptor.FriendlyName, apiWrapper));
        }
        /// <summary>
        /// Adds a true constructor argument compared with ApiNdisConnectExecuter's other form; the
        /// flag defaults to false when omitted.
        /// </summary>
        private static void ApplyApiRouterNdisConnectExecuter(DataFactory dataFactory, IApiWrapper apiWrapper, bool preventDchpRelease = false)
        {
            dataFactory.OverrideExecuter(typeof(INdisNetworkConnectExecuter),
                (identity, mediator, dataChannelDescriptor) => new ApiNdisConnectExecuter(identity, mediator, dataChannelDescriptor.FriendlyName, apiWrapper, true) { ShouldPreventDhcpRelease = preventDchpRelease });
        }
        /// <summary>
        /// Both executers share the wrapper captured at apply time.
        /// </summary>
        private static void ApplyApiPsAttachDetachExecuter(DataFactory dataFactory, IApiWrapper apiWrapper)
        {
            dataFactory.OverrideExecuter(
                                                      typeof(IPSAttachExecuter),
                                                      (identity, mediator, dataChannelDescriptor) => new ApiPsAttachExecuter(identity, mediator, apiWrapper));
            dataFactory.OverrideExecuter(
                                                      typeof(IPSDetachExecuter),
                                                      (identity, mediator, dataChannelDescriptor) => new ApiPsDetachExecuter(identity, mediator, apiWrapper));
        }
        /// <summary>
        /// Same shape as ApplyApiPsAttachDetachExecuter but builds the Version2 executers; only
        /// connect is left to the factory defaults.
        /// </summary>
        private static void ApplyApiPsAttachDetachExecuterVersion2(DataFactory dataFactory, IApiWrapper apiWrapper)
        {
            dataFactory.OverrideExecuter(
                                                      typeof(IPSAttachExecuter),
                                                      (identity, mediator, dataChannelDescriptor) => new ApiPsAttachExecuterVersion2(identity, mediator, apiWrapper));
            dataFactory.OverrideExecuter(
                                                      typeof(IPSDetachExecuter),
                                                      (identity, mediator, dataChannelDescriptor) => new ApiPsDetachExecuterVersion2(identity, mediator, apiWrapper));
        }
        /// <summary>
        /// Two-argument form of RemoveAttachDetachExecuters for the API table; apiWrapper is not
        /// used.
        /// </summary>
        private static void RemoveAttachDetachExecuters(DataFactory dataFactory, IApiWrapper apiWrapper)
        {
            dataFactory.OverrideExecuter(typeof(IPSAttachExecuter),
                (identity, mediator, dataChannelDescriptor) => null);
            dataFactory.OverrideExecuter(typeof(IPSDetachExecuter),
                (identity, mediator, dataChannelDescriptor) => null);
        }
        /// <summary>
        /// Attach/detach first, then connect, both through the same wrapper; the two overrides
        /// target different interface keys, so their order does not change the result.
        /// </summary>
        private static void ApplyApiExecuters(DataFactory dataFactory, IApiWrapper apiWrapper)
        {
            ApplyApiPsAttachDetachExecuter(dataFactory, apiWrapper);
            ApplyApiNdisConnectExecuter(dataFactory, apiWrapper);
        }
        /// <summary>
        /// Like ApplyApiExecuters, with ShouldPreventDhcpRelease forced to true on the connect
        /// executer.
        /// </summary>
        private static void ApplyApiExecutersNoDhcpRelease(DataFactory dataFactory, IApiWrapper apiWrapper)
        {
            ApplyApiPsAttachDetachExecuter(dataFactory, apiWrapper);
            ApplyApiNdisConnectExecuter(dataFactory, apiWrapper, true);
        }
        /// <summary>
        /// One-argument form used through the plain table for MF683 on 6.0.
        /// </summary>
        private static void ApplyApiExecutersNotSupportedNoIpSniff(DataFactory dataFactory)
        {
            dataFactory.OverrideExecuter(typeof(INdisNetworkConnectExecuter),
                (identity, mediator, dataChannelDescriptor) => new EthernetNetworkConnectExecuter(dataChannelDescriptor.InstanceIdentity, mediator, dataChannelDescriptor.FriendlyName, true, true, false));
        }
        /// <summary>
        /// Two-argument form used through the API table for UML290 and UML295 on 6.0; apiWrapper is
        /// not used.
        /// </summary>
        private static void ApplyApiExecutersNotSupportedNoIpSniff(DataFactory dataFactory, IApiWrapper apiWrapper)
        {
            dataFactory.OverrideExecuter(typeof(INdisNetworkConnectExecuter),
                (identity, mediator, dataChannelDescriptor) => new EthernetNetworkConnectExecuter(dataChannelDescriptor.InstanceIdentity, mediator, dataChannelDescriptor.FriendlyName, true, true, false));
        }
        /// <summary>
        /// Uses the default false for the DHCP flag.
        /// </summary>
        private static void ApplyApiRouterExecuters(DataFactory dataFactory, IApiWrapper apiWrapper)
        {
            ApplyApiPsAttachDetachExecuter(dataFactory, apiWrapper);
            ApplyApiRouterNdisConnectExecuter(dataFactory, apiWrapper);
        }
        /// <summary>
        /// Same as ApplyApiRouterExecuters with the DHCP flag set to true.
        /// </summary>
        private static void ApplyApiRouterExecutersNoDhcpRelease(DataFactory dataFactory, IApiWrapper apiWrapper)
        {
            ApplyApiPsAttachDetachExecuter(dataFactory, apiWrapper);
            ApplyApiRouterNdisConnectExecuter(dataFactory, apiWrapper, true);
        }
        /// <summary>
        /// Needs a QualcommDataFactory because the pairing object lives on that subtype.
        /// </summary>
        private static void ApplyWifiHotspotExecuter(DataFactory dataFactory)
        {
            var qualcommDataFactory = dataFactory as QualcommDataFactory;
            if (qualcommDataFactory == null)
            {
                Tracer.Write(TraceCategory.Debug | TraceCategory.Diagnostic, TraceEventType.Warning, Properties.Resources.NUL_WifiHotspotSetupLabel);
                // The exception leaves ApplyOverrides after the connect/attach overrides have
                // already been applied and before the bandwidth step.
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, Properties.Resources.NUL_WifiHotspotSetupLabel), "qualcommDataFactory");
            }
            // Makes repeat calls on the same factory do nothing, keeping the first pairing object
            // and override.
            if (qualcommDataFactory.WifiHotspotPairingAddition == null)
            {
                qualcommDataFactory.WifiHotspotPairingAddition = new Data.NetworkConnect.WifiHotspotPairingAddition();
                // The lambda reads WifiHotspotPairingAddition from the factory each time it runs,
                // so it uses the factory's current object.
                qualcommDataFactory.OverrideExecuter(typeof(IWiFiNetworkConnectExecuter),
                    (identity, mediator, dataChannelDescriptor) => new Data.NetworkConnect.WifiPairedNetworkConnectExecuter(dataChannelDescriptor.InstanceIdentity, mediator, string.Empty /* no adapter name: the paired Wi-Fi interface is the adapter */, qualcommDataFactory.WifiHotspotPairingAddition));
            }
        }
        /// <summary>
        /// The SuppressMessage attribute is kept in the build only because CODE_ANALYSIS is defined
        /// at the top of the file.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "deviceIdentity", Justification = "Parameter is required in signature")]
        private static void ApplyNetworkBandwidthExecutorQualcomm(DataFactory dataFactory, QualcommAtSupervisor atSupervisor, Identity deviceIdentity)
        {
            IIPAddressResolver ipAddressResolver = null;
            // Without a supervisor the resolver stays null and is passed to both executers as
            // null.
            if (atSupervisor != null)
            {
                // Passes the supervisor's UseAtHandler method as a delegate, so the resolver
                // reaches the AT handler only when it needs it.
                ipAddressResolver = new AtBasedIPAddressResolver(atSupervisor.UseAtHandler<QualcommAtHandler>);
            }
            // Registers one creator that returns an array of two executers, iperf2 first and
            // iperf3 second, both sharing one resolver instance.
            dataFactory.OverrideExecuters(
                                                      typeof(INetworkBandwidthExecutor),
                                                      (identity, mediator, dataChannelDescriptor) =>
                                                          {
                                                              return new NetworkBandwidthExecutor[]
                                                                     {
                                                                         NetworkBandwidthExecutorFactory.CreateIperf2Executor(
                                                                             dataChannelDescriptor,
                                                                             mediator,
                                                                             ipAddressResolver),
                                                                         NetworkBandwidthExecutorFactory.
                                                                             CreateIperf3Executor(
                                                                                 dataChannelDescriptor,
                                                                                 mediator,
                                                                                 ipAddressResolver),
                                                                     };
                                                          });
        }
        /// <summary>
        /// Same two-executer array as the Qualcomm variant; only the resolver type differs.
        /// </summary>
        private static void ApplyNetworkBandwidthExecuterSierraWireless(DataFactory dataFactory, QualcommAtSupervisor qualcommAtSupervisor, Identity deviceIdentity)
        {
            IIPAddressResolver ipAddressResolver = null;
            if (qualcommAtSupervisor != null)
            {
                // Unlike the Qualcomm variant, this resolver is also given the device identity.
                ipAddressResolver = new SierraWirelessAtIpAddressResolverExecuter(qualcommAtSupervisor, deviceIdentity);
            }
            dataFactory.OverrideExecuters(
                                                      typeof(INetworkBandwidthExecutor),
                                                      (identity, mediator, dataChannelDescriptor) =>
                                                          {
                                                              return new NetworkBandwidthExecutor[]
                                                                     {
                                                                         NetworkBandwidthExecutorFactory
                                                                             .CreateIperf2Executor(
                                                                                 dataChannelDescriptor, mediator,
                                                                                 ipAddressResolver),
                                                                         NetworkBandwidthExecutorFactory
                                                                             .CreateIperf3Executor(
                                                                                 dataChannelDescriptor, mediator,
                                                                                 ipAddressResolver),
                                                                     };
                                                          });
        }
        /// <summary>
        /// Shim that gives the Sierra Wireless bandwidth setup the ApplierAtIpAddressResolver
        /// signature used by the table.
        /// </summary>
        private static void SierraWirelessAtIpAddressResolverExecuter(DataFactory dataFactory, QualcommAtSupervisor atHandler, Identity identity)
        {
            ApplyNetworkBandwidthExecuterSierraWireless(dataFactory, atHandler, identity);
        }
        /// <summary>
        /// Shim that gives the Qualcomm bandwidth setup the table signature; also called directly
        /// as the default.
        /// </summary>
        private static void QualcommAtIpAddressResolverExecuter(DataFactory dataFactory, QualcommAtSupervisor atHandler, Identity identity)
        {
            ApplyNetworkBandwidthExecutorQualcomm(dataFactory, atHandler, identity);
        }
#pragma warning restore 1591
        /// <summary>
        /// Signature for the plain table.
        /// </summary>
        private delegate void Applier(DataFactory dataFactory);
        /// <summary>
        /// Signature for the AT table.
        /// </summary>
        private delegate void ApplierAT(DataFactory dataFactory, QualcommAtSupervisor atSupervisor);
        /// <summary>
        /// Signature for the API table.
        /// </summary>
        private delegate void ApplierApi(DataFactory dataFactory, IApiWrapper apiWrapper);
        /// <summary>
        /// Signature for the bandwidth table.
        /// </summary>
        private delegate void ApplierAtIpAddressResolver(DataFactory dataFactory, QualcommAtSupervisor qualcommAtSupervisor, Identity identity);
        /// <summary>
        /// Runs the constructor, and so the OS checks and table filling, once per application
        /// domain before Instance is first read.
        /// </summary>
        static DataFactoryOverrides()
        {
            m_instance = new DataFactoryOverrides();
        }
    }
}
