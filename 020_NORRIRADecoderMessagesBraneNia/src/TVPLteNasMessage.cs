namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;

    /// <summary>
    /// A Represents a Tvp Lte NAS message.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.Unknown)]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "This is the hierarchy")]
    [ParentMessage((ushort)1039, typeof(TvpMessage))]
    public class TvpLteNasMessage : TvpMessage
    {
        /// <summary>
        /// The establish cause
        /// </summary>
        private byte? establishCause;

        /// <summary>
        /// The <see cref="IeTvpGUTI"/>
        /// </summary>
        private IeTvpGUTI guti;

        /// <summary>
        /// Gets the value from the Establish Cause field. Remark:Can be null
        /// </summary>
        public byte? EstablishCause
        {
            get
            {
                return this.establishCause;
            }

            private set
            {
                this.establishCause = value;
            }
        }

        /// <summary>
        /// Gets the value from the GUTI field.
        /// </summary>
        public IeTvpGUTI Guti
        {
            get
            {
                return this.guti;
            }

            private set
            {
                this.guti = value;
            }
        }

        /// <summary>
        /// Decodes this instance.
        /// </summary>
        /// <param name="frame">The Frame</param>
        /// <param name="cursor">The cursor</param>
        /// <param name="context">The decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }

            byte method = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int numIesInMessage = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            switch (method)
            {
                /// <summary>GUTI</summary>
                case 3:
                    {
                        this.EstablishCause = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                        if (numIesInMessage > 1)
                        {
                            var iEGUTI = new IeTvpGUTI();
                            iEGUTI.Decode(frame, cursor, context);
                            this.Guti = iEGUTI;
                        }

                        cursor.BitPosition += 8;
                        cursor.BitPosition += 8;
                    }

                    break;
            }
        }

        /// <summary>
        /// Identify the NAS message
        /// </summary>
        /// <param name="manager">The hierarchy manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="frame">The frame.</param>
        /// <param name="originalContext">The original context.</param>
        /// <returns>The <see cref="Message"/>.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            originalContext.SetActiveRelayedDecoderRootType(typeof(EpsLayer3Message));

            var dataFrame = frame as DataFrame;
            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }

            var context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Unknown, frame));
            Message decoded = null;
            byte method = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
            int numIesInMessage = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);

            /// <summary>GUTI</summary>
            if (method == 3)
            {
                context.Direction = MessageDirection.Unknown;
                cursor.BitPosition += 8;
                if (numIesInMessage > 1)
                {
                    cursor.BitPosition += 88;
                }

                method = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
                cursor.BitPosition += 8;
            }

            context.PayloadStart = cursor.BitPosition;
            switch (method)
            {
                /// <summary>UL, BS Attached</summary>
                case 0:
                    {
                        context.Direction = MessageDirection.Uplink;
                        decoded = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(EpsLayer3Message));
                        break;
                    }

                /// <summary>DL, BS Attached</summary>
                case 1:
                    {
                        context.Direction = MessageDirection.Downlink;
                        decoded = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(EpsLayer3Message));
                        break;
                    }
            }

            return decoded;
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The <see cref="MessageIdentity"/>.</param>
        /// <param name="frame">The frame</param>
        /// <returns>The <see cref="Message"/>.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new TvpLteNasMessage(identity, frame);
        }
       
        /// <summary>
        /// Initializes a new instance of the <see cref="TvpLteNasMessage" /> class.
        /// </summary>
        /// <param name="identity">The identity of this message.</param>
        /// <param name="frame">The frame.</param>
        protected TvpLteNasMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
}
