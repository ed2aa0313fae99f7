namespace NORRIRA.Decoder.Text.LG
{
    // Field names and formats that some LG formatters (of another generator version) read from text classes that
    // stood nowhere; written from the names.

    internal static class Texts
    {
        public const string FieldFormat_Hexadecimal = "0x{0:X}";
    }

    internal static class LteEsmInstanceInformationR3Text
    {
        public const string FieldText_TabIndex_LTE = "Tab Index";
        public const string FieldText_EpsId_LTE = "EPS Id";
        public const string FieldText_LinkedBearerId_LTE = "Linked Bearer Id";
        public const string FieldText_ApnLength_LTE = "APN Length";
        public const string FieldText_Qci_LTE = "QCI";
        public const string FieldText_EpsType_LTE = "EPS Type";
        public const string FieldText_EsmState_LTE = "ESM State";
        public const string FieldText_Pti_LTE = "PTI";
        public const string FieldText_InstanceId_LTE = "Instance Id";
        public const string FieldText_DeactivateMode_LTE = "Deactivate Mode";
        public const string FieldText_OverwriteMode_LTE = "Overwrite Mode";
        public const string FieldText_Reserved_LTE = "Reserved";
    }

    internal static class LteDisconnectionResponse2Text
    {
        public const string FieldText_AttachEnable_LTE = "Attach Enable";
    }

    internal static class LteTransmitPdcpAmRlcConfigurationText
    {
        public const string FieldText_NumRb = "Number Of RBs";
        public const string FieldText_TxConfigParam = "TX Config Param";
    }

    internal static class LgLteL1PhyPbchBlerText
    {
        public const string FieldName_TotalTransportBlockCount = "Total Transport Block Count";
        public const string FieldName_ErrorTransportBlockCount = "Error Transport Block Count";
    }

    internal static class L3EsmText
    {
        public const string PlmnCountText = "PLMN Count";
    }
}

namespace EMPSL_SDK.Internal.Msg.Text
{
    /// <summary>The message generator's (EMPSL) format of a parameter's value, which two LG formatters read; it stood
    /// nowhere: the value as it is.</summary>
    internal static class Format
    {
        public const string ParameterFormat = "{0}";
    }
}
