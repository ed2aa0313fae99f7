using System;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Tup
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.MMI_TEMPERATURE_GET_REQ)]
    [System.ComponentModel.DisplayName("MMI_TEMPERATURE_GET_REQ")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {0x20, 0x0c}, typeof(global::NORRIRA.Decoder.Messages.Tup.GenericIframe))]
    public partial class MmiTemperatureGetReq : GenericIframe
    {
        protected MmiTemperatureGetReq(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data) { }
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            #line 28 
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiTemperatureGetReq));
        }

        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            #line 29 
            return new MmiTemperatureGetReq(identity, data);
        }

        #line 31 
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            #line 32 
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
