namespace NORRIRA.Decoder.Messages.LG
{
	using System;
	using NORRIRA.Decoder.Framework;
	using System.ComponentModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using IdentityRepository;

    /// <summary>
    /// This is the controlling class for the <see cref="LGLteDisconnectionRequest2"/> log message.
    /// </summary>
    /// <remarks>
    /// The client will use this version of the message.  It will have strongly-typed value properties.
    /// </remarks>
    [MessageAttribute((MessageIdentity)44264),
	ParentMessage(4628, typeof(LGMessageRequest)),
	MessagePath("Debug;LG"),
	Serializable,
	System.ComponentModel.DisplayName("LTE UE Disconnection Request 2"),
	System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class LGLteDisconnectionRequest2 : LGMessageRequest
    {
        /// <summary>
        /// Decoded as identity 44264 beneath request 4628 of LGMessageRequest, not beneath a log
        /// message, and filed under "Debug;LG".
        /// </summary>
        private DetachType m_detachType;

        /// <summary>
        /// Always reports this message as internal, for every instance of this type.
        /// </summary>
        public override bool Internal
		{
			get
			{
                return true;
			}
		}

        protected static NORRIRA.DataModel.Message IdentifyMessage(
                    HierarchyManager manager,
					Cursor cursor, 
                    Frame data, 
                    MessageIdentificationContext context)
        {
            // Return a log message instance that will not decode any messages
            // below it in the hierarchy.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteDisconnectionRequest2));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {

            // Returns new instance
            return new LGLteDisconnectionRequest2(identity, data);
        }

        protected LGLteDisconnectionRequest2(MessageIdentity identity, Frame data)
                : base(identity, data)
		{

        }

        #region Message Properties
        /// <summary>
        /// Detach Type
        /// </summary>
        public DetachType DetachType
		{
			get
			{
				return this.m_detachType;
			}
			internal set
			{
				this.m_detachType = value;
			}
        }

        #endregion

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Invoke the base version of the method.  This will update the
            // message size by including the header.
			base.DecodeMessage(frame, cursor, context);
			
			// The 32 is the field width passed to the reader. The unsigned result is widened to
			// long so it keeps its value before the unchecked enum cast, and an unknown code stays
			// a plain number.
			long temp_DetachType = ((long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32));
			this.DetachType = (DetachType)temp_DetachType;
        }
    }
}
