namespace NORRIRA.Decoder.Text.Cdma
{
    // The other halves of these partial formatters, which held their field names (as EvdoKeyExchangeProtocolANKeyComplete
    // holds its own), stood nowhere; the names are written from the fields they label.
    public static partial class EvdoAirLinkManagementProtocolConfigurationResponse
    {
        private const string FIELD_NAME_TRANSACTION_ID = "Transaction ID";
    }

    public static partial class EvdoMultimodeCapabilityDiscoveryConfigurationResponse
    {
        private const string FIELD_NAME_TRANSACTION_ID = "Transaction ID";
        private const string FIELD_NAME_ATTRIBUTEOVERRIDES = "Attribute Overrides";
    }

    public static partial class EvdoPacketConsolidationProtocolConfigurationResponse
    {
        private const string FIELD_NAME_TRANSACTION_ID = "Transaction ID";
    }

    public static partial class EvdoSessionConfigurationProtocolConfigurationRequest
    {
        private const string FIELD_NAME_TRANSACTION_ID = "Transaction ID";
    }
}
