/*
 * Decodes a fixed ten-octet crash dump record into six unsigned fields, with the octet sizes noted
 * on each property: 2, 1, 2, 2, 2 and 1. Decode reads them in declaration order from the frame's
 * data at the shared cursor. The internal setters mean only code in the same assembly, such as
 * Decode, can assign the values.
 */
using System.CodeDom.Compiler;
using System;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// Class containing decoding methods for the IeAvrCrashDumpInformation message
	/// </summary>
	[Serializable,GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class IeAvrCrashDumpInformation
	{
#region Members
		/// <summary>
		/// Each field stays zero until Decode assigns it.
		/// </summary>
		private ushort m_errorNumber;
		private byte m_currentProcess;
		private ushort m_currentPcbPointer;
		private ushort m_currentStackPointer;
		private ushort m_totalResend_DecodeError_Counter;
		private byte m_flag;

#endregion
#region Properties
		/// <summary>
		/// ErrorNumber, Octets: 2
		/// </summary>
		public ushort ErrorNumber
		{
			get
			{
				return m_errorNumber;
			}
			internal set
			{
				 m_errorNumber = value; 
			}
		}
		/// <summary>
		/// CurrentProcess, Octets: 1
		/// </summary>
		public byte CurrentProcess
		{
			get
			{
				return m_currentProcess;
			}
			internal set
			{
				 m_currentProcess = value; 
			}
		}
		/// <summary>
		/// CurrentPcbPointer, Octets: 2
		/// </summary>
		public ushort CurrentPcbPointer
		{
			get
			{
				return m_currentPcbPointer;
			}
			internal set
			{
				 m_currentPcbPointer = value; 
			}
		}
		/// <summary>
		/// CurrentStackPointer, Octets: 2
		/// </summary>
		public ushort CurrentStackPointer
		{
			get
			{
				return m_currentStackPointer;
			}
			internal set
			{
				 m_currentStackPointer = value; 
			}
		}
		/// <summary>
		/// TotalResend_DecodeError_Counter, Octets: 2
		/// </summary>
		public ushort TotalResend_DecodeError_Counter
		{
			get
			{
				return m_totalResend_DecodeError_Counter;
			}
			internal set
			{
				 m_totalResend_DecodeError_Counter = value; 
			}
		}
		/// <summary>
		/// Flag, Octets: 1
		/// </summary>
		public byte Flag
		{
			get
			{
				return m_flag;
			}
			internal set
			{
				 m_flag = value; 
			}
		}
#endregion
		/// <summary>
		/// Decoding IeAvrCrashDumpInformation
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Multi-byte fields are little-endian, so octets 0x34 then 0x12 give ErrorNumber
			// 0x1234 (4660). All six reads share one cursor, so their order must match the wire
			// layout; reordering these lines would shift every field.
			ErrorNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// A single octet has no byte order, so this read just takes the next byte.
			CurrentProcess = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			CurrentPcbPointer = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			CurrentStackPointer = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			TotalResend_DecodeError_Counter = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Flag = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
		}
	}
}
