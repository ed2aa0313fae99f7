using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
    ///<para>Message: MMI_CALL_START_REQ</para>
    ///<para>Parent: <see cref="GenericIframe"/></para>
    ///</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("MMI_CALL_START_REQ")]
    [ParentMessage(new byte[2]{0x20, 0x11}, typeof(Tup.GenericIframe))]
    [Message((MessageIdentity)41290)]
    public class MmiCallStartReq : Tup.GenericIframe
    {
        byte ____iEI;
        byte ____length;
        System.Collections.ObjectModel.ReadOnlyCollection<byte> ____optionalVoiceNumber;
        System.Collections.ObjectModel.ReadOnlyCollection<byte> ____optionalData;
        
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
  #line hidden
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(Tup.MmiCallStartReq));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
  #line hidden
            return new Tup.MmiCallStartReq(identity, data);
        }
        
        protected MmiCallStartReq(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
  #line hidden
        }
        
        public byte IEI
        {
            get
            {
  #line hidden
                return this.____iEI;
            }
            internal set
            {
  #line hidden
                this.____iEI = value;
            }
        }
        
        public byte Length
        {
            get
            {
  #line hidden
                return this.____length;
            }
            internal set
            {
  #line hidden
                this.____length = value;
            }
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> OptionalVoiceNumber
        {
            get
            {
  #line hidden
                return this.____optionalVoiceNumber;
            }
            internal set
            {
  #line hidden
                this.____optionalVoiceNumber = value;
            }
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> OptionalData
        {
            get
            {
  #line hidden
                return this.____optionalData;
            }
            internal set
            {
  #line hidden
                this.____optionalData = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
  #line hidden
            base.DecodeMessage(frame, cursor, context);
            this.IEI = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.IEI == 1))
            {
                System.Collections.Generic.List<byte> optionalVoiceNumberList = new System.Collections.Generic.List<byte>(((this.Length > 256)? 256 : this.Length));
                for (int i = 0; ((i < 256) 
                            && (i < this.Length)); i = (i + 1))
                {
                    optionalVoiceNumberList.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                this.OptionalVoiceNumber = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(optionalVoiceNumberList);
            }
            else
            {
                System.Collections.Generic.List<byte> optionalDataList = new System.Collections.Generic.List<byte>(((this.Length > 256)? 256 : this.Length));
                for (int i = 0; ((i < 256) 
                            && (i < this.Length)); i = (i + 1))
                {
                    optionalDataList.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                this.OptionalData = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(optionalDataList);
            }
        }
    }
}

#pragma warning restore 1591
#pragma warning restore 1573
