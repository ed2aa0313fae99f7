using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePhyChannelHsEdpcchUl
	{
			public byte Edpcch_DpcchPowerOffset
			{
				get
				{
					return m_edpcchDpcchPowerOffset;
				}
				internal set
				{
					m_edpcchDpcchPowerOffset = value;
				}
			}

			public byte HappyBitDelayCondition
			{
				get
				{
					return m_happyBitDelayCondition;
				}
				internal set
				{
					m_happyBitDelayCondition = value;
				}
			}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Edpcch_DpcchPowerOffset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Edpcch_DpcchPowerOffset > 8)
			{
				context.AddRangeFaultWarning("Range fault: Edpcch_DpcchPowerOffset", Edpcch_DpcchPowerOffset, "10.3.6.177", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			HappyBitDelayCondition = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		private byte m_edpcchDpcchPowerOffset;

		private byte m_happyBitDelayCondition;
	}
}
