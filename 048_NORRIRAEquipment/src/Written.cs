using System.Globalization;

// Written: names the part's files use and that stood nowhere (see each comment).

namespace forDevelopment
{
    /// <summary>
    /// The channel types the EMP detector creates channel descriptors for (the detector compares the device
    /// information's channel type with them). Guesses: the TVP message service is the "Tvp" channel and the AT test channel
    /// the "AT" channel, as the Dual-STE detector names them; the print machine's UDP and TCP data channels by their names.
    /// </summary>
    internal static class Deviations
    {
        internal static class Channel
        {
            internal const string MessageService = "Tvp";
            internal const string TestChannelAT = "AT";
            internal const string PrintMachineDescriptor = "PrintMachine";
            internal const string PrintMachineDescriptorTCP = "PrintMachineTCP";
        }
    }
}

namespace NORRIRA.Equipment.EMP
{
    /// <summary>
    /// Reader of the hidden strings the Dual-STE equipment traces by number; it decodes nothing and gives the number as
    /// it stands.
    /// </summary>
    public static class StringExtensions
    {
        public static string TelLoc(int key)
        {
            return key.ToString(CultureInfo.InvariantCulture);
        }
    }


    /// <summary>
    /// The service provider type the EMP print server channel is provided as, named as the MIVOTO print server channels
    /// name theirs (NORRIRA.Services.AccPrintServerServiceProvider).
    /// </summary>
    internal static class EquipmentConstants
    {
        internal const string PrintServerServiceProviderType = @"NORRIRA.Services.PrintServerServiceProvider";
    }
}

namespace NORRIRA.Equipment.MIVOTO.Products
{
    // The prototype products the product table and the AT handler name, as CalvalinPrototype is written.
    class SonyCalvalinPrototype : Prototype
    {
        public SonyCalvalinPrototype()
        {
        }
    }

    class EricssonPrototype : Prototype
    {
        public EricssonPrototype()
        {
        }
    }
}

namespace NORRIRA.Equipment.MIVOTO.TVP.Enums
{
    // Written from its caller (the licence key 1 request asks for the first group; guess: numbered from 0).
    internal enum GroupIdMode : byte
    {
        First = 0
    }
}

namespace NORRIRA.Equipment.EMP
{
    /// <summary>
    /// Written from its callers (the equipment creates it as its monitor; the TVP channel sets the call state it learns
    /// from the phone).
    /// </summary>
    public class EmpEquipmentMonitor : NORRIRA.Equipment.Framework.EquipmentMonitor
    {
        public EmpEquipmentMonitor(NORRIRA.Domain.ServiceModel.IServiceProvider serviceProvider)
            : base(serviceProvider)
        {
        }

        public void SetCcState(NORRIRA.Equipment.Framework.CallState callState)
        {
            CcState = callState;
        }
    }
}

namespace NORRIRA.Equipment.EMP.TVP.Services
{
    // Written from its callers (the dial and hang-up executers' labels; the hang-up executer shows the same text).
    internal static class TEXT
    {
        internal const string Dialing = "Dialing";
    }
}

namespace NORRIRA.Equipment.EMP
{
    // Written from its callers (the FDL channel lists, enables and sets the port of the PHY channel trace by these
    // test functions of the FDL control callback); the numbers are guesses.
    internal enum TestFunction : byte
    {
        ListPhyChannelTrace = 0,
        EnablePhyChannelTrace = 1,
        SetPhyChannelTracePort = 2
    }
}

namespace NORRIRA.Equipment.EMP
{
    /// <summary>
    /// Written from its caller (the F3607 NDIS connect executor checks its argument with it): argument guards.
    /// </summary>
    internal static class Fail
    {
        internal static void IfArgumentNull(object argument, string name)
        {
            if (argument == null)
            {
                throw new System.ArgumentNullException(name);
            }
        }
    }
}

namespace NORRIRA.Equipment.MIVOTO
{
    // Written from its caller (the channel traces this when its data provider cannot be made).
    internal static class EMATraceMessage
    {
        internal const string MIVOTOChannelDataProviderCreationFailed = "The channel's DebugMux data provider could not be created.";
    }
}

