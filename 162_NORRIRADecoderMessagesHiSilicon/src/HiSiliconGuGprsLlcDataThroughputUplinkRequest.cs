using System;
using System.Linq;
using System.Text;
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
	/// This message is GPRS Logical Link Control(LLC) data throughput uplink service request
	/// </summary>
	[ParentMessageAttribute(22144345, typeof(HiSiliconCommandRequestMessage))]
	[MessageAttribute(MessageIdentities.HS_GPRS_LLC_DATA_THROUGHPUT_UPLINK_REQUEST)]
	[DisplayName("GPRS LLC Data Throughput Uplink Request")]
	[MessagePathAttribute("Mode Reports;HiSilicon;GU Status;GSM Messages")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class HiSiliconGuGprsLlcDataThroughputUplinkRequest : HiSiliconCommandRequestMessage
	{
		private GuSwitch m_guSwitch;
		private ushort m_reportPeriod;
		
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuGprsLlcDataThroughputUplinkRequest));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
            return new HiSiliconGuGprsLlcDataThroughputUplinkRequest(identity, data);
		}
		
		protected HiSiliconGuGprsLlcDataThroughputUplinkRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        
		public GuSwitch GuSwitch
		{
		    get
		    {
		        return m_guSwitch;
		    }
		    internal set
		    {
		        m_guSwitch = value;
		    }
		}
		
		public ushort ReportPeriod
		{
		    get
		    {
		        return m_reportPeriod;
		    }
		    internal set
		    {
		        m_reportPeriod = value;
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
            int GuSwitchTemp = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            this.GuSwitch = (GuSwitch)GuSwitchTemp;
            cursor.Move(8);
            ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if(ReportPeriod < 500 || ReportPeriod > 2000)
            {
                context.AddRangeFaultWarning("ReportPeriod", ReportPeriod, "should be greater than EQ 500", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
        }
	}
	
	
}
