using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.ComponentModel;

#pragma warning disable 1591
#pragma warning disable 1573
namespace NORRIRA.Decoder.Messages.Tup
{
    ///<summary>
    ///<para>Message: MMI_ANSWER_MODE_GET_RSP</para>
    ///<para>Parent: <see cref="GenericIframe"/></para>
    ///</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("MMI_ANSWER_MODE_GET_RSP")]
    [ParentMessage(new byte[2]{0x20, 0x86}, typeof(Tup.GenericIframe))]
    [Message((MessageIdentity)41275)]
    public class MmiAnswerModeGetRsp : Tup.GenericIframe
    {
        Tup.IeGenericResponseResult ____result;
        Tup.MmiAnswerModeGetRsp.TagVALID ____optionalVALID;
        
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
  #line hidden
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(Tup.MmiAnswerModeGetRsp));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
  #line hidden
            return new Tup.MmiAnswerModeGetRsp(identity, data);
        }
        
        protected MmiAnswerModeGetRsp(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
  #line hidden
        }
        
        public Tup.IeGenericResponseResult result
        {
            get
            {
  #line hidden
                return this.____result;
            }
            internal set
            {
  #line hidden
                this.____result = value;
            }
        }
        
        public Tup.MmiAnswerModeGetRsp.TagVALID OptionalVALID
        {
            get
            {
  #line hidden
                return this.____optionalVALID;
            }
            internal set
            {
  #line hidden
                this.____optionalVALID = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
  #line hidden
            base.DecodeMessage(frame, cursor, context);
            Tup.IeGenericResponseResult resultx = new Tup.IeGenericResponseResult();
            resultx.Decode(frame, cursor, context);
            this.result = resultx;
            if ((this.result.Result == 0))
            {
                Tup.MmiAnswerModeGetRsp.TagVALID optionalVALIDx = new Tup.MmiAnswerModeGetRsp.TagVALID();
                optionalVALIDx.Decode(frame, cursor, context);
                this.OptionalVALID = optionalVALIDx;
            }
        }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVALID
        {
            byte ____answerMode;
            
            public byte AnswerMode
            {
                get
                {
  #line hidden
                    return this.____answerMode;
                }
                internal set
                {
  #line hidden
                    this.____answerMode = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
  #line hidden
                this.AnswerMode = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
}

#pragma warning restore 1591
#pragma warning restore 1573
