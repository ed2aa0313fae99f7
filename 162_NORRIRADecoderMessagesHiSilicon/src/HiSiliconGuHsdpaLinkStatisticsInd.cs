using System;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Configuration;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// Modem to report GU HSDPA Link Statistics.
	/// </summary>
	[Message((MessageIdentity) 64782)]
	[ParentMessage(22344995, typeof(HiSiliconReportedDataMessage))]
	[MessagePath(@"Mode Reports;HiSilicon;GU Status;WCDMA Messages")]
	[DisplayName("HSDPA Link Statistics Data")]
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class HiSiliconGuHsdpaLinkStatisticsInd : HiSiliconReportedDataMessage
	{
		private ReadOnlyCollection<IeHsdpaLinkStatisticsContents> m_hsdpaLinkStatistics;
		private uint m_carrierNum;

		/// <summary>
		/// Internal method to identify the subclasses which should be constructed. This method is not supported and should not be called by customer code.
		/// </summary>
		/// <param name="manager">The HierarchyManager.</param>
		/// <param name="cursor">The Cursor pointing at the memory representation of the Message.</param>
		/// <param name="data">The DataFrame containing the message.</param>
		/// <param name="context">The Context for the MessageIdentitificationProcedure</param>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext
		 context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuHsdpaLinkStatisticsInd));
		}

		/// <summary>
		/// Internal method to construct a message instance
		/// </summary>
		/// <param name="identity">The MessageIdentity</param>
		/// <param name="data">The Frame containing the Message data</param>
		/// <returns>The constructed Message</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconGuHsdpaLinkStatisticsInd(identity, data);
		}
		
		/// <summary>
		/// Internal constructor to construct a message instance
		/// </summary>
		/// <param name="identity">The MessageIdentity</param>
		/// <param name="data">The Frame containing the Message data</param>
		protected HiSiliconGuHsdpaLinkStatisticsInd(MessageIdentity identity, Frame data) : base(identity, data)
		{

		}

		public uint CarrierNum
		{
			get { return m_carrierNum; }
			internal set { m_carrierNum = value; }
		}

		public ReadOnlyCollection<IeHsdpaLinkStatisticsContents> HsdpaLinkStatistics
		{
			get
			{
            	if ( m_hsdpaLinkStatistics == null )
				{
					m_hsdpaLinkStatistics = new ReadOnlyCollection<IeHsdpaLinkStatisticsContents>(new List<IeHsdpaLinkStatisticsContents>());
				}
				return m_hsdpaLinkStatistics;
			}
			internal set { m_hsdpaLinkStatistics = value; }
		}


        /// <summary>
        /// Decode the Data Frame into the message
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            CarrierNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if (CarrierNum > 255)
            {
                context.AddRangeFaultWarning("The value of &quot;CarrierNum&quot;: {0} was not in the allowed range: {1}. The field will be decoded, but may be incorrect", CarrierNum,
                    "0..255", cursor.BitPosition - 32, cursor.BitPosition - 1);
            }
            uint HsdpaLinkStatistics_loopMax9 = CarrierNum > 255?255:CarrierNum;
            List<IeHsdpaLinkStatisticsContents> HsdpaLinkStatistics_List10 = new List<IeHsdpaLinkStatisticsContents>((int)HsdpaLinkStatistics_loopMax9);
            for (int HsdpaLinkStatistics_i8 = 0; HsdpaLinkStatistics_i8 < CarrierNum && HsdpaLinkStatistics_i8 < 255; HsdpaLinkStatistics_i8++) 
            {
                IeHsdpaLinkStatisticsContents tempHsdpaLinkStatistics_IeHsdpaLinkStatisticsContents_4 = new IeHsdpaLinkStatisticsContents();

                tempHsdpaLinkStatistics_IeHsdpaLinkStatisticsContents_4.Decode(frame, cursor, context);

                HsdpaLinkStatistics_List10.Add(tempHsdpaLinkStatistics_IeHsdpaLinkStatisticsContents_4);
            }
            HsdpaLinkStatistics = new ReadOnlyCollection<IeHsdpaLinkStatisticsContents>(HsdpaLinkStatistics_List10);
        
        }

       
    }
}
