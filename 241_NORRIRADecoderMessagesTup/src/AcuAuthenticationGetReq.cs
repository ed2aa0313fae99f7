using System;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Tup
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.ACU_AUTHENTICATION_GET_REQ)]
    [System.ComponentModel.DisplayName("ACU_AUTHENTICATION_GET_REQ")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {0x00, 0x00}, typeof(global::NORRIRA.Decoder.Messages.Tup.GenericIframe))]
    public class AcuAuthenticationGetReq : GenericIframe
    {
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            #line 26 
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(AcuAuthenticationGetReq));
        }

        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            #line 27 
            return new AcuAuthenticationGetReq(identity, data);
        }
        protected AcuAuthenticationGetReq(global::NORRIRA.IdentityRepository.MessageIdentity identity, 
           global::NORRIRA.DataModel.Frame data) : 
            base(identity, data)
        {
            #line 34 
        }

        #line 36 
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            #line 37 
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
