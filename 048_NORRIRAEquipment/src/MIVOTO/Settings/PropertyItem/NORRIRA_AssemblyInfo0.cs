/*
 * Declares the assembly's identity and version attributes, then a flat set of settings item
 * classes. Each class is a serializable subclass of TvpProbePropertyItem that binds exactly one
 * TvpProbeId member, and both of its constructors pass that same member. No class adds fields,
 * properties or methods; each class works only by choosing a base constructor overload and the
 * literal arguments it passes. Every class carries a type converter attribute whose generic
 * argument is the class itself, so component-model lookups on that type resolve to a converter
 * closed over it. Parameterless constructors either chain to this(false) or call the one-argument
 * base overload, and bool constructors call the two-, three- or five-argument overload.
 */
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
[assembly: AssemblyFileVersion("4.3.0.0")]
[assembly: AssemblyCompany("Ascom")]
[assembly: AssemblyDescription("Equipment assembly(Framework 4.0)")]
[assembly: AssemblyProduct("NORRIRA Investigation")]
[assembly: AssemblyTitle("NORRIRA.Equipment.MIVOTO")]
[assembly: AssemblyCopyright("Copyright © ASCOM 2016")]
[assembly: AssemblyTrademark("Ascom")]
[assembly: InternalsVisibleTo("NORRIRA.MainTest")]
[assembly: AssemblyVersion("4.3.0.0")]
#pragma warning disable 1591

