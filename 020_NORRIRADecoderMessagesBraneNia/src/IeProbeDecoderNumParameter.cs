using System;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia {
  #region IeProbeDecoderNumParameter

  [Serializable()]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeProbeDecoderNumParameter
	{

		/// <summary>
		/// Length of the rest of the IE
		/// </summary>
		private Byte m_length;
		public Byte Length
		{
			get
			{
				return this.m_length;
			}

			internal set
			{
				this.m_length = value;
			}
		}

		private UInt32 m_value;
		public UInt32 value
		{
			get
			{
				return this.m_value;
			}

			internal set
			{
				this.m_value = value;
			}
		}

		/// <summary>
		/// Decode the data defined by this class. 
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Length < 4)
			{
				context.AddRangeFaultWarning($"PD[{GetType().Name}] Length is {Length} bytes.The minimum length should be 4 bytes.", Length, "Length is not 4bytes minimum", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			else if (Length > 4)
			{
				context.AddRangeFaultWarning($"PD[{GetType().Name}] Length is {Length} bytes.The length can not be more than 4 bytes", Length, "Lenght is more than 4bytes.", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			this.value = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
		}

	}

	#endregion

}
