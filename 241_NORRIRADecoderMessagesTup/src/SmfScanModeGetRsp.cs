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
    ///<para>Message: SMF_SCAN_MODE_GET_RSP</para>
    ///<para>Parent: <see cref="GenericIframe"/></para>
    ///</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("SMF_SCAN_MODE_GET_RSP")]
    [ParentMessage(new byte[2]{0x50, 0x81}, typeof(Tup.GenericIframe))]
    [Message((MessageIdentity)41331)]
    public class SmfScanModeGetRsp : Tup.GenericIframe
    {
        System.Collections.ObjectModel.ReadOnlyCollection<Tup.IeScanSettings> m_messageData;
        Tup.IeGenericResponseResult ____result;
        
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
  #line hidden
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(Tup.SmfScanModeGetRsp));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
  #line hidden
            return new Tup.SmfScanModeGetRsp(identity, data);
        }
        
        protected SmfScanModeGetRsp(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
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
        
        public System.Collections.ObjectModel.ReadOnlyCollection<Tup.IeScanSettings> MessageData
        {
            get
            {
  #line hidden
                if ((this.m_messageData == null))
                {
  #line hidden
                    this.m_messageData = new System.Collections.ObjectModel.ReadOnlyCollection<Tup.IeScanSettings>(new System.Collections.Generic.List<Tup.IeScanSettings>());
                }
  #line hidden
                return this.m_messageData;
            }
            internal set
            {
  #line hidden
                this.m_messageData = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
  #line hidden
            base.DecodeMessage(frame, cursor, context);
            Tup.IeGenericResponseResult resultx = new Tup.IeGenericResponseResult();
            resultx.Decode(frame, cursor, context);
            this.result = resultx;
            System.Collections.Generic.List<Tup.IeScanSettings> messageDatasList = new System.Collections.Generic.List<Tup.IeScanSettings>(10);
            for (int i = 0; ((i < 10) 
                        && (cursor.BitsLeft >= 1)); i = (i + 1))
            {
                Tup.IeScanSettings item = new Tup.IeScanSettings();
                item.Decode(frame, cursor, context);
                messageDatasList.Add(item);
            }
            this.MessageData = new System.Collections.ObjectModel.ReadOnlyCollection<Tup.IeScanSettings>(messageDatasList);
        }
    }
}

#pragma warning restore 1591
#pragma warning restore 1573
