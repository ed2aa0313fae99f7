using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

namespace NORRIRA.Decoder.Messages.Mtu
{
	/// <summary>
	/// SMS Receive Report
	/// </summary>
	[MessageAttribute((MessageIdentity)53522), ParentMessageAttribute(20492, typeof(NORRIRA.Decoder.Messages.Mtu.MtuInternalMessage))]
	[System.ComponentModel.DisplayName("SMS Receive Report")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class PsqmSmsReceiveReport : NORRIRA.Decoder.Messages.Mtu.MtuInternalMessage
	{
		#region Nested Types

		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
		public class TagVersion2_1
		{
		    #region Public Properties
		    public byte SendRatState
		    {
		        get{ return this.ucSendRatState;}
		        internal set { this.ucSendRatState = value; }
		    } // end of SendRatState
		    #endregion

		    #region Public Methods
					/// <summary>
					/// Decodes this tag from the given data source.
					/// </summary>
					/// <param name="frame"></param>
					/// <param name="cursor"></param>
					/// <param name="context"></param>
		    public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		    {
		        SendRatState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		    } // end of Decode()
		    #endregion

		    private byte ucSendRatState = default(byte);
		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
		public class TagVersion2_2
		{
		    #region Public Properties
		    public byte ReceiveRatState
		    {
		        get{ return this.ucReceiveRatState;}
		        internal set { this.ucReceiveRatState = value; }
		    } // end of ReceiveRatState
		    #endregion

		    #region Public Methods
					/// <summary>
					/// Decodes this tag from the given data source.
					/// </summary>
					/// <param name="frame"></param>
					/// <param name="cursor"></param>
					/// <param name="context"></param>
		    public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		    {
		        ReceiveRatState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		    } // end of Decode()
		    #endregion

		    private byte ucReceiveRatState = default(byte);
		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
		public class TaghasCI
		{
		    #region Public Properties
		    public IeCellId ReceiveCI
		    {
		        get{ return this.gsmReceiveCI;}
		        internal set { this.gsmReceiveCI = value; }
		    } // end of ReceiveCI
		    #endregion

		    #region Public Methods
					/// <summary>
					/// Decodes this tag from the given data source.
					/// </summary>
					/// <param name="frame"></param>
					/// <param name="cursor"></param>
					/// <param name="context"></param>
		    public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		    {
						IeCellId receiveCI = new IeCellId();  
						receiveCI.Decode(frame, cursor, context);
		        ReceiveCI = receiveCI;
		    } // end of Decode()
		    #endregion

		    private IeCellId gsmReceiveCI = default(IeCellId);
		}
		
		#endregion



		#region Identification Methods

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		new protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
		    return DecodedMessage.InternalCreateMessage(manager, data, typeof(PsqmSmsReceiveReport));
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		new protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
		    return new PsqmSmsReceiveReport(identity, data);
		}
		
		#endregion



		#region Constructors and Destructor

	    /// <summary>
		/// Construct a PsqmSmsReceiveReport message from a data frame
		/// </summary>
		/// <param name="identity">The message identity representing the unique id of this message</param>
		/// <param name="data">Source data for this message</param>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		protected PsqmSmsReceiveReport(MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base(identity, data)
	    {
			
		}

		#endregion

    		#region Information elements
    		
		public byte VerCookie
		{
			get{ return this.ucVerCookie;}
			internal set { this.ucVerCookie = value; }
		} // end of VerCookie
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit SendIMEI
		{
			get{ return this.gsmSendIMEI;}
			internal set { this.gsmSendIMEI = value; }
		} // end of SendIMEI
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit SendIMSI
		{
			get{ return this.gsmSendIMSI;}
			internal set { this.gsmSendIMSI = value; }
		} // end of SendIMSI
		public ushort SendGALSAREN
		{
			get{ return this.unSendGALSAREN;}
			internal set { this.unSendGALSAREN = value; }
		} // end of SendGALSAREN
		public ushort SendMNC
		{
			get{ return this.unSendMNC;}
			internal set { this.unSendMNC = value; }
		} // end of SendMNC
		public PsqmSmsReceiveReport.TagVersion2_1 OptionalVersion2_1 
		{
			get{ return this.zTagVersion2_1; }
			internal set { this.zTagVersion2_1 = value; }
		} // end of OptionalVersion2_1	
		public IeCellId SendCI
		{
			get{ return this.gsmSendCI;}
			internal set { this.gsmSendCI = value; }
		} // end of SendCI
		public IeMtuDouble_64bit SendLat
		{
			get{ return this.Vf_sLat;}
			internal set { this.Vf_sLat = value; }
		} // end of SendLat
		public IeMtuDouble_64bit SendLong
		{
			get{ return this.psqmSendLong;}
			internal set { this.psqmSendLong = value; }
		} // end of SendLong
		public IeMtuDate_64bit SendDate
		{
			get{ return this.Vf_sDate;}
			internal set { this.Vf_sDate = value; }
		} // end of SendDate
		public IeMtuTime_16bit SendTime
		{
			get{ return this.Vf_sTime;}
			internal set { this.Vf_sTime = value; }
		} // end of SendTime
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit SendSMSC
		{
			get{ return this.smsrSendSMSC;}
			internal set { this.smsrSendSMSC = value; }
		} // end of SendSMSC
		public ushort SeguenceNum
		{
			get{ return this.unSeguenceNum;}
			internal set { this.unSeguenceNum = value; }
		} // end of SeguenceNum
		public uint SendDuration
		{
			get{ return this.ulSendDuration;}
			internal set { this.ulSendDuration = value; }
		} // end of SendDuration
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit ReceiveIMEI
		{
			get{ return this.gsmReceiveIMEI;}
			internal set { this.gsmReceiveIMEI = value; }
		} // end of ReceiveIMEI
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit ReceiveIMSI
		{
			get{ return this.gsmReceiveIMSI;}
			internal set { this.gsmReceiveIMSI = value; }
		} // end of ReceiveIMSI
		public ushort Cause
		{
			get{ return this.ausStateInfo;}
			internal set { this.ausStateInfo = value; }
		} // end of Cause
		public IeMtuDouble_64bit ReceiveLat
		{
			get{ return this.Ta_sLat;}
			internal set { this.Ta_sLat = value; }
		} // end of ReceiveLat
		public IeMtuDouble_64bit ReceiveLong
		{
			get{ return this.smsrReceiveLong;}
			internal set { this.smsrReceiveLong = value; }
		} // end of ReceiveLong
		public IeMtuDate_64bit ReceiveDate
		{
			get{ return this.Ta_sDate;}
			internal set { this.Ta_sDate = value; }
		} // end of ReceiveDate
		public IeMtuTime_16bit ReceiveTime
		{
			get{ return this.Ta_sTime;}
			internal set { this.Ta_sTime = value; }
		} // end of ReceiveTime
		public uint ReceiveDuration
		{
			get{ return this.ulTransferTime;}
			internal set { this.ulTransferTime = value; }
		} // end of ReceiveDuration
		public uint TotalDuration
		{
			get{ return this.tmsxTotalDuration;}
			internal set { this.tmsxTotalDuration = value; }
		} // end of TotalDuration
		public ushort ReceiveGALSAREN
		{
			get{ return this.unReceiveGALSAREN;}
			internal set { this.unReceiveGALSAREN = value; }
		} // end of ReceiveGALSAREN
		public ushort ReceiveMNC
		{
			get{ return this.unReceiveMNC;}
			internal set { this.unReceiveMNC = value; }
		} // end of ReceiveMNC
		public PsqmSmsReceiveReport.TagVersion2_2 OptionalVersion2_2 
		{
			get{ return this.zTagVersion2_2; }
			internal set { this.zTagVersion2_2 = value; }
		} // end of OptionalVersion2_2	
		public PsqmSmsReceiveReport.TaghasCI OptionalhasCI 
		{
			get{ return this.zTaghasCI; }
			internal set { this.zTaghasCI = value; }
		} // end of OptionalhasCI	
		#endregion		
		#region FrameDecoder
		/// <summary>
		/// This function decodes the data portion of the associated message.
		/// This functions reads fields in the serialized data packet and
		/// constructs this message class and all its information elements.
		/// </summary>
		/// <remarks>Do not call this function directly</remarks>
		/// <param name="frame">Contains the serialized data packet</param>
		/// <param name="cursor">Contains the current position in the serialized data packet</param>
		/// <param name="context">Contains the context of this binary stream being parsed</param>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			VerCookie = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
						IeAsciiString_8bit sendIMEI = new IeAsciiString_8bit();
			sendIMEI.Decode(frame, cursor, context, 16);	
			SendIMEI = sendIMEI;		
			IeAsciiString_8bit sendIMSI = new IeAsciiString_8bit();
			sendIMSI.Decode(frame, cursor, context, 16);	
			SendIMSI = sendIMSI;		
			SendGALSAREN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SendMNC = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Byte ucVerCookie = VerCookie;
			if (ucVerCookie == 2) 
			{
				PsqmSmsReceiveReport.TagVersion2_1 zTagVersion2_1 = new PsqmSmsReceiveReport.TagVersion2_1();
				zTagVersion2_1.Decode(frame, cursor, context);
				OptionalVersion2_1 = zTagVersion2_1;
			}
			
						IeCellId gsmSendCI = new IeCellId();
			gsmSendCI.Decode(frame, cursor, context);	
			SendCI = gsmSendCI;		
						IeMtuDouble_64bit Vf_sLat = new IeMtuDouble_64bit();
			Vf_sLat.Decode(frame, cursor, context);	
			SendLat = Vf_sLat;		
						IeMtuDouble_64bit psqmSendLong = new IeMtuDouble_64bit();
			psqmSendLong.Decode(frame, cursor, context);	
			SendLong = psqmSendLong;		
						IeMtuDate_64bit Vf_sDate = new IeMtuDate_64bit();
			Vf_sDate.Decode(frame, cursor, context);	
			SendDate = Vf_sDate;		
						IeMtuTime_16bit Vf_sTime = new IeMtuTime_16bit();
			Vf_sTime.Decode(frame, cursor, context);	
			SendTime = Vf_sTime;		
						IeAsciiString_8bit smsrSendSMSC = new IeAsciiString_8bit();
			smsrSendSMSC.Decode(frame, cursor, context, 31);	
			SendSMSC = smsrSendSMSC;		
			SeguenceNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SendDuration = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
						IeAsciiString_8bit gsmReceiveIMEI = new IeAsciiString_8bit();
			gsmReceiveIMEI.Decode(frame, cursor, context, 16);	
			ReceiveIMEI = gsmReceiveIMEI;		
						IeAsciiString_8bit gsmReceiveIMSI = new IeAsciiString_8bit();
			gsmReceiveIMSI.Decode(frame, cursor, context, 16);	
			ReceiveIMSI = gsmReceiveIMSI;		
			Cause = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
						IeMtuDouble_64bit Ta_sLat = new IeMtuDouble_64bit();
			Ta_sLat.Decode(frame, cursor, context);	
			ReceiveLat = Ta_sLat;		
						IeMtuDouble_64bit smsrReceiveLong = new IeMtuDouble_64bit();
			smsrReceiveLong.Decode(frame, cursor, context);	
			ReceiveLong = smsrReceiveLong;		
						IeMtuDate_64bit Ta_sDate = new IeMtuDate_64bit();
			Ta_sDate.Decode(frame, cursor, context);	
			ReceiveDate = Ta_sDate;		
						IeMtuTime_16bit Ta_sTime = new IeMtuTime_16bit();
			Ta_sTime.Decode(frame, cursor, context);	
			ReceiveTime = Ta_sTime;		
			ReceiveDuration = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			TotalDuration = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			ReceiveGALSAREN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			ReceiveMNC = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Byte ucVerCookie1 = VerCookie;
			if (ucVerCookie1 == 2) 
			{
				PsqmSmsReceiveReport.TagVersion2_2 zTagVersion2_2 = new PsqmSmsReceiveReport.TagVersion2_2();
				zTagVersion2_2.Decode(frame, cursor, context);
				OptionalVersion2_2 = zTagVersion2_2;
			}
			
			#region decode tag hasCI
			if (cursor.BitsLeft >= 32)
			{
				PsqmSmsReceiveReport.TaghasCI zTaghasCI = new PsqmSmsReceiveReport.TaghasCI();
				zTaghasCI.Decode(frame, cursor, context);
				OptionalhasCI = zTaghasCI;
			}
			#endregion
		}
		#endregion

		#region Private Class Fields
		
		private byte ucVerCookie = default(byte);
		private IeAsciiString_8bit gsmSendIMEI = default(IeAsciiString_8bit);
		private IeAsciiString_8bit gsmSendIMSI = default(IeAsciiString_8bit);
		private ushort unSendGALSAREN = default(ushort);
		private ushort unSendMNC = default(ushort);
		private PsqmSmsReceiveReport.TagVersion2_1 zTagVersion2_1 = default(PsqmSmsReceiveReport.TagVersion2_1);
		private IeCellId gsmSendCI = default(IeCellId);
		private IeMtuDouble_64bit Vf_sLat = default(IeMtuDouble_64bit);
		private IeMtuDouble_64bit psqmSendLong = default(IeMtuDouble_64bit);
		private IeMtuDate_64bit Vf_sDate = default(IeMtuDate_64bit);
		private IeMtuTime_16bit Vf_sTime = default(IeMtuTime_16bit);
		private IeAsciiString_8bit smsrSendSMSC = default(IeAsciiString_8bit);
		private ushort unSeguenceNum = default(ushort);
		private uint ulSendDuration = default(uint);
		private IeAsciiString_8bit gsmReceiveIMEI = default(IeAsciiString_8bit);
		private IeAsciiString_8bit gsmReceiveIMSI = default(IeAsciiString_8bit);
		private ushort ausStateInfo = default(ushort);
		private IeMtuDouble_64bit Ta_sLat = default(IeMtuDouble_64bit);
		private IeMtuDouble_64bit smsrReceiveLong = default(IeMtuDouble_64bit);
		private IeMtuDate_64bit Ta_sDate = default(IeMtuDate_64bit);
		private IeMtuTime_16bit Ta_sTime = default(IeMtuTime_16bit);
		private uint ulTransferTime = default(uint);
		private uint tmsxTotalDuration = default(uint);
		private ushort unReceiveGALSAREN = default(ushort);
		private ushort unReceiveMNC = default(ushort);
		private PsqmSmsReceiveReport.TagVersion2_2 zTagVersion2_2 = default(PsqmSmsReceiveReport.TagVersion2_2);
		private PsqmSmsReceiveReport.TaghasCI zTaghasCI = default(PsqmSmsReceiveReport.TaghasCI);

		#endregion
    
	} // end of class PsqmSmsReceiveReport
}
