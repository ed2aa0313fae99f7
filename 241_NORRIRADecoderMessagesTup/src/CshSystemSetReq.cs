using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

#pragma warning disable 1591
#pragma warning disable 1573
namespace NORRIRA.Decoder.Messages.Tup
{
    ///<summary>
    ///<para>Message: CSH_SYSTEM_SET_REQ</para>
    ///<para>Parent: <see cref="GenericIframe"/></para>
    ///</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("CSH_SYSTEM_SET_REQ")]
    [ParentMessage(new byte[2]{0x60, 0x0A}, typeof(Tup.GenericIframe))]
    [Message((MessageIdentity)41364)]
    public class CshSystemSetReq : Tup.GenericIframe
    {
        byte ____enabledSystems;
        
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
  #line hidden
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(Tup.CshSystemSetReq));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
  #line hidden
            return new Tup.CshSystemSetReq(identity, data);
        }
        
        protected CshSystemSetReq(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
  #line hidden
        }
        
        public byte EnabledSystems
        {
            get
            {
  #line hidden
                return this.____enabledSystems;
            }
            internal set
            {
  #line hidden
                this.____enabledSystems = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
  #line hidden
            base.DecodeMessage(frame, cursor, context);
            this.EnabledSystems = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}

#pragma warning restore 1591
#pragma warning restore 1573
