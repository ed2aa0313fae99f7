using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
 {
    [global::System.Serializable()]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    [ParentMessage(0xB48, typeof(HiSiliconCommandResponseMessage))]
    [Message(MessageIdentity.M5gUeImsiConfirmation)]
    [global::System.ComponentModel.DisplayName("UE IMSI Confirmation")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconUeImsiConfirmation : HiSiliconCommandResponseMessage
    {
        /// <summary>
        /// This method is called during creation to identify the message. 
        /// If the message should go through decoding, the DecodedMessage.InternalCreateMessage method should be called. 
        /// You should not create and populate members of the message here as the DecoderMain should do this automatically.
        /// Messages that are not selected for decoding will not have the decode method called. You main overriden decoding method for you message type.
        /// </summary>
        /// <returns>An instance of the message.</returns>
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeImsiConfirmation));
        }

        /// <summary>
        /// Called to create the message depending on the signature. Any properties being initialized from the signature should be handled here.
        /// No data from the frame should be read.
        /// Messages that are not selected for decoding will not have the decode method called. You main overriden decoding method for you message type.
        /// </summary>
        /// <param name="identity">The signature of th emessage to be created</param>
        /// <returns>An instance of the message.</returns>
        /// <seealso cref="DecoderSupported"/>
        protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconUeImsiConfirmation(identity, data);
        }


        private IeHiSiliconImsi imsi;

        public IeHiSiliconImsi Imsi
        { 
            get
            {
                return this.imsi;
            }
            internal set
            {
                this.imsi = value;
            }
        }


        /// <summary>
        /// This message override should decode the relevant message data. It is called if the message was configured for decoding at decoder startup.
        /// </summary>
        /// <param name="frame">The frame to decode from.</param>
        /// <param name="cursor">The cursor to decode from. It should be positioned at the start of this blocks tag.</param>
        /// <param name="context">DecodeContext instance that provides decoding services.</param>
        /// <exception cref="DecoderException">Raised if a general decoding category error occurs.</exception>
        /// <exception cref="BlockDecodingException">Raised if an error occurs that means that decoding of the rest of the blocks contents are impossible.</exception>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeHiSiliconImsi tmpImsi = new IeHiSiliconImsi(); tmpImsi.Decode(frame, cursor, context); this.Imsi = tmpImsi;
        }

        /// <summary>
        /// Initializes a new instance of the HiSiliconUeImsiConfirmation class.
        /// </summary>
        protected HiSiliconUeImsiConfirmation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }
}
