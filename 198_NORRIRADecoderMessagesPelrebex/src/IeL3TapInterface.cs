using System;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	/// <summary>
	/// "DtmDmLeadIn" (always "DTM_DM_LEAD_IN")
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDtmDmLeadIn
	{
		/// <summary>
		/// Total number of Bytes in the Diag message.
		/// </summary>
		public UInt16 FrameLength
		{
			get;
			internal set;
		}
		public UInt32? OptionalGprsFrameNumberTicks
		{
			get;
			internal set;
		}
		/// <summary>
		/// Timestamp  in msec since Epoch (1-Jan-1970)
		/// </summary>
		public UInt64? OptionalMillisecondsSinceEpoch
		{
			get;
			internal set;
		}
		public UInt64? OptionalTicksSinceEpoch
		{
			get;
			internal set;
		}
		public UInt32 GprsFrameNumber
		{
			get;
			internal set;
		}
		public UInt32 UmtsFrameNumber
		{
			get;
			internal set;
		}
		/// <summary>
		/// When fragmenting traces, the sequence number of the first fragment is 0x00
		/// and  the sequence number is incremented by 1 for each message fragment.
		/// </summary>
		public Byte TraceSequenceNumber
		{
			get;
			internal set;
		}
		/// <summary>
		/// Decode the structure from a binary data frame.
		/// </summary>
		/// <param name="dtmProtocolVersion">
		/// Specifies the protocol version of the DTM layer
		/// </param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, Byte dtmProtocolVersion)
		{
			FrameLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			// "A1.choice"
			Byte switch_on_variable = dtmProtocolVersion;
			switch (switch_on_variable)
			{
				case 0: OptionalGprsFrameNumberTicks = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
					break;
				case 1: OptionalMillisecondsSinceEpoch = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 48);
					break;
				case 2: OptionalTicksSinceEpoch = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 48);
					break;
				default: System.Diagnostics.Debug.Fail("No switch case for value: " + switch_on_variable); 
					break;
			}// end of switch on variable: 'dtmProtocolVersion'
			GprsFrameNumber = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			UmtsFrameNumber = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			TraceSequenceNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}

	/// <summary>
	/// "naspsm_addr_port" (always "NASPSM_ADDR_PORT_LEAD_OUT")
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDtmDmLeadOut
	{
		/// <summary>
		/// Source of the message : Send DESTINATION PROCESS ID
		/// </summary>
		public Byte SenderProcessId
		{
			get;
			internal set;
		}
		/// <summary>
		/// Instance Id :  Ranges from[0..255]
		/// </summary>
		public Byte SenderInstance
		{
			get;
			internal set;
		}
		/// <summary>
		/// Destination of the message : Receive SOURCE PROCESS ID
		/// </summary>
		public Byte ReceiverProcessId
		{
			get;
			internal set;
		}
		public Byte ReceiverInstance
		{
			get;
			internal set;
		}
		public UInt16 ReceiverProcessStateId
		{
			get;
			internal set;
		}
		/// <summary>
		/// An SignalId is an 16 bit helps in identifying all the signal supported by naspsm
		/// protocol between two layer.	
		/// </summary>
		public UInt16 SignalId
		{
			get;
			internal set;
		}
		public Byte SenderInfoInvalidFlag
		{
			get;
			internal set;
		}
		public SpecialInfo SpecialInfo
		{
			get;
			internal set;
		}
		public Byte ManyReceiverIndication
		{
			get;
			internal set;
		}
		public Byte IpcSequenceNumber
		{
			get;
			internal set;
		}
		public Byte ReductionBit
		{
			get;
			internal set;
		}
		/// <summary>
		/// Decode the structure from a binary data frame.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			SenderProcessId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SenderInstance = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			ReceiverProcessId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			ReceiverInstance = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			ReceiverProcessStateId = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			SignalId = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			SenderInfoInvalidFlag = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			cursor.Move(3);
			SpecialInfo = (SpecialInfo)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			ManyReceiverIndication = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			cursor.Move(1);
			IpcSequenceNumber = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			ReductionBit = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}
	}
}
