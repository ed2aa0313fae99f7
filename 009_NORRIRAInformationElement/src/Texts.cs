// Written: the texts that the files of this part read from holders that stand nowhere (ietexts.py). Each
// text is its member's name in words (guess); none is hidden or encoded.

namespace NORRIRA.InformationElement
{
    internal static class Messages
    {
        internal static class Default
        {
            internal const string CipherA5O1_toString = "Cipher a5 o1 to string";
            internal const string CipherA5O2_toString = "Cipher a5 o2 to string";
            internal const string CipherA5O3_toString = "Cipher a5 o3 to string";
            internal const string CipherA5O4_toString = "Cipher a5 o4 to string";
            internal const string CipherA5O5_toString = "Cipher a5 o5 to string";
            internal const string CipherA5O6_toString = "Cipher a5 o6 to string";
            internal const string CipherA5O7_toString = "Cipher a5 o7 to string";
            internal const string CipherGprsGea1_toString = "Cipher gprs gea1 to string";
            internal const string CipherGprsGea2_toString = "Cipher gprs gea2 to string";
            internal const string CipherGprsGea3_toString = "Cipher gprs gea3 to string";
            internal const string CipherGprsGea4_toString = "Cipher gprs gea4 to string";
            internal const string CipherGprsGea5_toString = "Cipher gprs gea5 to string";
            internal const string CipherGprsGea6_toString = "Cipher gprs gea6 to string";
            internal const string CipherGprsGea7_toString = "Cipher gprs gea7 to string";
            internal const string CipherGprsNotUsed_toString = "Cipher gprs not used to string";
            internal const string CipherGprsReserved_toString = "Cipher gprs reserved to string";
            internal const string CipherReserved_toString = "Cipher reserved to string";
            internal const string CipherSpare_toString = "Cipher spare to string";
            internal const string GmmAttachResult_CombinedGprsImsiAttached_ToString = "Gmm attach result combined gprs imsi attached to string";
            internal const string GmmAttachResult_GprsOnlyAttached_ToString = "Gmm attach result gprs only attached to string";
            internal const string GmmAttachType_CombindedAttachImsi_ToString = "Gmm attach type combinded attach imsi to string";
            internal const string GmmAttachType_CombindedAttach_ToString = "Gmm attach type combinded attach to string";
            internal const string GmmAttachType_GpsAttach_ToString = "Gmm attach type gps attach to string";
            internal const string Unknown_toString = "Unknown to string";
        }
    }
}

namespace NORRIRA.InformationElement
{
    internal static class B0
    {
        internal static class Resources
        {
            internal const string GsmRrCause_UnknownEnum_String = "Gsm rr cause unknown enum string";
            internal const string SmCauseValue_ActivationRejectedByGgsn_String = "Sm cause value activation rejected by ggsn string";
            internal const string SmCauseValue_ActivationRejectedUnspecified_String = "Sm cause value activation rejected unspecified string";
            internal const string SmCauseValue_ApnRestrictionValueIncompatibleWithActivePdpContext_String = "Sm cause value apn restriction value incompatible with active pdp context string";
            internal const string SmCauseValue_ConditionalIeError_String = "Sm cause value conditional ie error string";
            internal const string SmCauseValue_FeatureNotSupported_String = "Sm cause value feature not supported string";
            internal const string SmCauseValue_InformationElementNonexistentOrNotImplemented_String = "Sm cause value information element nonexistent or not implemented string";
            internal const string SmCauseValue_InsufficientResources_String = "Sm cause value insufficient resources string";
            internal const string SmCauseValue_InvalidMandatoryInformation_String = "Sm cause value invalid mandatory information string";
            internal const string SmCauseValue_InvalidTransactionIdentifierValue_String = "Sm cause value invalid transaction identifier value string";
            internal const string SmCauseValue_LlcOrSndcpFailureGsmOnly_String = "Sm cause value llc or sndcp failure gsm only string";
            internal const string SmCauseValue_MbmsBearerCapabilitiesInsufficientForTheService_String = "Sm cause value mbms bearer capabilities insufficient for the service string";
            internal const string SmCauseValue_MessageNotCompatibleWithTheProtocolState_String = "Sm cause value message not compatible with the protocol state string";
            internal const string SmCauseValue_MessageTypeNonexistentOrNotImplemented_String = "Sm cause value message type nonexistent or not implemented string";
            internal const string SmCauseValue_MessageTypeNotCompatibleWithTheProtocolState_String = "Sm cause value message type not compatible with the protocol state string";
            internal const string SmCauseValue_MissingOrUnknownApn_String = "Sm cause value missing or unknown apn string";
            internal const string SmCauseValue_MulticastGroupMembershipTimeout_String = "Sm cause value multicast group membership timeout string";
            internal const string SmCauseValue_NetworkFailure_String = "Sm cause value network failure string";
            internal const string SmCauseValue_NormalEvent_String = "Sm cause value normal event string";
            internal const string SmCauseValue_NsapiAlreadyUsedNotSent_String = "Sm cause value nsapi already used not sent string";
            internal const string SmCauseValue_OperatorDeterminedBarring_String = "Sm cause value operator determined barring string";
            internal const string SmCauseValue_PdpContextWithoutTftAlreadyActivated_String = "Sm cause value pdp context without tft already activated string";
            internal const string SmCauseValue_ProtocolErrorUnspecified_String = "Sm cause value protocol error unspecified string";
            internal const string SmCauseValue_QosNotAccepted_String = "Sm cause value qos not accepted string";
            internal const string SmCauseValue_ReactivationRequired_String = "Sm cause value reactivation required string";
            internal const string SmCauseValue_RegularDeactivation_String = "Sm cause value regular deactivation string";
            internal const string SmCauseValue_RequestedServiceOptionNotSubscribed_String = "Sm cause value requested service option not subscribed string";
            internal const string SmCauseValue_SemanticErrorInTheTftOperation_String = "Sm cause value semantic error in the tft operation string";
            internal const string SmCauseValue_SemanticErrorsInPacketFilters_String = "Sm cause value semantic errors in packet filters string";
            internal const string SmCauseValue_SemanticallyIncorrectMessage_String = "Sm cause value semantically incorrect message string";
            internal const string SmCauseValue_ServiceOptionNotSupported_String = "Sm cause value service option not supported string";
            internal const string SmCauseValue_ServiceOptionTemporarilyOutOfOrder_String = "Sm cause value service option temporarily out of order string";
            internal const string SmCauseValue_SyntacticalErrorInTheTftOperation_String = "Sm cause value syntactical error in the tft operation string";
            internal const string SmCauseValue_SyntacticalErrorsInPacketFilters_String = "Sm cause value syntactical errors in packet filters string";
            internal const string SmCauseValue_UnknownPdpAddressOrPdpType_String = "Sm cause value unknown pdp address or pdp type string";
            internal const string SmCauseValue_UnknownPdpContext_String = "Sm cause value unknown pdp context string";
            internal const string SmCauseValue_UserAuthenticationFailed_String = "Sm cause value user authentication failed string";
        }
    }
}
