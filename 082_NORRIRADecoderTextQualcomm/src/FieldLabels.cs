// Written: the field labels of the formatters that describe each field by an IeField (LocalizedStrings, IeField, IeDataType),
// which stood nowhere, and the FormatData calls they make with one. A label is the field name its member names (the part
// after the information element's name); a unit is not known and stays empty. Guess: the original texts are not known.
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>The name and unit of a field.</summary>
    internal sealed class IeLabel
    {
        internal IeLabel(string ieName, string ieUnit) { IeName = ieName; IeUnit = ieUnit; }
        internal string IeName { get; private set; }
        internal string IeUnit { get; private set; }
    }

    internal static class LocalizedStrings
    {
        internal const string IeAllTaskInPnPacket_MessageStreamName = "MessageStreamName";
        internal const string IeCqiStatisticsContentsVersion1_MessageStreamName = "MessageStreamName";
        internal const string IeCqiStatisticsContentsVersion2_MessageStreamName = "MessageStreamName";
        internal const string IeDlRlcAm_LogicChannel_MessageStreamName = "LogicChannel_MessageStreamName";
        internal const string IeFinishedTaskAndSc_MessageStreamName = "MessageStreamName";
        internal const string IeQ_HsdpaConfig_MimoV2_MessageStreamName = "HsdpaConfig_MimoV2_MessageStreamName";
        internal const string IeTransportChannel_Ul_MessageStreamName = "Ul_MessageStreamName";
        internal const string IeTransportChannel_Ul_UlChanType_UnitDecoded_0 = "Ul_UlChanType_UnitDecoded_0";
        internal const string IeTransportChannel_Ul_UlChanType_UnitDecoded_1 = "Ul_UlChanType_UnitDecoded_1";
        internal const string IeUlChannelMapping_TransportChannel_MessageStreamName = "TransportChannel_MessageStreamName";
        internal const string IeUlChannelMapping_TransportChannel_TrUlChanType_UnitDecoded_0 = "TransportChannel_TrUlChanType_UnitDecoded_0";
        internal const string IeUlChannelMapping_TransportChannel_TrUlChanType_UnitDecoded_1 = "TransportChannel_TrUlChanType_UnitDecoded_1";
        internal const string Ie_UnsupportedValue = "Ie_UnsupportedValue";
        internal static readonly IeLabel IeAllTaskInPnPacket_NumTaskSpec = new IeLabel("NumTaskSpec", string.Empty);
        internal static readonly IeLabel IeAllTaskInPnPacket_PN_POS_LSB = new IeLabel("PN_POS_LSB", string.Empty);
        internal static readonly IeLabel IeCqiStatisticsContentsVersion1_NumSubFrames = new IeLabel("NumSubFrames", string.Empty);
        internal static readonly IeLabel IeCqiStatisticsContentsVersion1_OptionalPrimaryCqiSubFrames = new IeLabel("OptionalPrimaryCqiSubFrames", string.Empty);
        internal static readonly IeLabel IeCqiStatisticsContentsVersion1_OptionalSecondaryCqiSubFrames = new IeLabel("OptionalSecondaryCqiSubFrames", string.Empty);
        internal static readonly IeLabel IeCqiStatisticsContentsVersion1_PrimaryCarrierFramesPresent = new IeLabel("PrimaryCarrierFramesPresent", string.Empty);
        internal static readonly IeLabel IeCqiStatisticsContentsVersion1_SecondaryCarrierFramesPresent = new IeLabel("SecondaryCarrierFramesPresent", string.Empty);
        internal static readonly IeLabel IeCqiStatisticsContentsVersion2_CarrierInfo = new IeLabel("CarrierInfo", string.Empty);
        internal static readonly IeLabel IeCqiStatisticsContentsVersion2_CarrierInfoElement_CqiSubFrames = new IeLabel("CarrierInfoElement_CqiSubFrames", string.Empty);
        internal static readonly IeLabel IeCqiStatisticsContentsVersion2_NumCarriers = new IeLabel("NumCarriers", string.Empty);
        internal static readonly IeLabel IeCqiStatisticsContentsVersion2_NumSubFrames = new IeLabel("NumSubFrames", string.Empty);
        internal static readonly IeLabel IeDlRlcAm_LogicChannel_HighestSnPduRxd = new IeLabel("LogicChannel_HighestSnPduRxd", string.Empty);
        internal static readonly IeLabel IeDlRlcAm_LogicChannel_LogChanType = new IeLabel("LogicChannel_LogChanType", string.Empty);
        internal static readonly IeLabel IeDlRlcAm_LogicChannel_LogCtlDlRlcid = new IeLabel("LogicChannel_LogCtlDlRlcid", string.Empty);
        internal static readonly IeLabel IeDlRlcAm_LogicChannel_LogDataDlRlcId = new IeLabel("LogicChannel_LogDataDlRlcId", string.Empty);
        internal static readonly IeLabel IeDlRlcAm_LogicChannel_SnLastInseqPduRxd = new IeLabel("LogicChannel_SnLastInseqPduRxd", string.Empty);
        internal static readonly IeLabel IeDlRlcAm_LogicChannel_TotNumCtrlPduRxd = new IeLabel("LogicChannel_TotNumCtrlPduRxd", string.Empty);
        internal static readonly IeLabel IeDlRlcAm_LogicChannel_TotNumDataPduRxd = new IeLabel("LogicChannel_TotNumDataPduRxd", string.Empty);
        internal static readonly IeLabel IeDlRlcAm_LogicChannel_TotNumErrorPduRxd = new IeLabel("LogicChannel_TotNumErrorPduRxd", string.Empty);
        internal static readonly IeLabel IeDlRlcAm_LogicChannel_TotNumPduByteRxd = new IeLabel("LogicChannel_TotNumPduByteRxd", string.Empty);
        internal static readonly IeLabel IeDlRlcAm_LogicChannel_TotNumPduNak = new IeLabel("LogicChannel_TotNumPduNak", string.Empty);
        internal static readonly IeLabel IeDlRlcAm_LogicChannel_TotNumSduByteRxd = new IeLabel("LogicChannel_TotNumSduByteRxd", string.Empty);
        internal static readonly IeLabel IeFinishedTaskAndSc_PnPos0 = new IeLabel("PnPos0", string.Empty);
        internal static readonly IeLabel IeFinishedTaskAndSc_PnPos1 = new IeLabel("PnPos1", string.Empty);
        internal static readonly IeLabel IeFinishedTaskAndSc_PnPos2 = new IeLabel("PnPos2", string.Empty);
        internal static readonly IeLabel IeFinishedTaskAndSc_PnPos3 = new IeLabel("PnPos3", string.Empty);
        internal static readonly IeLabel IeFinishedTaskAndSc_ScCodeIdx = new IeLabel("ScCodeIdx", string.Empty);
        internal static readonly IeLabel IeFinishedTaskAndSc_SrchEnr0 = new IeLabel("SrchEnr0", string.Empty);
        internal static readonly IeLabel IeFinishedTaskAndSc_SrchEnr1 = new IeLabel("SrchEnr1", string.Empty);
        internal static readonly IeLabel IeFinishedTaskAndSc_SrchEnr2 = new IeLabel("SrchEnr2", string.Empty);
        internal static readonly IeLabel IeFinishedTaskAndSc_SrchEnr3 = new IeLabel("SrchEnr3", string.Empty);
        internal static readonly IeLabel IeQ_HsdpaConfig_MimoV2_MimoNDivMCqi = new IeLabel("HsdpaConfig_MimoV2_MimoNDivMCqi", string.Empty);
        internal static readonly IeLabel IeQ_HsdpaConfig_MimoV2_MimoPilotChanCode = new IeLabel("HsdpaConfig_MimoV2_MimoPilotChanCode", string.Empty);
        internal static readonly IeLabel IeQ_HsdpaConfig_MimoV2_MimoSCpichEnabled = new IeLabel("HsdpaConfig_MimoV2_MimoSCpichEnabled", string.Empty);
        internal static readonly IeLabel IeTransportChannel_Ul_CodeRate = new IeLabel("Ul_CodeRate", string.Empty);
        internal static readonly IeLabel IeTransportChannel_Ul_NumCrc = new IeLabel("Ul_NumCrc", string.Empty);
        internal static readonly IeLabel IeTransportChannel_Ul_RmAttr = new IeLabel("Ul_RmAttr", string.Empty);
        internal static readonly IeLabel IeTransportChannel_Ul_TtiFmt = new IeLabel("Ul_TtiFmt", string.Empty);
        internal static readonly IeLabel IeTransportChannel_Ul_UlChanId = new IeLabel("Ul_UlChanId", string.Empty);
        internal static readonly IeLabel IeTransportChannel_Ul_UlChanType = new IeLabel("Ul_UlChanType", string.Empty);
        internal static readonly IeLabel IeUlChannelMapping_TransportChannel_LogicalChannel_Array = new IeLabel("TransportChannel_LogicalChannel_Array", string.Empty);
        internal static readonly IeLabel IeUlChannelMapping_TransportChannel_NumLogChan = new IeLabel("TransportChannel_NumLogChan", string.Empty);
        internal static readonly IeLabel IeUlChannelMapping_TransportChannel_TrUlChanId = new IeLabel("TransportChannel_TrUlChanId", string.Empty);
        internal static readonly IeLabel IeUlChannelMapping_TransportChannel_TrUlChanType = new IeLabel("TransportChannel_TrUlChanType", string.Empty);
    }

    /// <summary>The kind of value a field holds.</summary>
    internal enum IeDataType
    {
        UnsignedInt,
        Array,
    }

    /// <summary>A field as the formatters describe it: its label, its name in the message, its kind, unit and type name.</summary>
    internal sealed class IeField
    {
        internal IeField(string label, string name, IeDataType dataType, string unit, string typeName)
        {
            Label = label;
            Name = name;
            DataType = dataType;
            Unit = unit;
            TypeName = typeName;
        }

        internal string Label { get; private set; }
        internal string Name { get; private set; }
        internal IeDataType DataType { get; private set; }
        internal string Unit { get; private set; }
        internal string TypeName { get; private set; }

        /// <summary>The text the field shows under: its label, else its name.</summary>
        internal string Text { get { return string.IsNullOrEmpty(Label) ? Name : Label; } }
    }

    /// <summary>The FormatData calls the formatters make with an IeField: the field under its label, the value with its unit.</summary>
    internal static class IeFieldFormatting
    {
        internal static void AddField(this FormatData formatData, IeField field, object value)
        {
            if (string.IsNullOrEmpty(field.Unit))
                formatData.AddField(field.Text, value);
            else
                formatData.AddField(field.Text, "{0} {1}", value, field.Unit);
        }

        internal static void BeginArray(this FormatData formatData, IeField field, object value)
        {
            formatData.BeginArray(field.Text, value);
        }
    }
}
