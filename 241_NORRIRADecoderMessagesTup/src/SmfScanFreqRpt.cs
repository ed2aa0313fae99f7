using System;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Tup
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable()]
    [MessageAttribute(MessageIdentity.SMF_SCAN_FREQ_RPT)][DisplayName("SMF_SCAN_FREQ_RPT")]
    [ParentMessageAttribute(new Byte[] {80, 130}, typeof(GenericIframe))]
    public class SmfScanFreqRpt : GenericIframe
    {
        #region Protected Methods
            
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
		return DecodedMessage.InternalCreateMessage(manager, data, typeof(SmfScanFreqRpt));

        }


        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new SmfScanFreqRpt(identity, data);
        }


		protected SmfScanFreqRpt(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        #endregion
		
		
		#region Fields Declaration
		
		UInt32 m_timestamp = default(UInt32);
		IeTupScanFreqReportContents m_contents;
		#endregion
		
		
		#region Properties Implementation
		
		public UInt32 Timestamp
		{
			get { return m_timestamp; }
			internal set { m_timestamp = value; }
		}

		public IeTupScanFreqReportContents contents
		{
			get { return m_contents; }
			internal set { m_contents = value; }
		}
		#endregion
		
		
		
		#region Protected Internal Methods
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
	
			//Data is decoded here !
			this.Timestamp = (UInt32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);

			IeTupScanFreqReportContents contents = new IeTupScanFreqReportContents();
			contents.Decode(frame, cursor, context);
			this.contents = contents;
		}

        #endregion
    }
}
