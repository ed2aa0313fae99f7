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

    [ParentMessage(46165, typeof(LGLogMessage))]
    [MessagePath("Debug;LG")]
    [Message(MessageIdentity.LG_LTE_NAS_MESSAGE)]
    /// <summary>Equipment manufacturer proprietary LTE NAS signalling.</summary>
    [Serializable]
    public class LGLteNasMessage : LGLogMessage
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
                cursor.BitPosition += 8;
                byte typeByte = umtsLteFrame.Data.ToByteLittleEndian(cursor);
                umtsLteFrame.Data.ToUInt16LittleEndian(cursor);
                originalContext.SetActiveRelayedDecoderRootType(typeof(EpsLayer3Message));
                Layer3IdentificationContext l3IdContext = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.NULL, frame)) { PayloadStart = cursor.BitPosition, Direction = EvaluateDirection(typeByte) };
                if (cursor.BitsLeft >= 16) /* Message Type */
                {
                    return NORRIRA.Decoder.Messages.L3.Layer3Message.IdentifyMessage(l3IdContext.RelayedHierarchyManager, cursor, umtsLteFrame, l3IdContext, typeof(EpsLayer3Message));
                }
            }
            catch (System.InvalidOperationException)
            {
                /* Surpress exception. Default implementation to create LteNasMessage.
                 * Most likely 'LteNasMsgLen' data indicates more data in primitive than available 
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

            return DecodedMessage.InternalCreateMessage(manager, umtsLteFrame, typeof(LGLteNasMessage));
        }

        /// <summary>Used for dynamic instantiation within CreateMessage.</summary>
        /// <param name="identity">Discovered identity of this Message.</param>
        /// <param name="frame">Parent Frame instance associated with this Message.</param>
        /// <returns>Instance of the Message defined within.</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            return new LGLteNasMessage(identity, frame);
        }

        /// <summary>Decode the message from the cursor.</summary>
        /// <param name="frame">Frame that this message is being decoded within</param>
        /// <param name="cursor">Position that the decoding algorithm is working at within the frame</param>
        /// <param name="context">Context of the decoding algorithm when this message is being decoded</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NasMessageTargetType = frame.Data.ToByteLittleEndian(cursor);
            NasMessageDirection = frame.Data.ToByteLittleEndian(cursor);
            NasMessageLength = frame.Data.ToUInt16LittleEndian(cursor);
        }
        #endregion

        #region public. get and set properties

        ///	<summary> Nas Message Target Type </summary>
        public byte NasMessageTargetType
        {
            get { return this.nasMessageTargetType; }
            internal set { this.nasMessageTargetType = value; }
        }

        ///	<summary> Nas Message Direction</summary>
        public byte NasMessageDirection
        {
            get { return this.nasMessageDirection; }
            internal set { this.nasMessageDirection = value; }
        }

        ///	<summary> Nas Message Length</summary>
        public ushort NasMessageLength
        {
            get { return this.nasMessageLength; }
            internal set { this.nasMessageLength = value; }
        }

        #endregion
        private byte nasMessageTargetType;
        private byte nasMessageDirection;
        private ushort nasMessageLength;

        /// <summary>The Constructor for the message.</summary>
        /// <param name="identity">The discovered identity of this instance of the Message.</param>
        /// <param name="frame">Parent of length zero for this instance of the Message.</param>
        protected LGLteNasMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }

        /// <summary>Evaluates the message direction from the NAS header byte</summary>
        /// <param name="headerDirection">Value of the message direction</param>
        /// <returns>MessageDirection for the Nas message</returns>
        private static NORRIRA.DataModel.MessageDirection EvaluateDirection(byte headerDirection)
        {
            if (headerDirection == 0)
            {
                return NORRIRA.DataModel.MessageDirection.Downlink;
            }
            return NORRIRA.DataModel.MessageDirection.Uplink;
        }
    }
}
