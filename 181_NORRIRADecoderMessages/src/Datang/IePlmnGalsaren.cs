namespace NORRIRA.Decoder.Messages.Datang
{
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

	/// <summary>
	/// Mobile Country Code.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePlmnGalsaren
	{
		/// <summary>
		/// GalsarenDigit1
		/// </summary>
		private byte m_GalsarenDigit1;

		/// <summary>
		/// GalsarenDigit1
		/// </summary>
		public byte GalsarenDigit1
		{
			get
			{
				return this.m_GalsarenDigit1;
			}
			internal set
			{
				this.m_GalsarenDigit1 = value;
			}
		}

		/// <summary>
		/// GalsarenDigit2
		/// </summary>
		private byte m_GalsarenDigit2;

		/// <summary>
		/// GalsarenDigit2
		/// </summary>
		public byte GalsarenDigit2
		{
			get
			{
				return this.m_GalsarenDigit2;
			}
			internal set
			{
				this.m_GalsarenDigit2 = value;
			}
		}

		/// <summary>
		/// GalsarenDigit3
		/// </summary>
		private byte m_GalsarenDigit3;

		/// <summary>
		/// GalsarenDigit3
		/// </summary>
		public byte GalsarenDigit3
		{
			get
			{
				return this.m_GalsarenDigit3;
			}
			internal set
			{
				this.m_GalsarenDigit3 = value;
			}
		}

		/// <summary>
		/// Decode Object
		/// </summary>
		/// <param name="frame">frame</param>
		/// <param name="cursor">cursor</param>
		/// <param name="context">context</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.GalsarenDigit1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.GalsarenDigit2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.GalsarenDigit3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		/// <summary>
		/// Calc Mobile Country Code
		/// </summary>
		public MobileCountryCode MobileCountryCode
		{
			get
			{
				return new MobileCountryCode(this.GalsarenDigit1 * 100 + this.GalsarenDigit2 * 10 + this.GalsarenDigit3);
			}
		}
	}
}
