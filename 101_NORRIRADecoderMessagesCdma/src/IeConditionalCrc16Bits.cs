namespace NORRIRA.Decoder.Messages.Cdma
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Text;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

	// Information element: ConditionalCrc16Bits
	[SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "No comments present in message.xml")]
	[SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Cannot change names from WCDMA standard")]
	[SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1311:StaticReadonlyFieldsMustBeginWithUpperCaseLetter", Justification = "Cannot change names from WCDMA standard")]
	[SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1304:NonPrivateReadonlyFieldsMustBeginWithUpperCaseLetter", Justification = "Cannot change names from WCDMA standard")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeConditionalCrc16Bits
	{
		private Nullable<ushort> _OptionalCRC;

		public Nullable<ushort> OptionalCRC
		{
			get { return this._OptionalCRC; }
			internal set { this._OptionalCRC = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			if (context.GetInformationElementBoolean(DecoderContextInformationBoolean.CdmaHasAddedCrcInMessages, true))
			{
				this.OptionalCRC = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			}
		}
	}
}
