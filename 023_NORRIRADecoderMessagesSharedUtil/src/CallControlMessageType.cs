using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public enum CallControlMessageType
    {
        /// <summary>
        /// ALERTING message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        Alerting = 0x01,

        /// <summary>
        /// CALL PROCEEDING message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        CallProceeding = 0x02,

        /// <summary>
        /// PROGRESS message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        Progress = 0x03,

        /// <summary>
        /// CC-ESTABLISHMENT message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        CcEstablishment = 0x04,

        /// <summary>
        /// SETUP message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        Setup = 0x05,

        /// <summary>
        /// CC-ESTABLISHMENT CONFIRMED message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        CcEstablishmentConfirmed = 0x06,

        /// <summary>
        /// CONNECT message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        Connect = 0x07,

        /// <summary>
        /// CALL CONFIRMED message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        CallConfirmed = 0x08,

        /// <summary>
        /// START CC message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        StartCc = 0x09,

        /// <summary>
        /// RECALL message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        Recall = 0x0B,

        /// <summary>
        /// EMERGENCY SETUP message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        EmergencySetup = 0x0E,

        /// <summary>
        /// CONNECT ACKNOWLEDGE message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        ConnectAcknowledge = 0x0F,

        /// <summary>
        /// USER INFORMATION message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        UserInformation = 0x10,

        /// <summary>
        /// MODIFY REJECT message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        ModifyReject = 0x13,

        /// <summary>
        /// MODIFY message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        Modify = 0x17,

        /// <summary>
        /// HOLD message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        Hold = 0x18,

        /// <summary>
        /// HOLD ACKNOWLEDGE message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        HoldAcknowledge = 0x19,

        /// <summary>
        /// HOLD REJECT message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        HoldReject = 0x1A,

        /// <summary>
        /// RETRIEVE message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        Retrieve = 0x1C,

        /// <summary>
        /// RETRIEVE ACKNOWLEDGE message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        RetrieveAcknowledge = 0x1D,

        /// <summary>
        /// RETRIEVE REJECT message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        RetrieveReject = 0x1E,

        /// <summary>
        /// MODIFY COMPLETE message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        ModifyComplete = 0x1F,

        /// <summary>
        /// DISCONNECT message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        Disconnect = 0x25,

        /// <summary>
        /// RELEASE COMPLETE message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        ReleaseComplete = 0x2A,

        /// <summary>
        /// RELEASE message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        Release = 0x2D,

        /// <summary>
        /// STOP DTMF message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        StopDtmf = 0x31,

        /// <summary>
        /// STOP DTMF ACKNOWLEDGE message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        StopDtmfAcknowledge = 0x32,

        /// <summary>
        /// STATUS ENQUIRY message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        StatusEnquiry = 0x34,

        /// <summary>
        /// START DTMF message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        StartDtmf = 0x35,

        /// <summary>
        /// START DTMF ACKNOWLEDGE message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        StartDtmfAcknowledge = 0x36,

        /// <summary>
        /// START DTMF REJECT message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        StartDtmfReject = 0x37,

        /// <summary>
        /// CONGESTION CONTROL message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        CongestionControl = 0x39,

        /// <summary>
        /// FACILITY message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        Facility = 0x3A,

        /// <summary>
        /// STATUS message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        Status = 0x3D,

        /// <summary>
        /// NOTIFY message type.
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.4
        /// </summary>
        Notify = 0x3E,
        // The names that NORRIRA.Decoder.Text.SharedUtility's CallControlMessageTypeTable gives the same types.
        Establishment = CcEstablishment,
        EstablishmentConfirmed = CcEstablishmentConfirmed,
        ConnectionAcknowledge = ConnectAcknowledge,
        HoldCallRequest = Hold,
        HoldCallAcknowledge = HoldAcknowledge,
        HoldCallReject = HoldReject,
        RetrieveCallRequest = Retrieve,
        RetrieveCallAcknowledge = RetrieveAcknowledge,
        RetrieveCallReject = RetrieveReject,
        StatusRequest = StatusEnquiry,
    }
}
