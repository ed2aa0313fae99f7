namespace NORRIRA.Decoder.Messages.Cdma
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Text;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

	// Information element: USE_TMSI_and_PREF_MSID_TYPE
	[SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "No comments present in message.xml")]
	[SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Cannot change names from WCDMA standard")]
	[SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1311:StaticReadonlyFieldsMustBeginWithUpperCaseLetter", Justification = "Cannot change names from WCDMA standard")]
	[SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1304:NonPrivateReadonlyFieldsMustBeginWithUpperCaseLetter", Justification = "Cannot change names from WCDMA standard")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeUSE_TMSI_and_PREF_MSID_TYPE
	{
		private byte _USE_TMSI;
		private byte _PREF_MSID_TYPE;

		public byte USE_TMSI
		{
			get { return this._USE_TMSI; }
			internal set { this._USE_TMSI = value; }
		}

		public byte PREF_MSID_TYPE
		{
			get { return this._PREF_MSID_TYPE; }
			internal set { this._PREF_MSID_TYPE = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.USE_TMSI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.PREF_MSID_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
		}
	}
}