namespace NORRIRA.Equipment.MIVOTO.Settings.PropertyItem
{
    /// <summary>
    /// Serializable lets the runtime serializers persist instances, and the converter's generic
    /// argument names this same class. Every class below repeats that pairing, so a class copied
    /// from this one must have its own name put in both the declaration and the attribute, or its
    /// converter stays bound to the type it was copied from.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsDtpMtsiSessionOnMTMediaUpdatedItem>))]
    public class TvpModeReportsDtpMtsiSessionOnMTMediaUpdatedItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        /// <summary>
        /// Chains to the bool constructor with false instead of calling the base directly. That way
        /// both paths pass the same probe id and the same three trailing flags, and only the
        /// enabled value differs.
        /// </summary>
        public TvpModeReportsDtpMtsiSessionOnMTMediaUpdatedItem()
        : this(false)
        {
        }
        /// <summary>
        /// Uses the five-argument base overload: enabled, the probe id, then false, false, true.
        /// All fourteen classes from here through the SIP session event item pass this same flag
        /// triple, while the LTE classes further down use shorter overloads.
        /// </summary>
        public TvpModeReportsDtpMtsiSessionOnMTMediaUpdatedItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.MtsiMTMediaUpdated, false, false, true)
        {
        }
    }
    /// <summary>
    /// Same shape as the media-updated item above; only the class and the probe id change, here to
    /// MmProtSipSessionState.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsDtpMmProtocolSipSessionStateItem>))]
    public class TvpModeReportsDtpMmProtocolSipSessionStateItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        /// <summary>
        /// Traced: new TvpModeReportsDtpMmProtocolSipSessionStateItem() reaches base(false,
        /// MmProtSipSessionState, false, false, true) after one hop through the bool constructor.
        /// </summary>
        public TvpModeReportsDtpMmProtocolSipSessionStateItem()
        : this(false)
        {
        }
        /// <summary>
        /// The three trailing flags are positional. Reordering them or switching to another base
        /// overload changes what every instance of this item hands to TvpProbePropertyItem,
        /// including those built through the parameterless constructor.
        /// </summary>
        public TvpModeReportsDtpMmProtocolSipSessionStateItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.MmProtSipSessionState, false, false, true)
        {
        }
    }
    /// <summary>
    /// Binds the MtrScanReport probe id. The enum member names do not repeat the class name's
    /// DtpMtr wording, so searching by class name will not find the id.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsDtpMtrScanReportItem>))]
    public class TvpModeReportsDtpMtrScanReportItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        public TvpModeReportsDtpMtrScanReportItem()
        : this(false)
        {
        }
        /// <summary>
        /// Same five-argument call as the other Dtp items, so enabling this item and the MtrState
        /// item below differ only in the probe id.
        /// </summary>
        public TvpModeReportsDtpMtrScanReportItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.MtrScanReport, false, false, true)
        {
        }
    }
    /// <summary>
    /// Binds MtrState and follows the same constructor pair as the scan report item.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsDtpMtrStateItem>))]
    public class TvpModeReportsDtpMtrStateItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        public TvpModeReportsDtpMtrStateItem()
        : this(false)
        {
        }
        /// <summary>
        /// Passes enabled straight through. For example, new TvpModeReportsDtpMtrStateItem(true)
        /// becomes base(true, MtrState, false, false, true).
        /// </summary>
        public TvpModeReportsDtpMtrStateItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.MtrState, false, false, true)
        {
        }
    }
    /// <summary>
    /// The class spells MmProtocol in full, but the enum member it binds is the shortened
    /// MmProtSdpInformation.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsDtpMmProtocolSdpInformationItem>))]
    public class TvpModeReportsDtpMmProtocolSdpInformationItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        public TvpModeReportsDtpMmProtocolSdpInformationItem()
        : this(false)
        {
        }
        /// <summary>
        /// Uses the shared false, false, true triple. A flag that should differ for this probe
        /// alone has to be changed here, not in a common place.
        /// </summary>
        public TvpModeReportsDtpMmProtocolSdpInformationItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.MmProtSdpInformation, false, false, true)
        {
        }
    }
    /// <summary>
    /// Binds MmProtStreamingAndMtvEvent. Its sibling state item below uses the parallel
    /// MmProtStreamingAndMtvState member.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsDtpMmProtocolStreamingAndMtvEventItem>))]
    public class TvpModeReportsDtpMmProtocolStreamingAndMtvEventItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        public TvpModeReportsDtpMmProtocolStreamingAndMtvEventItem()
        : this(false)
        {
        }
        /// <summary>
        /// A mix-up between the Event and State members would go unnoticed by the compiler, since
        /// both are values of the same enum.
        /// </summary>
        public TvpModeReportsDtpMmProtocolStreamingAndMtvEventItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.MmProtStreamingAndMtvEvent, false, false, true)
        {
        }
    }
    /// <summary>
    /// Binds MmProtStreamingAndMtvState with the same constructor pair as the event item above.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsDtpMmProtocolStreamingAndMtvStateItem>))]
    public class TvpModeReportsDtpMmProtocolStreamingAndMtvStateItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        public TvpModeReportsDtpMmProtocolStreamingAndMtvStateItem()
        : this(false)
        {
        }
        public TvpModeReportsDtpMmProtocolStreamingAndMtvStateItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.MmProtStreamingAndMtvState, false, false, true)
        {
        }
    }
    /// <summary>
    /// Binds MtrEvent, the event counterpart to the MtrState item further up.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsDtpMtrEventItem>))]
    public class TvpModeReportsDtpMtrEventItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        public TvpModeReportsDtpMtrEventItem()
        : this(false)
        {
        }
        /// <summary>
        /// Same five-argument call; new TvpModeReportsDtpMtrEventItem(false) and new
        /// TvpModeReportsDtpMtrEventItem() produce identical base arguments.
        /// </summary>
        public TvpModeReportsDtpMtrEventItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.MtrEvent, false, false, true)
        {
        }
    }
    /// <summary>
    /// Unlike the other MmProtocol classes, this one binds an enum member that keeps the full
    /// spelling, MmProtocolStreamingRtspMessage.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsDtpMmProtocolStreamingRtspMessageItem>))]
    public class TvpModeReportsDtpMmProtocolStreamingRtspMessageItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        public TvpModeReportsDtpMmProtocolStreamingRtspMessageItem()
        : this(false)
        {
        }
        /// <summary>
        /// The probe id name is inconsistent with the MmProt members above, so copying one of those
        /// calls and editing only the suffix would not compile here.
        /// </summary>
        public TvpModeReportsDtpMmProtocolStreamingRtspMessageItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.MmProtocolStreamingRtspMessage, false, false, true)
        {
        }
    }
    /// <summary>
    /// Binds MtvEsgEvent. The following two classes bind the related MtvEsgElementsStatus and
    /// MtvBootstrappingAndEsgStatus members.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsDtpMtvEsgEventItem>))]
    public class TvpModeReportsDtpMtvEsgEventItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        public TvpModeReportsDtpMtvEsgEventItem()
        : this(false)
        {
        }
        public TvpModeReportsDtpMtvEsgEventItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.MtvEsgEvent, false, false, true)
        {
        }
    }
    /// <summary>
    /// Binds MtvEsgElementsStatus with the standard Dtp constructor pair.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsDtpMtvEsgElementsStatusItem>))]
    public class TvpModeReportsDtpMtvEsgElementsStatusItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        public TvpModeReportsDtpMtvEsgElementsStatusItem()
        : this(false)
        {
        }
        public TvpModeReportsDtpMtvEsgElementsStatusItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.MtvEsgElementsStatus, false, false, true)
        {
        }
    }
    /// <summary>
    /// Binds MtvBootstrappingAndEsgStatus. The constructors chain exactly as in the other Dtp
    /// items.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsDtpMtvBootstrappingAndEsgStatusItem>))]
    public class TvpModeReportsDtpMtvBootstrappingAndEsgStatusItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        public TvpModeReportsDtpMtvBootstrappingAndEsgStatusItem()
        : this(false)
        {
        }
        public TvpModeReportsDtpMtvBootstrappingAndEsgStatusItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.MtvBootstrappingAndEsgStatus, false, false, true)
        {
        }
    }
    /// <summary>
    /// Binds RtpInformation. The enum member name carries no MmProt or Mtv prefix even though the
    /// class sits among the Dtp items.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsDtpRtpInformationItem>))]
    public class TvpModeReportsDtpRtpInformationItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        public TvpModeReportsDtpRtpInformationItem()
        : this(false)
        {
        }
        public TvpModeReportsDtpRtpInformationItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.RtpInformation, false, false, true)
        {
        }
    }
    /// <summary>
    /// Last of the fourteen classes using the five-argument overload; everything below binds an Lte
    /// probe id.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsDtpMmProtocolSipSessionEventItem>))]
    public class TvpModeReportsDtpMmProtocolSipSessionEventItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        public TvpModeReportsDtpMmProtocolSipSessionEventItem()
        : this(false)
        {
        }
        /// <summary>
        /// Binds MmProtSipSessionEvent, the event counterpart to the SIP session state item near
        /// the top.
        /// </summary>
        public TvpModeReportsDtpMmProtocolSipSessionEventItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.MmProtSipSessionEvent, false, false, true)
        {
        }
    }
    /// <summary>
    /// The only class here with a single constructor and no bool overload, so callers of this type
    /// cannot choose the starting enabled value through a constructor argument.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeMacTrChBitrateItem>))]
    public class TvpModeReportsLteProbeMacTrChBitrateItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        /// <summary>
        /// Calls the one-argument base overload directly rather than chaining to this(false), so
        /// the initial enabled state comes from whatever that overload sets.
        /// </summary>
        public TvpModeReportsLteProbeMacTrChBitrateItem()
        : base(NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LteMacTrChBitrate)
        {
        }
    }
    /// <summary>
    /// First of the LTE items whose bool constructor adds a trailing true. RrcState,
    /// PdcpConfiguration, PdcpUlConfiguration, RlcConfiguration and RlcState follow the same
    /// pattern.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeMacChannelDescriptionItem>))]
    public class TvpModeReportsLteProbeMacChannelDescriptionItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        /// <summary>
        /// Goes to the one-argument overload, which is not the same call as the three-argument path
        /// below. So new TvpModeReportsLteProbeMacChannelDescriptionItem() and the same constructor
        /// given false need not produce equal objects.
        /// </summary>
        public TvpModeReportsLteProbeMacChannelDescriptionItem()
        : base(NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LteMacChannelDescription)
        {
        }
        /// <summary>
        /// Three-argument overload: enabled, LteMacChannelDescription, true. The trailing true is
        /// passed only on this path; the parameterless path never passes it.
        /// </summary>
        public TvpModeReportsLteProbeMacChannelDescriptionItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LteMacChannelDescription, true)
        {
        }
    }
    /// <summary>
    /// Uses the plain pair of one-argument and two-argument base calls, with no trailing flag on
    /// either path.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeMacRachInformationItem>))]
    public class TvpModeReportsLteProbeMacRachInformationItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        /// <summary>
        /// Parameterless path: base(LteMacRachInformation), with the enabled value left to the base
        /// overload.
        /// </summary>
        public TvpModeReportsLteProbeMacRachInformationItem()
        : base(NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LteMacRachInformation)
        {
        }
        /// <summary>
        /// Two-argument overload: only enabled and the probe id, with no extra flag.
        /// </summary>
        public TvpModeReportsLteProbeMacRachInformationItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LteMacRachInformation)
        {
        }
    }
    /// <summary>
    /// Same plain pair as the RACH item, bound to LteMacStateDownlink.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeMacStateDownlinkItem>))]
    public class TvpModeReportsLteProbeMacStateDownlinkItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        public TvpModeReportsLteProbeMacStateDownlinkItem()
        : base(NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LteMacStateDownlink)
        {
        }
        /// <summary>
        /// For example, new TvpModeReportsLteProbeMacStateDownlinkItem(true) becomes base(true,
        /// LteMacStateDownlink).
        /// </summary>
        public TvpModeReportsLteProbeMacStateDownlinkItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LteMacStateDownlink)
        {
        }
    }
    /// <summary>
    /// Differs from its downlink sibling above: its parameterless constructor chains to
    /// this(false), so both paths reach the same two-argument overload with LteMacStateUplink.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeMacStateUplinkItem>))]
    public class TvpModeReportsLteProbeMacStateUplinkItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        // Written: the TypeConverter (BoolToEnumPropertyItemConverter) builds the item without arguments.
        public TvpModeReportsLteProbeMacStateUplinkItem()
            : this(false)
        {
        }

        /// <summary>
        /// The bool constructor picks the starting state;
        /// the parameterless one (for the type converter) starts disabled.
        /// </summary>
        public TvpModeReportsLteProbeMacStateUplinkItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LteMacStateUplink)
        {
        }
    }
    /// <summary>
    /// Binds LtePdcpChannelBitrate with the one-argument and two-argument base calls.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbePdcpChannelBitrateItem>))]
    public class TvpModeReportsLteProbePdcpChannelBitrateItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        /// <summary>
        /// The parameterless constructor does not pass false explicitly, so its starting state is
        /// set by the base, unlike the items that chain through this(false).
        /// </summary>
        public TvpModeReportsLteProbePdcpChannelBitrateItem()
        : base(NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LtePdcpChannelBitrate)
        {
        }
        public TvpModeReportsLteProbePdcpChannelBitrateItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LtePdcpChannelBitrate)
        {
        }
    }
    /// <summary>
    /// Binds LteRrcEvent. It uses the plain pair, while its state counterpart below adds the
    /// trailing true.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRrcEventItem>))]
    public class TvpModeReportsLteProbeRrcEventItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        public TvpModeReportsLteProbeRrcEventItem()
        : base(NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LteRrcEvent)
        {
        }
        /// <summary>
        /// Two-argument overload; the same probe id is repeated in both constructors and must be
        /// kept in step by hand.
        /// </summary>
        public TvpModeReportsLteProbeRrcEventItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LteRrcEvent)
        {
        }
    }
    /// <summary>
    /// Binds LteRrcState. Its bool constructor uses the three-argument overload, unlike the RRC
    /// event item just above.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRrcStateItem>))]
    public class TvpModeReportsLteProbeRrcStateItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        public TvpModeReportsLteProbeRrcStateItem()
        : base(NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LteRrcState)
        {
        }
        /// <summary>
        /// Passes true as the third argument. For example, new
        /// TvpModeReportsLteProbeRrcStateItem(false) becomes base(false, LteRrcState, true).
        /// </summary>
        public TvpModeReportsLteProbeRrcStateItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LteRrcState, true)
        {
        }
    }
    /// <summary>
    /// Binds LtePdcpConfiguration. Its uplink counterpart below follows the same trailing-true
    /// pattern.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbePdcpConfigurationItem>))]
    public class TvpModeReportsLteProbePdcpConfigurationItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        public TvpModeReportsLteProbePdcpConfigurationItem()
        : base(NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LtePdcpConfiguration)
        {
        }
        /// <summary>
        /// Three-argument overload with true, matching the uplink configuration item.
        /// </summary>
        public TvpModeReportsLteProbePdcpConfigurationItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LtePdcpConfiguration, true)
        {
        }
    }
    /// <summary>
    /// Binds LtePdcpUlConfiguration with the same two constructor paths as the PDCP configuration
    /// item.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbePdcpUlConfigurationItem>))]
    public class TvpModeReportsLteProbePdcpUlConfigurationItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        public TvpModeReportsLteProbePdcpUlConfigurationItem()
        : base(NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LtePdcpUlConfiguration)
        {
        }
        /// <summary>
        /// The trailing true is passed here but not on the parameterless path above it.
        /// </summary>
        public TvpModeReportsLteProbePdcpUlConfigurationItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LtePdcpUlConfiguration, true)
        {
        }
    }
    /// <summary>
    /// Binds LteRlcChannelBitrate with the plain one-argument and two-argument calls.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRlcChannelBitrateItem>))]
    public class TvpModeReportsLteProbeRlcChannelBitrateItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        public TvpModeReportsLteProbeRlcChannelBitrateItem()
        : base(NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LteRlcChannelBitrate)
        {
        }
        public TvpModeReportsLteProbeRlcChannelBitrateItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LteRlcChannelBitrate)
        {
        }
    }
    /// <summary>
    /// Binds LteRrcCellInformation with no trailing flag on either path.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRrcCellInformationItem>))]
    public class TvpModeReportsLteProbeRrcCellInformationItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        public TvpModeReportsLteProbeRrcCellInformationItem()
        : base(NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LteRrcCellInformation)
        {
        }
        public TvpModeReportsLteProbeRrcCellInformationItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LteRrcCellInformation)
        {
        }
    }
    /// <summary>
    /// Binds LteRrcMeasurementControl. The measurement results item below uses the same constructor
    /// shape.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRrcMeasurementControlItem>))]
    public class TvpModeReportsLteProbeRrcMeasurementControlItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        public TvpModeReportsLteProbeRrcMeasurementControlItem()
        : base(NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LteRrcMeasurementControl)
        {
        }
        public TvpModeReportsLteProbeRrcMeasurementControlItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LteRrcMeasurementControl)
        {
        }
    }
    /// <summary>
    /// Binds LteRrcMeasurementResults with the plain constructor pair.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRrcMeasurementResultsItem>))]
    public class TvpModeReportsLteProbeRrcMeasurementResultsItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        public TvpModeReportsLteProbeRrcMeasurementResultsItem()
        : base(NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LteRrcMeasurementResults)
        {
        }
        public TvpModeReportsLteProbeRrcMeasurementResultsItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LteRrcMeasurementResults)
        {
        }
    }
    /// <summary>
    /// Binds LteRlcConfiguration. Like the other configuration and state items here, its bool path
    /// passes the trailing true.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRlcConfigurationItem>))]
    public class TvpModeReportsLteProbeRlcConfigurationItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        public TvpModeReportsLteProbeRlcConfigurationItem()
        : base(NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LteRlcConfiguration)
        {
        }
        /// <summary>
        /// Three-argument overload: enabled, LteRlcConfiguration, true.
        /// </summary>
        public TvpModeReportsLteProbeRlcConfigurationItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LteRlcConfiguration, true)
        {
        }
    }
    /// <summary>
    /// Binds LteRlcEvent with the plain pair, while the RLC state item further down adds the
    /// trailing true.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRlcEventItem>))]
    public class TvpModeReportsLteProbeRlcEventItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        public TvpModeReportsLteProbeRlcEventItem()
        : base(NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LteRlcEvent)
        {
        }
        public TvpModeReportsLteProbeRlcEventItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LteRlcEvent)
        {
        }
    }
    /// <summary>
    /// Binds LteRlcStateDownlink. Unlike the general RLC state item below, its bool constructor
    /// passes no trailing flag.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRlcStateDownlinkItem>))]
    public class TvpModeReportsLteProbeRlcStateDownlinkItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        public TvpModeReportsLteProbeRlcStateDownlinkItem()
        : base(NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LteRlcStateDownlink)
        {
        }
        public TvpModeReportsLteProbeRlcStateDownlinkItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LteRlcStateDownlink)
        {
        }
    }
    /// <summary>
    /// Binds LteRlcState. Its bool constructor uses the three-argument overload, which differs from
    /// the downlink item just above.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRlcStateItem>))]
    public class TvpModeReportsLteProbeRlcStateItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        public TvpModeReportsLteProbeRlcStateItem()
        : base(NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LteRlcState)
        {
        }
        /// <summary>
        /// Traced: new TvpModeReportsLteProbeRlcStateItem(true) becomes base(true, LteRlcState,
        /// true), while the parameterless form becomes base(LteRlcState).
        /// </summary>
        public TvpModeReportsLteProbeRlcStateItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LteRlcState, true)
        {
        }
    }
    /// <summary>
    /// Same shape as the uplink MAC state item: the parameterless path goes through this(false),
    /// and both paths reach base(enabled, LteRrcDecodedMibMessage).
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemConverter<NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRrcDecodedMibMessageItem>))]
    public class TvpModeReportsLteProbeRrcDecodedMibMessageItem : NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem
    {
        // Written: the TypeConverter (BoolToEnumPropertyItemConverter) builds the item without arguments.
        public TvpModeReportsLteProbeRrcDecodedMibMessageItem()
            : this(false)
        {
        }

        /// <summary>
        /// The bool constructor picks the starting state;
        /// the parameterless one (for the type converter) starts disabled.
        /// </summary>
        public TvpModeReportsLteProbeRrcDecodedMibMessageItem(bool enabled)
        : base(enabled, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.LteRrcDecodedMibMessage)
        {
        }
    }
}
