using System;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// Description of IeHarqProcessInfoElement.
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeHarqProcessInfoElement
	{
		
		#region Fields
		byte m_procID;
		uint m_numRxBits;
		ushort m_numNewTx;
		ushort m_numBlockErrors;
		#endregion
		
		#region Properties
		public byte ProcID {
			get {
				return this.m_procID;
			}
			internal set {
				this.m_procID = value;
			}
		}
		
		public uint NumRxBits {
			get {
				return this.m_numRxBits;
			}
			internal set {
				this.m_numRxBits = value;
			}
		}
		
		public ushort NumNewTx {
			get {
				return this.m_numNewTx;
			}
			internal set {
				this.m_numNewTx = value;
			}
		}
		
		public ushort NumBlockErrors {
			get {
				return this.m_numBlockErrors;
			}
			internal set {
				this.m_numBlockErrors = value;
			}
		}
		#endregion
		
		#region Decode
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			cursor.PushBitLimit(17 * 8);
			try {
				this.ProcID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.NumRxBits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				this.NumNewTx = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.NumBlockErrors = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			} finally {
				cursor.PopBitLimit();
			}
		}
		#endregion
	}
}
