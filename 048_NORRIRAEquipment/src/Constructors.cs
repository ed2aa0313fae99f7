using System;
using System.Globalization;
using System.Resources;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

// Written: constructors the part's classes are made with (their callers and subclasses call them) and that stood nowhere.
namespace NORRIRA.Equipment.MIVOTO
{
    abstract partial class MIVOTOChannel
    {
        protected MIVOTOChannel(EquipmentChannelDescriptor descriptor, PersistentSettingsBase settings)
            : base(descriptor, settings)
        {
        }
    }
}

namespace NORRIRA.Equipment.MIVOTO.InteractiveDebug
{
    abstract partial class InteractiveDebugChannelBase
    {
        protected InteractiveDebugChannelBase(EquipmentChannelDescriptor descriptor, PersistentSettingsBase settings)
            : base(descriptor, settings)
        {
        }
    }
}

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    public partial class TvpModeReportsGsmProbeLlcBitrateItem
    {
        public TvpModeReportsGsmProbeLlcBitrateItem(bool enabled)
            : base(enabled, TvpProbeId.GsmLlcBitrateReport)
        {
        }
    }
}

namespace NORRIRA.Equipment.MIVOTO.Settings
{
    public partial class GeneralCommonControlSettings
    {
        // Written from its caller (OnCreateSet), as ProbeControlSettings is made for a set's identity.
        public GeneralCommonControlSettings(System.Guid identity)
            : base(identity)
        {
        }
    }

    public partial class RssiScanSettings
    {
        // Written from its caller (OnCreateScanSet): the settings of a scan set's identity.
        public RssiScanSettings(System.Guid identity)
            : base(identity)
        {
        }
    }
}

namespace NORRIRA.Equipment.EMP.TVP.CommonControl
{
    public partial class CommonControlCollectionPropertyDescriptor
    {
        // Written from its callers (the common control collection describes each of its settings by its index, with the
        // texts of a resource class and the setting's property attributes).
        public CommonControlCollectionPropertyDescriptor(CommonControlSettingsBaseCollection collection, int index, Type resourceSource, Attribute[] attributes)
            : base("CommonControl" + index.ToString(CultureInfo.InvariantCulture), attributes)
        {
            m_collection = collection;
            m_index = index;
            m_resourceManager = resourceSource == null ? null : new ResourceManager(resourceSource);
            m_currentCulture = CultureInfo.CurrentUICulture;
        }
    }
}
