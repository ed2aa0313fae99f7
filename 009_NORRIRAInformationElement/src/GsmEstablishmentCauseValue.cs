namespace NORRIRA.InformationElement
{
    /// <summary>
    /// EstablishmentCauseValue
    /// </summary>
    public enum GsmEstablishmentCauseValue
    {
        /// <summary>
        /// Unexpected Cause
        /// </summary>
        UnexpectedCause = 0,
        /// <summary>
        /// Emergency Call
        /// </summary>
        EmergencyCall,
        /// <summary>
        /// Call reestablishment.
        /// Network does not set NECI to 1
        /// </summary>
        CallReestablishmentNetworkDoesNotSetNeciTo1,
        /// <summary>
        /// Call reestablishment.
        /// Tch/h needed and network sets NECI to 1
        /// </summary>
        CallReestablishmentTchHalfAndNetworkSetsNeciTo1,
        /// <summary>
        /// Call reestablishment.
        /// Tch/h+Tch/h needed and network sets NECI to 1
        /// </summary>
        CallReestablishmentTchHalfPlusTchHalfAndNetworkSetsNeciTo1,
        /// <summary>
        /// Answer To Paging
        /// </summary>
        AnswerToPaging,
        /// <summary>
        /// Originating TCH/F needed or Network does not set NECI to 1
        /// </summary>
        OriginatingCallTchFullNeededOrNetworkDoesNotSetNeciTo1,
        /// <summary>
        /// Originating speech call when Tch/h is sufficient.
        /// </summary>
        OriginatingSpeechCallWhenTchHalfIsSufficient,
        /// <summary>
        /// Originating data call when Tch/h is sufficient.
        /// </summary>
        OriginatingDataCallWhenTchHalfIsSufficient,
        /// <summary>
        /// Location updating or answer to paging.
        /// </summary>
        LocationUpdatingOrAnswerToPaging,
        /// <summary>
        /// Location updating.
        /// Network sets NECI to 1
        /// </summary>
        LocationUpdatingNetworkSetsNeciTo1,
        /// <summary>
        /// Other procedures which can be completed with an Sdcch.
        /// </summary>
        OtherProceduresWhichCanBeCompletedWithAnSdcch,
        /// <summary>
        /// This value can only be used in system information on BCCH.
        /// One phase packet access.
        /// </summary>
        OnePhasePacketAccess,
        /// <summary>
        /// Single block packet access passed on RACH.
        /// Used to indicate access for small data amounts over packet control channels.
        /// </summary>
        SingleBlockPacketAccess,
        /// <summary>
        /// Obsolete. This value shall not be used.
        /// Call Lmu establishment.
        /// </summary>
        LmuEstablishment,
        /// <summary>
        /// Single block MBMS access.
        /// </summary>
        SingleBlockMbmsAccess,
        /// <summary>
        /// Reserved for future use.
        /// This value is assumed to indicate a normal event by older mobiles.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1700", Justification = "In this case ReservedForFutureUse is a correct name")]
        ReservedForFutureUse,
        /// <summary>
        /// Answer to EGPRS packet channel assignment.
        /// </summary>
        AnswerToEgprsPacketChannelRequest,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Emergency = 18,
        ReRegistration1 = 19,
        ReRegistration2 = 20,
        AnswerToPage = 21,
        MobileOriginatedCallEstablishmentOrSmsMessageTransmission = 22,
        MobileOriginatedSpeechCall = 23,
        MobileOriginatedDataCall = 24,
        MobileOriginatedSmsServicesChannelRequest = 25,
        PacketAccessEmergency = 26,
        PacketAccessDetach = 27,
        ForbiddenReRegistration1 = 28,
        ForbiddenReRegistration2 = 29,
    }
}
