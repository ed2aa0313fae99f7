using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Cdma
{
	/// <summary>
	/// This is the generated class  for the  Information Record Segment.         
	/// 
	/// </summary>
	[Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeStatusResponse_ArrayContent
	{
		#region Field Definitions
		private IeRECORD_TYPE_3_7_2_3_2_15_2 _RECORD_TYPE;
		private byte _RECORD_LEN;
		private IeInformationRecords _InformationRecords;
		private System.UInt32 _CRC;
		#endregion

		#region Properties
		public IeRECORD_TYPE_3_7_2_3_2_15_2 RECORD_TYPE
		{
			get
			{
				return this._RECORD_TYPE;
			}
			internal set
			{
				this._RECORD_TYPE = value;
			}
		}
		public byte RECORD_LEN
		{
			get
			{
				return this._RECORD_LEN;
			}
			internal set
			{
				this._RECORD_LEN = value;
			}
		}
		public IeInformationRecords InformationRecords
		{
			get
			{
				return this._InformationRecords;
			}
			internal set
			{
				this._InformationRecords = value;
			}
		}
		public System.UInt32 CRC
		{
			get
			{
				return this._CRC;
			}
			internal set
			{
				this._CRC = value;
			}
		}
		#endregion

		#region Message Decoding Method
		/// <summary>
		/// This method decodes the  Information Record Segment.
		/// </summary>
		/// <remarks>
		/// This is an ICDGenerator generated method.
		/// </remarks>
		/// <param name="frame">Frame we are pulling data from to decode this message</param>
		/// <param name="cursor">Cursor pointing to the data to be decoded</param>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			cursor.PushBitLimit(cursor.BitsLeft - 30);
			try
			{
				IeRECORD_TYPE_3_7_2_3_2_15_2 LocalRECORD_TYPE = new IeRECORD_TYPE_3_7_2_3_2_15_2();
				LocalRECORD_TYPE.Decode(frame, cursor, context);
				this.RECORD_TYPE = LocalRECORD_TYPE;
			
				this.RECORD_LEN = frame.Data.ToByteBigEndian(cursor);
				
				IeInformationRecords LocalInformationRecords = new IeInformationRecords();
				LocalInformationRecords.Decode(frame, cursor, context, this.RECORD_TYPE.RECORD_TYPE, this.RECORD_LEN);
				this.InformationRecords = LocalInformationRecords;
			}
			finally
			{
				cursor.PopBitLimit();
			}

			this.CRC = frame.Data.ToUInt32BigEndian(cursor, 30);
		}
		#endregion

	}

}
