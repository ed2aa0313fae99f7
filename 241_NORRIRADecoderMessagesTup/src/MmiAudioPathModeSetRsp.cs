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
    ///<para>Message: MMI_AUDIO_PATH_MODE_SET_RSP</para>
    ///<para>Parent: <see cref="GenericIframe"/></para>
    ///</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("MMI_AUDIO_PATH_MODE_SET_RSP")]
    [ParentMessage(new byte[2]{0x20, 0x88}, typeof(Tup.GenericIframe))]
    [Message((MessageIdentity)41279)]
    public class MmiAudioPathModeSetRsp : Tup.GenericIframe
    {
        Tup.IeGenericResponseResult ____result;
        
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
  #line hidden
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(Tup.MmiAudioPathModeSetRsp));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
  #line hidden
            return new Tup.MmiAudioPathModeSetRsp(identity, data);
        }
        
        protected MmiAudioPathModeSetRsp(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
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
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
  #line hidden
            base.DecodeMessage(frame, cursor, context);
            Tup.IeGenericResponseResult resultx = new Tup.IeGenericResponseResult();
            resultx.Decode(frame, cursor, context);
            this.result = resultx;
        }
    }
}

#pragma warning restore 1591
#pragma warning restore 1573
