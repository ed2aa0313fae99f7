namespace NORRIRA.InformationElement
{
    /// <summary>
    /// SM cause value.
    /// </summary>
    public enum SmCauseValue
    {
        /// <summary>
        /// Normal event
        /// </summary>
        NormalEvent = 0,
        /// <summary>
        /// Operator determined barring
        /// </summary>
        OperatorDeterminedBarring = 8,
        /// <summary>
        /// MBMS bearer capabilities insufficient for the service.
        /// </summary>
        MbmsBearerCapabilitiesInsufficientForTheService = 24,
        /// <summary>
        /// LLC or SNDCP failure (GSM only).
        /// </summary>
        LlcOrSndcpFailureGsmOnly,
        /// <summary>
        /// Insufficient resources
        /// </summary>
        InsufficientResources,
        /// <summary>
        /// Missing or unknown APN
        /// </summary>
        MissingOrUnknownApn,
        /// <summary>
        /// Unknown PDP address or PDP type
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1702", Justification = "Dictonary don't recognizes 'Address Or', wants it to become 'Adressor'")]
        UnknownPdpAddressOrPdpType,
        /// <summary>
        /// User authentication failed
        /// </summary>
        UserAuthenticationFailed,
        /// <summary>
        /// Activation rejected by GGSN
        /// </summary>
        ActivationRejectedByGgsn,
        /// <summary>
        /// Activation rejected, unspecified
        /// </summary>
        ActivationRejectedUnspecified,
        /// <summary>
        /// Service option not supported
        /// </summary>
        ServiceOptionNotSupported,
        /// <summary>
        /// Requested service option not subscribed
        /// </summary>
        RequestedServiceOptionNotSubscribed,
        /// <summary>
        /// Service option temporarily out of order
        /// </summary>
        ServiceOptionTemporarilyOutOfOrder,
        /// <summary>
        /// NSAPI already used (not sent)
        /// </summary>
        NsapiAlreadyUsedNotSent,
        /// <summary>
        /// Regular deactivation
        /// </summary>
        RegularDeactivation,
        /// <summary>
        /// QoS not accepted
        /// </summary>
        QosNotAccepted,
        /// <summary>
        /// Network failure
        /// </summary>
        NetworkFailure,
        /// <summary>
        /// Reactivation required
        /// </summary>
        ReactivationRequired,
        /// <summary>
        /// Feature not supported
        /// </summary>
        FeatureNotSupported,
        /// <summary>
        /// Semantic error in the TFT operation
        /// </summary>
        SemanticErrorInTheTftOperation,
        /// <summary>
        /// Syntactical error in the TFT operation
        /// </summary>
        SyntacticalErrorInTheTftOperation,
        /// <summary>
        /// Unknown PDP context
        /// </summary>
        UnknownPdpContext,

        /// <summary>
        /// PDP context without TFT already activated.
        /// </summary>
        PdpContextWithoutTftAlreadyActivated = 46,

        /// <summary>
        /// Multicast group membership timeout.
        /// </summary>
        MulticastGroupMembershipTimeout,
        /// <summary>
        /// Semantic errors in packet filters
        /// </summary>
        SemanticErrorsInPacketFilters = 44,
        /// <summary>
        /// Syntactical errors in packet filters
        /// </summary>
        SyntacticalErrorsInPacketFilters,
        /// <summary>
        /// Invalid transaction identifier value
        /// </summary>
        InvalidTransactionIdentifierValue = 81,
        /// <summary>
        /// Semantically incorrect message
        /// </summary>
        SemanticallyIncorrectMessage = 95,
        /// <summary>
        /// Invalid mandatory information
        /// </summary>
        InvalidMandatoryInformation,
        /// <summary>
        /// Message type non-existent or not implemented
        /// </summary>
        MessageTypeNonexistentOrNotImplemented,
        /// <summary>
        /// Message type not compatible with the protocol state
        /// </summary>
        MessageTypeNotCompatibleWithTheProtocolState,
        /// <summary>
        /// Information element non-existent or not implemented
        /// </summary>
        InformationElementNonexistentOrNotImplemented,
        /// <summary>
        /// Conditional IE error
        /// </summary>
        ConditionalIeError,
        /// <summary>
        /// Message not compatible with the protocol state
        /// </summary>
        MessageNotCompatibleWithTheProtocolState,
        /// <summary>
        /// Protocol error, unspecified
        /// </summary>
        ProtocolErrorUnspecified = 111,

        /// <summary>
        /// APN restriction value incompatible with active PDP context.
        /// </summary>
        ApnRestrictionValueIncompatibleWithActivePdpContext,
    }
}
