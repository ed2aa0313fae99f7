namespace NORRIRA.Decoder.Messages.LG
{
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using IdentityRepository;

    /// <summary>
    /// IMSI held in EMM non-volatile storage, identified as 44181 beneath parent 46229 and filed
    /// under the "Debug;LG" path.
    /// </summary>
    [MessageAttribute((MessageIdentity)44181),
	ParentMessage(46229, typeof(LGLogMessage)),
	MessagePath("Debug;LG"),
	Serializable,
	System.ComponentModel.DisplayName("LTE EMMNVM Data NVM IMSI"),
	System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class LGLteEmmNvmDataNvmImsi : LGLogMessage
    {
        private NORRIRA.Decoder.Messages.L3.IeMobileIdentity_Contents m_imsi;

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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteEmmNvmDataNvmImsi));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {

            // Returns new instance
            return new LGLteEmmNvmDataNvmImsi(identity, data);
        }

        protected LGLteEmmNvmDataNvmImsi(MessageIdentity identity, Frame data)
                : base(identity, data)
		{

        }

        #region Message Properties
        /// <summary>
        /// IMSI
        /// </summary>
        public NORRIRA.Decoder.Messages.L3.IeMobileIdentity_Contents Imsi
		{
			get
			{
				return this.m_imsi;
			}
			internal set
			{
				this.m_imsi = value;
			}
        }

        #endregion

        /// <summary>
        /// Used to do detail decoding of the message.
        /// </summary>
        /// <param name="frame">The data payload.</param>
        /// <param name="cursor">Starting position of the message within the payload.</param>
        /// <param name="context"></param>
        /// <remarks>This method will only be called one time.</remarks>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Invoke the base version of the method.  This will update the
            // message size by including the header.
            base.DecodeMessage(frame, cursor, context);

			NORRIRA.Decoder.Messages.L3.IeMobileIdentity_Contents temp;
			temp = new NORRIRA.Decoder.Messages.L3.IeMobileIdentity_Contents();
			// The identity element decodes itself from the current cursor, with 10 passed as its
			// decode argument.
			temp.Decode(frame, cursor, context, 10);
			this.Imsi = (NORRIRA.Decoder.Messages.L3.IeMobileIdentity_Contents)temp;
			// Advances a fixed 16 regardless of how much the identity decode consumed. If the
			// record layout changes, keep this step and the decode above in step.
			cursor.Move(16);
        }
    }
}
