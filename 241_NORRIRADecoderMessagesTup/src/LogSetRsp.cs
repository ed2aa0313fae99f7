using System;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Tup
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.LOG_SET_RSP)]
    [System.ComponentModel.DisplayName("LOG_SET_RSP")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {0x30, 0x80}, typeof(global::NORRIRA.Decoder.Messages.Tup.GenericIframe))]
    public class LogSetRsp : GenericIframe
    {
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            #line 26 
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(LogSetRsp));
        }

        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            #line 27 
            return new LogSetRsp(identity, data);
        }
        protected LogSetRsp(global::NORRIRA.IdentityRepository.MessageIdentity identity, 
           global::NORRIRA.DataModel.Frame data) : 
            base(identity, data)
        {
            #line 34 
        }

        private IeGenericResponseResult resultField;

        public IeGenericResponseResult result
        {
            get
            {
                #line 42 
                return this.resultField;
            }
            internal set
            {
                #line 40 
                resultField = value;
            }
        }

        #line 47 
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            #line 48 
            base.DecodeMessage(frame, cursor, context);
            IeGenericResponseResult o_result = new IeGenericResponseResult();
            o_result.Decode(frame, cursor, context);
            result = o_result;
        }
    }
}
