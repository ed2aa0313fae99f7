namespace NORRIRA.Decoder.Messages.Tup
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;

    /// <summary>
    /// Hardware Temperature Get Response
    /// </summary>
    [Framework.MessageIdentification.ParentMessageAttribute(new byte[] { 32, 140 }, typeof(GenericIframe))]
    [Framework.MessageIdentification.MessageAttribute(IdentityRepository.MessageIdentity.MmiTemperatureGetRsp)]
    [System.ComponentModel.DisplayName("MMI_TEMPERATURE_GET_RSP")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class MmiTemperatureGetRsp : GenericIframe
    {
        IeGenericResponseResult responseResult;
        TagVALID optionalVALID;

        /// <summary>
        /// Internal messageidentification method
        /// </summary>
        /// <param name="manager">The HierarchyManager</param>
        /// <param name="cursor">The Cursor</param>
        /// <param name="data">The Frame</param>
        /// <param name="context">The MessageIdentificationContext</param>
        /// <returns>The Message</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiTemperatureGetRsp));
        }

        /// <summary>
        /// Internal static createmessage method
        /// </summary>
        /// <param name="identity">The IdentityRepository.MessageIdentity</param>
        /// <param name="data">The Frame</param>
        /// <returns>The Message</returns>
        protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new MmiTemperatureGetRsp(identity, data);
        }

        /// <summary>
        /// Internal MmiTemperatureGetRsp()
        /// </summary>
        /// <param name="identity">The IdentityRepository.MessageIdentity</param>
        /// <param name="data">The Frame</param>
        protected MmiTemperatureGetRsp(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public IeGenericResponseResult result
        {
            get
            {
                return this.responseResult;
            }
            internal set
            {
                this.responseResult = value;
            }
        }

        public TagVALID OptionalVALID
        {
            get
            {
                return this.optionalVALID;
            }
            internal set
            {
                this.optionalVALID = value;
            }
        }

        /// <summary>
        /// Called when this message is selected for encoding/decoding
        /// </summary>
        /// <param name="frame">The frame in which the message appears</param>
        /// <param name="cursor">The cursor pointing to the start of the message data in the frame data</param>
        /// <param name="context">Context containing optional supplementary information</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeGenericResponseResult result = new IeGenericResponseResult();
            result.Decode(frame, cursor, context);
            this.result = result;
            {
                Byte Result = result.Result;
                if (Result == 0)
                {
                    TagVALID optionalVALID = new TagVALID();
                    optionalVALID.Decode(frame, cursor, context);
                    this.OptionalVALID = optionalVALID;
                }
            }
        }

        /// <summary>
        /// Optional content present when the result is valid.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagVALID
        {
            byte temperature;

            public Byte Temperature
            {
                get
                {
                    return this.temperature;
                }
                internal set
                {
                    this.temperature = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Temperature = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
}
