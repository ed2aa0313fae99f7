using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
    ///<para>Message: CSH_HO_FORCE_GET_RSP</para>
    ///<para>Parent: <see cref="GenericIframe"/></para>
    ///</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("CSH_HO_FORCE_GET_RSP")]
    [ParentMessage(new byte[2]{0x60, 0x83}, typeof(Tup.GenericIframe))]
    [Message((MessageIdentity)41351)]
    public class CshHoForceGetRsp : Tup.GenericIframe
    {
        System.Collections.ObjectModel.ReadOnlyCollection<Tup.IeTupChannelNumber> m_channelData;
        Tup.IeGenericResponseResult ____result;
        
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
  #line hidden
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(Tup.CshHoForceGetRsp));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
  #line hidden
            return new Tup.CshHoForceGetRsp(identity, data);
        }
        
        protected CshHoForceGetRsp(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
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
        
        public System.Collections.ObjectModel.ReadOnlyCollection<Tup.IeTupChannelNumber> ChannelData
        {
            get
            {
  #line hidden
                if ((this.m_channelData == null))
                {
  #line hidden
                    this.m_channelData = new System.Collections.ObjectModel.ReadOnlyCollection<Tup.IeTupChannelNumber>(new System.Collections.Generic.List<Tup.IeTupChannelNumber>());
                }
  #line hidden
                return this.m_channelData;
            }
            internal set
            {
  #line hidden
                this.m_channelData = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
  #line hidden
            base.DecodeMessage(frame, cursor, context);
            Tup.IeGenericResponseResult resultx = new Tup.IeGenericResponseResult();
            resultx.Decode(frame, cursor, context);
            this.result = resultx;
            System.Collections.Generic.List<Tup.IeTupChannelNumber> channelDataList = new System.Collections.Generic.List<Tup.IeTupChannelNumber>(127);
            for (int i = 0; ((i < 127) && (cursor.BitsLeft >= 16)); i = (i + 1))
            {
                Tup.IeTupChannelNumber item = new Tup.IeTupChannelNumber();
                item.Decode(frame, cursor, context);
                channelDataList.Add(item);
            }
            this.ChannelData = new System.Collections.ObjectModel.ReadOnlyCollection<Tup.IeTupChannelNumber>(channelDataList);
        }
    }
}

#pragma warning restore 1591
#pragma warning restore 1573
