using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.L3;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Web.Script.Serialization;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// UL/DL Channel Quality
	/// </summary>
	[ParentMessageAttribute(22344998, typeof(HiSiliconReportedDataMessage))]
	[MessageAttribute(MessageIdentities.HS_DECODING_STATISTICS_IND)]
	[DisplayName("HSDPA Decoding Statistics Data")]
	[MessagePathAttribute("Mode Reports;HiSilicon;GU Status;WCDMA Messages")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class HiSiliconGuHsdpaDecodingStatisticsInd : HiSiliconReportedDataMessage
	{
		private ReadOnlyCollection<IeHsdpaDecodingStatisticsContents> m_hsdpaDecodingStatistics;
		private uint m_carrierNum;
		
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuHsdpaDecodingStatisticsInd));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
            return new HiSiliconGuHsdpaDecodingStatisticsInd(identity, data);
		}
		
		protected HiSiliconGuHsdpaDecodingStatisticsInd(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        
		public uint CarrierNum
		{
		    get
		    {
		        return m_carrierNum;
		    }
		    internal set
		    {
		        m_carrierNum = value;
		    }
		}
		public ReadOnlyCollection<IeHsdpaDecodingStatisticsContents> HsdpaDecodingStatistics
		{
		    get
		    {
		        if(m_hsdpaDecodingStatistics == null)
		        {
		            m_hsdpaDecodingStatistics = new ReadOnlyCollection<IeHsdpaDecodingStatisticsContents>(new List<IeHsdpaDecodingStatisticsContents>());
		        }
			    return m_hsdpaDecodingStatistics;
		    }
		    internal set
		    {
				m_hsdpaDecodingStatistics = value;
		    }
		}
        
		/// <summary>
		/// Decodes the entire frame
		/// </summary>
		/// <param name="frame">
		/// The binary data of the response.
		/// </param>
		/// <param name="cursor">
		/// Represents the position within the binary data of the frame to start decoding from.
		/// Upon return from this method, the cursor will be advanced to the position immediately following the decoded data.
		/// </param>
		/// <param name="context">
		/// Used to record warnings and errors that occur during decoding.
		/// </param>
		/// <exception cref="ArgumentNullException">
		/// Thrown if any parameter is null.
		/// </exception>
		/// <exception cref="EndOfBufferException">
		/// Thrown if an attempt is made to read past the end of the buffer.
		/// </exception>        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            CarrierNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if(CarrierNum > 255)
            {
                context.AddRangeFaultWarning("CarrierNum", CarrierNum, "should be less than EQ 255", cursor.BitPosition - 32, cursor.BitPosition - 1);
            }
            int n = CarrierNum <= 255 ? (int)CarrierNum : 255;
            List<IeHsdpaDecodingStatisticsContents> HsdpaDecodingStatisticsList = new List<IeHsdpaDecodingStatisticsContents>(n);
            for(int i = 0; i < 255 && i < CarrierNum; i++)
            {
                IeHsdpaDecodingStatisticsContents HsdpaDecodingStatisticsListCtrl = new IeHsdpaDecodingStatisticsContents();
                HsdpaDecodingStatisticsListCtrl.Decode(frame, cursor, context);
                HsdpaDecodingStatisticsList.Add(HsdpaDecodingStatisticsListCtrl);
            }
            this.HsdpaDecodingStatistics = new ReadOnlyCollection<IeHsdpaDecodingStatisticsContents>(HsdpaDecodingStatisticsList);
        }
	}
	
	
}
