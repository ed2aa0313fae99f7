using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// Description of IeUlRlcAmPdu_LogicChannel.
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUlRlcAmPdu_LogicChannel
	{
		
		#region Fields
		ReadOnlyCollection<IeUlRlcAmPdu_LogicChannel.LogData_ArrayElement> m_logData_Array;
		byte m_logDataUlRlc_Id;
		ushort m_numPdu;
		ushort m_pduSize;
		#endregion
		
		#region Properties
		public byte LogDataUlRlc_Id {
			get {
				return this.m_logDataUlRlc_Id;
			}
			internal set {
				this.m_logDataUlRlc_Id = value;
			}
		}
		
		public ushort NumPdu {
			get {
				return this.m_numPdu;
			}
			internal set {
				this.m_numPdu = value;
			}
		}
		
		public ushort PduSize {
			get {
				return this.m_pduSize;
			}
			internal set {
				this.m_pduSize = value;
			}
		}
		
		public ReadOnlyCollection<IeUlRlcAmPdu_LogicChannel.LogData_ArrayElement> LogData_Array {
			get {
				if ((this.m_logData_Array != null) == false) {
					this.m_logData_Array = new ReadOnlyCollection<IeUlRlcAmPdu_LogicChannel.LogData_ArrayElement>((IList<IeUlRlcAmPdu_LogicChannel.LogData_ArrayElement>) new List<IeUlRlcAmPdu_LogicChannel.LogData_ArrayElement>());
				}
				return (ReadOnlyCollection<IeUlRlcAmPdu_LogicChannel.LogData_ArrayElement>) this.m_logData_Array;
			}
			internal set {
				this.m_logData_Array = value;
			}
		}
		#endregion
		
		#region Decode
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.LogDataUlRlc_Id = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.NumPdu = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.PduSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			int length = ((long) this.NumPdu > (long) 65536) ? 65536 : (int) this.NumPdu;
			List<IeUlRlcAmPdu_LogicChannel.LogData_ArrayElement> internalList = new List<IeUlRlcAmPdu_LogicChannel.LogData_ArrayElement>(length);
			for (int i = 0; (i < 65536) && (i < (int) this.NumPdu); i++) {
				LogData_ArrayElement element = new LogData_ArrayElement();
				element.Decode(frame, cursor, context);
				internalList.Add(element);
			}
			this.LogData_Array = new ReadOnlyCollection<IeUlRlcAmPdu_LogicChannel.LogData_ArrayElement>((IList<IeUlRlcAmPdu_LogicChannel.LogData_ArrayElement>) internalList);
		}
		#endregion
		
		#region Nested Types
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class LogData_ArrayElement
		{
			
			#region Fields
			NORRIRA.Decoder.Messages.L3.IeL2_AmdPduHeader m_pduHeader;
			#endregion
			
			#region Properties
			public NORRIRA.Decoder.Messages.L3.IeL2_AmdPduHeader PduHeader {
				get {
					return this.m_pduHeader;
				}
				internal set {
					this.m_pduHeader = value;
				}
			}
			#endregion
			
			#region Decode
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				cursor.PushBitLimit(32);
				try {
					NORRIRA.Decoder.Messages.L3.IeL2_AmdPduHeader pduHeader = new NORRIRA.Decoder.Messages.L3.IeL2_AmdPduHeader();
					pduHeader.Decode(frame, cursor, context);
					this.PduHeader = pduHeader;
				} finally {
					cursor.PopBitLimit();
				}
			}
			#endregion
		}
		#endregion
	}
}