namespace NORRIRA.Equipment.MIVOTO.Settings
{
    /// <summary>
    /// Written from its caller (the layer 1 report settings key their child settings by it): the key a probe settings
    /// type is kept under, its full name, as the EMP settings key theirs (typeof(...).FullName).
    /// </summary>
    internal static class ProbePropertyItem
    {
        internal static CategoryKey GetCategoryReadOnlyAttribute(System.Type settingsType)
        {
            return new CategoryKey(settingsType.FullName);
        }

        internal sealed class CategoryKey
        {
            internal CategoryKey(string value)
            {
                Value = value;
            }

            internal string Value { get; private set; }
        }
    }
}

namespace NORRIRA.Equipment.EMP.TVP.CommonControl
{
    // Written from its caller (the common control collection throws this for the datacom block it has no settings for).
    internal static class Parser
    {
        internal const string Name_ToString_Datacom = "Datacom";
    }
}

namespace NORRIRA.Equipment.MIVOTO.InteractiveDebug
{
    /// <summary>
    /// Written from its caller (the equipment makes an interactive debug channel of it), as the other interactive debug
    /// descriptors are: the platform channel of the TVP interactive debug reports.
    /// </summary>
    [System.Serializable]
    public class InteractiveDebugDescriptor : NORRIRA.Equipment.Framework.EquipmentChannelDescriptor
    {
        public InteractiveDebugDescriptor()
            : base(NORRIRA.DataModel.ChannelCategory.Platform, NORRIRA.IdentityRepository.ProducerIdentity.TvpWcdmaIdbgReport)
        {
        }
    }
}

namespace NORRIRA.Equipment.MIVOTO.TvpAT
{
    using NORRIRA.Configuration;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.MIVOTO.DebugMux;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.ServiceModel.SettingsModel;

    /// <summary>
    /// Written from its callers (the detectors add it for the phone's TVP port, the equipment makes a TvpATChannel of it):
    /// the AT channel the phone carries over its TVP connection (the TVP AT reports).
    /// </summary>
    [System.Serializable]
    public class TvpATDescriptor : EquipmentChannelDescriptor
    {
        public TvpATDescriptor()
            : base(ChannelCategory.AT, ProducerIdentity.TvpWcdmaTvpATReport)
        {
        }
    }

    /// <summary>
    /// Written from its caller (the equipment makes it for a TvpATDescriptor), as the print server channels are: it
    /// connects the phone's multiplexed channel of its provider type and hands what the phone sends on as frames.
    /// Guesses: the service provider type's name, as the print servers name theirs, and a stream of AT text.
    /// </summary>
    internal class TvpATChannel : MIVOTOChannel
    {
        public TvpATChannel(EquipmentChannelDescriptor descriptor, PersistentSettingsBase settings)
            : base(descriptor, settings)
        {
        }

        protected override double ActivationSupervisorTimeout
        {
            get { return 1000d; }
        }

        protected override DataPacketMode PacketMode
        {
            get { return DataPacketMode.Stream; }
        }

        internal override string ServiceProviderType
        {
            get { return @"NORRIRA.Services.TvpATServiceProvider"; }
        }

        protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            bool isConnected = DataProviderConnect(context);
            if (isConnected && ChannelState == ChannelState.Starting)
            {
                ChannelState = ChannelState.Readying;
            }
            else if (!isConnected)
            {
                ChannelState = ChannelState.Inactive;
            }
        }

        protected override void OnDataAvailable(byte[] bytes)
        {
            Write(new DataFrame(bytes, bytes.Length));
        }
    }
}

namespace NORRIRA.Equipment.MIVOTO
{
    /// <summary>
    /// Written from its caller (the MIVOTO detector creates descriptors by channel type): the NDIS data channel's type,
    /// as the Dual-STE detector names it.
    /// </summary>
    internal static class NdisDescriptor
    {
        internal const string ChannelType = "NdisData";
    }
}

namespace NORRIRA.Equipment.EMP
{
    /// <summary>
    /// Written: the licence name the P990-based products fall back to when the phone names none (it stood nowhere). It
    /// matches none of the licences UeLicenseManager.UpdateLicenseInfo grants a feature for, so the fallback grants
    /// nothing; the licence check stays in force.
    /// </summary>
    internal static class EmpProductName
    {
        internal const string P990 = "P990";
    }
}
