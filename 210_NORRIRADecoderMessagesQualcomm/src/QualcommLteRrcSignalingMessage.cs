/*
 * Identifies and decodes a Qualcomm LTE RRC log record that carries an EPS RRC message.
 * IdentifyMessage trial-decodes the record header into a throwaway context. When that decode is
 * clean and the version is known, it hands identification to the Layer 3 decoder, passing a
 * direction and an EPS RRC root type taken from the version-specific PDU type field; otherwise it
 * falls back to a plain instance of this class. DecodeMessage reads the header again into the real
 * context, keeps it in MessageHeader, and publishes EARFCN and physical cell id into the shared
 * decoder context. The private Direction* and GetPduType* helpers are per-version lookup tables
 * over the PDU type enums.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// The constructor is protected, so instances come from CreateMessage, which IdentifyMessage
    /// also uses to build the wrapper passed to the relayed Layer 3 context.
    /// </summary>
    [System.Serializable]
    [MessageAttribute(MessageIdentity.QualcommLteRrcSignalingMessage)]
    [ParentMessage(0xb0c0, typeof(QualcommLogrecordMessage))]
    public class QualcommLteRrcSignalingMessage : QualcommLogrecordMessage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="frame"></param>
        protected QualcommLteRrcSignalingMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        /// <summary>
        /// IeQualcommLteRrcMessageHeader.<para />
        /// </summary>
        public IeQualcommLteRrcMessageHeader MessageHeader { get; private set; }

        /// <summary>
        /// Identify the message
        /// </summary>
        /// <param name="manager">Your own manager which the framework provides for you</param>
        /// <param name="cursor">Points to the frame that needs</param>
        /// <param name="frame">If Cursor is null you can use the frame to create a cursor</param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            // InvalidOperationException, ArgumentNullException and NullReferenceException raised
            // while peeking the header or relaying are swallowed, so identification falls through
            // to the generic message at the end.
            try
            {

                // The frame must be a DataFrame; any other type throws InvalidCastException, which
                // is not among the caught exceptions.
                DataFrame dataFrame = (DataFrame)frame;
                if (cursor == null)
                {
                    // With no cursor supplied, a new byte cursor sized to the frame's length is
                    // made for the trial decode.
                    cursor = new Cursor<byte>(dataFrame.Length, false);
                }

                // Peek a VersionInfo and check if it is a valid ie
                var versionInfo = new IeQualcommLteRrcMessageHeader();
                // A separate context collects the trial decode's warnings and errors so they stay
                // out of the caller's context; the header counts as valid only if this context
                // stays empty and the known-version part is present.
                var validateDecoderContext = new DecoderContext();
                versionInfo.Decode(dataFrame, cursor, validateDecoderContext);

                // IeQualcommLteMessageHeader may be a valid ie if no exceptions, warnings or errors where generated and OptionalVersionKnown is not null
                // It can also be that it is a valid message even if not all fields are known, since all fields doesn't exist in versions
                if (!validateDecoderContext.Warnings.Any() && !validateDecoderContext.Errors.Any() && versionInfo.OptionalVersionKnown != null)
                {
                    // Special handling of direction and roles for this one message
                    // They might not match the specification for LTE NAS but it is done like this in an effort to enforce
                    // identical treatment of same messages from different tollsets
                    originalContext.SetActiveRelayedDecoderRootType(typeof(EpsLayer3Message));
                    // The original context's relayed root type is set to EpsLayer3Message just
                    // before this Layer 3 context is built from it; PayloadStart takes the
                    // cursor's bit position after the header decode, and Direction comes from the
                    // header's PDU type.
                    var qualcommLayer3IdentificationContext = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.QualcommLteRrcSignalingMessage, frame))
                    {
                        PayloadStart = cursor.BitPosition,
                        Direction = DirectionFromMessageType(versionInfo)
                    };
                    
                    // The result is whatever the Layer 3 decoder identifies, using the relayed
                    // hierarchy manager and the EPS RRC root type chosen by
                    // RootTypeFromMessageType.
                    return Layer3Message.IdentifyMessage(qualcommLayer3IdentificationContext.RelayedHierarchyManager,
                        cursor, (Frame)dataFrame, qualcommLayer3IdentificationContext, RootTypeFromMessageType(versionInfo));
                }
            }
            catch(InvalidOperationException)
            {
            }
            catch (ArgumentNullException)
            {
            }
            catch(NullReferenceException)
            {
            }
            // Reached when the header check fails or one of the caught exceptions is thrown; the
            // record is created as a QualcommLteRrcSignalingMessage.
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(QualcommLteRrcSignalingMessage));
        }

        /// <summary>
        /// Creates a message (all messages should also have a CreateMessage method)
        /// </summary>
        /// <param name="frame"></param>
        /// <returns></returns>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // Used by the framework and by IdentifyMessage, which needs an instance as the parent
            // message of the Layer 3 identification context.
            var msg = new QualcommLteRrcSignalingMessage(identity, frame);

            return msg;
        }
        /// <summary>
        /// Decode
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base log record fields are decoded first on the same cursor, so the header is
            // read from where the base decode leaves it.
            base.DecodeMessage(frame, cursor, context);
            var versionInfo = new IeQualcommLteRrcMessageHeader();
            // Unlike the trial decode in IdentifyMessage, warnings and errors from this decode go
            // into the caller's context.
            versionInfo.Decode(frame, cursor, context);
            // Stored even when the version is unknown, so MessageHeader is set after decoding but
            // its known-version part may be null.
            MessageHeader = versionInfo;
            if (versionInfo.OptionalVersionKnown == null)
            {
                // Unknown version: neither EARFCN nor physical cell id is published.
                return;
            }
            // OptionalFrequency takes priority; OptionalFrequency32bits is used only when the
            // first is absent, and when neither is present no EARFCN is set but the cell id still
            // is.
            if (versionInfo.OptionalVersionKnown.OptionalFrequency.HasValue)
            {
                Context.SetInformationElementUInt32(DecoderContextInformationUInt32.MessageEarfcn, versionInfo.OptionalVersionKnown.OptionalFrequency.Value);
            }
            else if (versionInfo.OptionalVersionKnown.OptionalFrequency32bits.HasValue)
            {
                Context.SetInformationElementUInt32(DecoderContextInformationUInt32.MessageEarfcn, versionInfo.OptionalVersionKnown.OptionalFrequency32bits.Value);
            }
            // PhysicalCellId is not nullable in the known-version part, so it is published
            // whenever the version is known.
            Context.SetInformationElementUInt32(DecoderContextInformationUInt32.MessagePhysicalCellIdentity, versionInfo.OptionalVersionKnown.PhysicalCellId);
        }
        /// <summary>
        /// Checks the per-version PDU type fields in the order 1, 2, 3 to 7, 8, and the first one
        /// present decides the direction.
        /// </summary>
        private static MessageDirection DirectionFromMessageType(IeQualcommLteRrcMessageHeader header)
        {
            if(header.OptionalVersionKnown == null)
            {
                return MessageDirection.Up;
            }

            if (header.OptionalVersionKnown.OptionalPduTypeVersion1.HasValue)
            {
                return DirectionFromPduTypeVersion1(header.OptionalVersionKnown.OptionalPduTypeVersion1.Value);
            }
            if (header.OptionalVersionKnown.OptionalPduTypeVersion2.HasValue)
            {
                return DirectionFromPduTypeVersion2(header.OptionalVersionKnown.OptionalPduTypeVersion2.Value);
            }
            if (header.OptionalVersionKnown.OptionalPduTypeVersion3to7.HasValue)
            {
                return DirectionFromPduTypeVersion3to7(header.OptionalVersionKnown.OptionalPduTypeVersion3to7.Value);
            }
            if (header.OptionalVersionKnown.OptionalPduTypeVersion8.HasValue)
            {
                return DirectionFromPduTypeVersion8(header.OptionalVersionKnown.OptionalPduTypeVersion8.Value);
            }

            // Up is the default both for an unknown version and for a known version with no PDU
            // type field set.
            return MessageDirection.Up;

        }
        /// <summary>
        /// The listed downlink PDU types map to Down; the uplink types and any value without a case
        /// map to Up.
        /// </summary>
        private static MessageDirection DirectionFromPduTypeVersion1(RrcPduTypeVersion1 pduType)
        {
            switch (pduType)
            {
                case RrcPduTypeVersion1.BcchSchDownlink:
                case RrcPduTypeVersion1.Pcch:
                case RrcPduTypeVersion1.CcchDownlink:
                case RrcPduTypeVersion1.DcchDownlink:
                    return MessageDirection.Down;
                case RrcPduTypeVersion1.CcchUplink:
                case RrcPduTypeVersion1.DcchUplink:
                    return MessageDirection.Up;
            }
            return MessageDirection.Up;
        }
        /// <summary>
        /// Compared with version 1, Mcch is added as Down, and UeEutraCapabilityMessage and
        /// VarShortMacInput are added as Up.
        /// </summary>
        private static MessageDirection DirectionFromPduTypeVersion2(RrcPduTypeVersion2 pduType)
        {
            switch (pduType)
            {
                case RrcPduTypeVersion2.BcchSchDownlink:
                case RrcPduTypeVersion2.Mcch:
                case RrcPduTypeVersion2.Pcch:
                case RrcPduTypeVersion2.CcchDownlink:
                case RrcPduTypeVersion2.DcchDownlink:
                    return MessageDirection.Down;
                case RrcPduTypeVersion2.CcchUplink:
                case RrcPduTypeVersion2.DcchUplink:
                case RrcPduTypeVersion2.UeEutraCapabilityMessage:
                case RrcPduTypeVersion2.VarShortMacInput:
                    return MessageDirection.Up;
            }
            return MessageDirection.Up;
        }
        /// <summary>
        /// Besides the uplink channels, the SystemInformationBlock message types and
        /// UeEutraCapabilityV9a0Message are mapped to Up here.
        /// </summary>
        private static MessageDirection DirectionFromPduTypeVersion3to7(RrcPduTypeVersion3to7 pduType)
        {
            switch(pduType)
            {
                case RrcPduTypeVersion3to7.BcchSchDownlink:
                case RrcPduTypeVersion3to7.Mcch:
                case RrcPduTypeVersion3to7.Pcch:
                case RrcPduTypeVersion3to7.CcchDownlink:
                case RrcPduTypeVersion3to7.DcchDownlink:
                    return MessageDirection.Down;
                case RrcPduTypeVersion3to7.CcchUplink:
                case RrcPduTypeVersion3to7.DcchUplink:
                case RrcPduTypeVersion3to7.UeEutraCapabilityMessage:
                case RrcPduTypeVersion3to7.VarShortMacInput:
                case RrcPduTypeVersion3to7.SystemInformationBlockType1Message:
                case RrcPduTypeVersion3to7.SystemInformationBlockType1V8h0Message:
                case RrcPduTypeVersion3to7.SystemInformationBlockType2V8h0Message:
                case RrcPduTypeVersion3to7.SystemInformationBlockType3V8h0Message:
                case RrcPduTypeVersion3to7.SystemInformationBlockType6V8h0Message:
                case RrcPduTypeVersion3to7.UeEutraCapabilityV9a0Message:
                    return MessageDirection.Up;
            }
            return MessageDirection.Up;
        }
        /// <summary>
        /// Same mapping as versions 3 to 7, applied to the version 8 enum.
        /// </summary>
        private static MessageDirection DirectionFromPduTypeVersion8(RrcPduTypeVersion8 pduType)
        {
            switch (pduType)
            {
                case RrcPduTypeVersion8.BcchSchDownlink:
                case RrcPduTypeVersion8.Mcch:
                case RrcPduTypeVersion8.Pcch:
                case RrcPduTypeVersion8.CcchDownlink:
                case RrcPduTypeVersion8.DcchDownlink:
                    return MessageDirection.Down;
                case RrcPduTypeVersion8.CcchUplink:
                case RrcPduTypeVersion8.DcchUplink:
                case RrcPduTypeVersion8.UeEutraCapabilityMessage:
                case RrcPduTypeVersion8.VarShortMacInput:
                case RrcPduTypeVersion8.SystemInformationBlockType1Message:
                case RrcPduTypeVersion8.SystemInformationBlockType1V8h0Message:
                case RrcPduTypeVersion8.SystemInformationBlockType2V8h0Message:
                case RrcPduTypeVersion8.SystemInformationBlockType3V8h0Message:
                case RrcPduTypeVersion8.SystemInformationBlockType6V8h0Message:
                case RrcPduTypeVersion8.UeEutraCapabilityV9a0Message:
                    return MessageDirection.Up;
            }
            return MessageDirection.Up;
        }

        /// <summary>
        /// Picks the root type for the relayed Layer 3 decode from the first per-version PDU type
        /// that maps to an EPS RRC message type.
        /// </summary>
        private static Type RootTypeFromMessageType(IeQualcommLteRrcMessageHeader header)
        {
            // The EpsLayer3Message default is kept only when the version is unknown; each check
            // below assigns type, so with a known version and no mappable PDU type all four checks
            // leave it null and null is returned.
            Type type = typeof (EpsLayer3Message);

            if (header.OptionalVersionKnown != null)
            {
                // Example: if only OptionalPduTypeVersion2 is set, to Mcch, the version 1 lookup
                // gives null and the version 2 lookup then returns EpsRrcMcchMessage.
                if ((type = GetPduTypeVersion1(header.OptionalVersionKnown.OptionalPduTypeVersion1)) != null)
                {
                    return type;
                }
                if ((type = GetPduTypeVersion2(header.OptionalVersionKnown.OptionalPduTypeVersion2)) != null)
                {
                    return type;
                }
                if ((type = GetPduTypeVersion3to7(header.OptionalVersionKnown.OptionalPduTypeVersion3to7)) != null)
                {
                    return type;
                }
                if ((type = GetPduTypeVersion8(header.OptionalVersionKnown.OptionalPduTypeVersion8)) != null)
                {
                    return type;
                }
            }
            return type;
        }
        /// <summary>
        /// Returns null for an absent PDU type and for any value with no case, which makes the
        /// caller try the next version's field.
        /// </summary>
        private static Type GetPduTypeVersion1(RrcPduTypeVersion1? pduType)
        {
            if (pduType != null)
            {
                switch (pduType.Value)
                {
                    case RrcPduTypeVersion1.BcchSchDownlink:
                        return typeof (EpsRrcBcchSchMessage);
                    case RrcPduTypeVersion1.Pcch:
                        return typeof (EpsRrcPcchMessage);
                    case RrcPduTypeVersion1.CcchDownlink:
                        return typeof (EpsRrcCcchDownlinkMessage);
                    case RrcPduTypeVersion1.CcchUplink:
                        return typeof (EpsRrcCcchUplinkMessage);
                    case RrcPduTypeVersion1.DcchUplink:
                        return typeof (EpsRrcDcchUplinkMessage);
                    case RrcPduTypeVersion1.DcchDownlink:
                        return typeof (EpsRrcDcchDownlinkMessage);

                   
                }
                
            }
            return null;
        }
        /// <summary>
        /// UeEutraCapabilityMessage and VarShortMacInput have no case here and give null, although
        /// DirectionFromPduTypeVersion2 maps them to Up.
        /// </summary>
        private static Type GetPduTypeVersion2(RrcPduTypeVersion2? pduType)
        {
            if (pduType != null)
            {
                switch (pduType.Value)
                {
                    case RrcPduTypeVersion2.BcchSchDownlink:
                        return typeof (EpsRrcBcchSchMessage);
                    case RrcPduTypeVersion2.Mcch:
                        return typeof (EpsRrcMcchMessage);
                    case RrcPduTypeVersion2.Pcch:
                        return typeof (EpsRrcPcchMessage);
                    case RrcPduTypeVersion2.CcchDownlink:
                        return typeof (EpsRrcCcchDownlinkMessage);
                    case RrcPduTypeVersion2.DcchDownlink:
                        return typeof (EpsRrcDcchDownlinkMessage);
                    case RrcPduTypeVersion2.CcchUplink:
                        return typeof (EpsRrcCcchUplinkMessage);
                    case RrcPduTypeVersion2.DcchUplink:
                        return typeof (EpsRrcDcchUplinkMessage);

                }
                
            }
            return null;
        }
        /// <summary>
        /// The SystemInformationBlock and UeEutraCapability message values of versions 3 to 7 have
        /// no case either and return null.
        /// </summary>
        private static Type GetPduTypeVersion3to7(RrcPduTypeVersion3to7? pduType)
        {
            if (pduType != null)
            {
                switch (pduType.Value)
                {
                    case RrcPduTypeVersion3to7.BcchSchDownlink:
                        return typeof (EpsRrcBcchSchMessage);
                    case RrcPduTypeVersion3to7.Mcch:
                        return typeof (EpsRrcMcchMessage);
                    case RrcPduTypeVersion3to7.Pcch:
                        return typeof (EpsRrcPcchMessage);
                    case RrcPduTypeVersion3to7.CcchDownlink:
                        return typeof (EpsRrcCcchDownlinkMessage);
                    case RrcPduTypeVersion3to7.DcchDownlink:
                        return typeof (EpsRrcDcchDownlinkMessage);
                    case RrcPduTypeVersion3to7.CcchUplink:
                        return typeof (EpsRrcCcchUplinkMessage);
                    case RrcPduTypeVersion3to7.DcchUplink:
                        return typeof (EpsRrcDcchUplinkMessage);

                }
                
            }
            return null;
        }
        /// <summary>
        /// As for versions 3 to 7, only the channel PDU types map to an EPS RRC type, and every
        /// other version 8 value returns null.
        /// </summary>
        private static Type GetPduTypeVersion8(RrcPduTypeVersion8? pduType)
        {
            if (pduType != null)
            {
                switch (pduType.Value)
                {
                    case RrcPduTypeVersion8.BcchSchDownlink:
                        return typeof (EpsRrcBcchSchMessage);
                    case RrcPduTypeVersion8.Mcch:
                        return typeof (EpsRrcMcchMessage);
                    case RrcPduTypeVersion8.Pcch:
                        return typeof (EpsRrcPcchMessage);
                    case RrcPduTypeVersion8.CcchDownlink:
                        return typeof (EpsRrcCcchDownlinkMessage);
                    case RrcPduTypeVersion8.DcchDownlink:
                        return typeof (EpsRrcDcchDownlinkMessage);
                    case RrcPduTypeVersion8.CcchUplink:
                        return typeof (EpsRrcCcchUplinkMessage);
                    case RrcPduTypeVersion8.DcchUplink:
                        return typeof (EpsRrcDcchUplinkMessage);

                }
                
            }
            return null;
        }
    }
}
