namespace NORRIRA.Decoder.Messages.LG
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Security.Permissions;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework;

    [ParentMessage(46185, typeof(LGLogMessage))]
    [Message(MessageIdentity.NULL)]
    /// <summary>Equipment manufacturer proprietary LTE-RRC message compatible across various chipsets.</summary>
    [Serializable]
    public class LGLteRrcMessage : LGLogMessage
    {
        #region protected members

        /// <summary>Identifies an instance of this specific message.</summary>
        /// <param name="manager">
        /// Provided to resolve child messages and reference non-local resources.
        /// </param>
        /// <param name="cursor">Indicates the bit position on the provided UmtsLteFrame.Data.</param>
        /// <param name="frame">
        /// Contains the UMTS LTE bitstream, which is the source data for a DataMessage.
        /// </param>
        /// <param name="originalContext">
        /// Context that initially identified the Frame. Note: Passed in because
        /// the context for the Message should be Parent relationship
        /// with Message identified by the parent.
        /// </param>
        /// <returns>The identified Message instance</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        protected static NORRIRA.DataModel.Message IdentifyMessage(
            NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager,
            NORRIRA.DataModel.Cursor cursor,
            NORRIRA.DataModel.Frame frame,
            NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext originalContext)
        {
            DataFrame umtsLteFrame = frame as DataFrame;
            if (cursor == null)
            {
                throw new System.ArgumentNullException("cursor");
            }
            try
            {
                byte channelTypeByte = umtsLteFrame.Data.ToByteLittleEndian(cursor);
                cursor.BitPosition += 8;
                cursor.BitPosition += 16;
                originalContext.SetActiveRelayedDecoderRootType(typeof(EpsLayer3Message));
                Layer3IdentificationContext l3IdContext = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.NULL, frame)) { PayloadStart = cursor.BitPosition, Direction = DirectionFromChannelType(channelTypeByte) };
                return NORRIRA.Decoder.Messages.L3.Layer3Message.IdentifyMessage(l3IdContext.RelayedHierarchyManager, cursor, umtsLteFrame, l3IdContext, RootTypeFromChannelType(channelTypeByte));
            }
            catch (System.InvalidOperationException)
            {
                /* Surpress exception. Default implementation to create LteRrcMessage.
                 * Most likely 'LteRrcMsgLen' data indicates more data in primitive than available 
                 * for enclosed layer 3 NAS message. */
            }
            catch (System.ArgumentNullException)
            {
                /* Nothing to decode. */
            }
            catch (System.NullReferenceException)
            {
                /* This exception is foreseen by the identification algorithm. If we don't know the
                 * root type, the L3 message identification will fail with a
                 * NullReferenceException. */
            }

            return DecodedMessage.InternalCreateMessage(manager, umtsLteFrame, typeof(LGLteRrcMessage));
        }

        /// <summary>Used for dynamic instantiation within CreateMessage.</summary>
        /// <param name="identity">Discovered identity of this Message.</param>
        /// <param name="frame">Parent Frame instance associated with this Message.</param>
        /// <returns>Instance of the Message defined within.</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            return new LGLteRrcMessage(identity, frame);
        }

        /// <summary>Decode the message from the cursor.</summary>
        /// <param name="frame">Frame that this message is being decoded within</param>
        /// <param name="cursor">Position that the decoding algorithm is working at within the frame</param>
        /// <param name="context">Context of the decoding algorithm when this message is being decoded</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            RrcMessageLogicalChannelType = frame.Data.ToByteLittleEndian(cursor);
            RrcMessageTargetType = frame.Data.ToByteLittleEndian(cursor);
            RrcMessageLength = frame.Data.ToUInt16LittleEndian(cursor);
         }
                
        #endregion

        #region public. get and set properties

        /// <summary>Gets and sets LTE-RRC message LteRrcMsgLchannelType Logical Channel Type. </summary>
        public byte RrcMessageLogicalChannelType
        {
            get { return this.rrcMessageLogicalChannelType; }
            internal set { this.rrcMessageLogicalChannelType = value; }
        }

        /// <summary>Gets and sets LTE-RRC message LteRrcMsgTargetType Target Type. </summary>
        public byte RrcMessageTargetType
        {
            get { return this.rrcMessageTargetType; }
            internal set { this.rrcMessageTargetType = value; }
        }

        /// <summary>Gets and sets LTE-RRC message LteRrcMsgLen Length. </summary>
        public ushort RrcMessageLength
        {
            get { return this.rrcMessageLength; }
            internal set { this.rrcMessageLength = value; }
        }
        
        #endregion

        private byte rrcMessageLogicalChannelType;
        private byte rrcMessageTargetType;
        private ushort rrcMessageLength;

        /// <summary>The Constructor for the message.</summary>
        /// <param name="identity">The discovered identity of this instance of the Message.</param>
        /// <param name="frame">Parent of length zero for this instance of the Message.</param>
        protected LGLteRrcMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }

        /// <summary>
        /// This method sets the direction according to value of the LteRrcMsgLchannelType field
        /// present in the frame
        /// </summary>
        /// <param name="headerChannelType">
        /// Value of the LteRrcMsgLchannelType field.
        /// </param>
        private static NORRIRA.DataModel.MessageDirection DirectionFromChannelType(byte headerChannelType)
        {
            switch (headerChannelType)
            {
                case (byte)LteRrcMsgChannelType.LteRrcCcchUl:
                case (byte)LteRrcMsgChannelType.LteRrcDcchUl:
                    return NORRIRA.DataModel.MessageDirection.Uplink;
                default: /* fall-through to return a downlink direction. */
                    break;
            }

            return NORRIRA.DataModel.MessageDirection.Downlink;
        }

        /// <summary>
        /// This method retrieves root type from the value of the LteRrcMsgLchannelType field present in the frame
        /// </summary>
        /// <param name="headerChannelType">
        /// Value of the LteRrcMsgLchannelType field.
        /// </param>
        private static System.Type RootTypeFromChannelType(byte headerChannelType)
        {
            switch (headerChannelType)
            {
                case (byte)LteRrcMsgChannelType.LteRrcPcch:
                    return typeof(EpsRrcPcchMessage);
                case (byte)LteRrcMsgChannelType.LteRrcCcchUl:
                    return typeof(EpsRrcCcchUplinkMessage);
                case (byte)LteRrcMsgChannelType.LteRrcDcchUl:
                    return typeof(EpsRrcDcchUplinkMessage);
                case (byte)LteRrcMsgChannelType.LteRrcCcchDl:
                    return typeof(EpsRrcCcchDownlinkMessage);
                case (byte)LteRrcMsgChannelType.LteRrcDcchDl:
                    return typeof(EpsRrcDcchDownlinkMessage);
                case (byte)LteRrcMsgChannelType.LteRrcBcchSch:
                    return typeof(EpsRrcBcchSchMessage);
                case (byte)LteRrcMsgChannelType.LteRrcBcchBch:
                    return typeof(EpsRrcBcchBchMessage);
                default: /* fall-through to return EPS Layer 3 message type. */
                    break;
            }
            return typeof(EpsLayer3Message);
        }
    }
}
