#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3Eps
{
	using System;
	using NORRIRA.Core;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeBCCH_Config
	{
		internal byte m_modificationPeriodCoeff = default(byte);

		/// <summary>
		/// modificationPeriodCoeff
		/// </summary>
		public byte modificationPeriodCoeff
		{
			get { return this.m_modificationPeriodCoeff; }
			internal set
			{
				this.m_modificationPeriodCoeff = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.modificationPeriodCoeff = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
		}
	}
}

#pragma warning restore 1591
