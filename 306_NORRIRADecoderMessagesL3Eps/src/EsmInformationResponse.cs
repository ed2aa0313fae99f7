using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.L3Eps
{
    // Contains all parsed information elements of the ESM Information response message.
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("ESM Information Response")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[]
    {
        2,
        0xda
    }, typeof(EpsSmMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.EsmInformationResponse)]
    public class EsmInformationResponse : EpsSmMessage
    {
        // Holds the value of the 'OptionalAPN' information element.
        private IeAccessPointName optionalApn;
        // Holds the value of the 'OptionalProtocolConfigOpt' information element.
        private IeProtocolConfigurationOptions optionalProtocolConfigOpt;
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.L3Eps.EsmInformationResponse));
        }
        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new global::NORRIRA.Decoder.Messages.L3Eps.EsmInformationResponse(identity, data);
        }
        protected EsmInformationResponse(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }
        public global::NORRIRA.Decoder.Messages.L3.IeAccessPointName OptionalAPN
        {
            get
            {
                return this.optionalApn;
            }

            internal set
            {
                this.optionalApn = value;
            }
        }
        public global::NORRIRA.Decoder.Messages.L3.IeProtocolConfigurationOptions OptionalProtocolConfigOpt
        {
            get
            {
                return this.optionalProtocolConfigOpt;
            }

            internal set
            {
                this.optionalProtocolConfigOpt = value;
            }
        }
        protected override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool optionalHeaderPresent = false;
            while (!optionalHeaderPresent)
            {
                if (this.OptionalAPN == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 40))
                {
                    global::NORRIRA.Decoder.Messages.L3.IeAccessPointName new_value_OptionalAPN_1 = new global::NORRIRA.Decoder.Messages.L3.IeAccessPointName();
                    new_value_OptionalAPN_1.Decode(frame, cursor, context);
                    this.OptionalAPN = new_value_OptionalAPN_1;
                }
                else if (this.OptionalProtocolConfigOpt == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 39))
                {
                    global::NORRIRA.Decoder.Messages.L3.IeProtocolConfigurationOptions new_value_OptionalProtocolConfigOpt_2 = new global::NORRIRA.Decoder.Messages.L3.IeProtocolConfigurationOptions();
                    new_value_OptionalProtocolConfigOpt_2.Decode(frame, cursor, context);
                    this.OptionalProtocolConfigOpt = new_value_OptionalProtocolConfigOpt_2;
                }
                else
                {
                    optionalHeaderPresent = true;
                }
            }
        }
    }
}
