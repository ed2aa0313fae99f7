namespace NORRIRA.Decoder.Messages.Cdma
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Text;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

	// Information element: ConditionalCdmaLayer2PagingHeader
	[SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "No comments present in message.xml")]
	[SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Cannot change names from WCDMA standard")]
	[SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1311:StaticReadonlyFieldsMustBeginWithUpperCaseLetter", Justification = "Cannot change names from WCDMA standard")]
	[SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1304:NonPrivateReadonlyFieldsMustBeginWithUpperCaseLetter", Justification = "Cannot change names from WCDMA standard")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeConditionalCdmaLayer2PagingHeader
	{
		private IeCdmaLayer2PagingHeader _Optionalheader;

		public IeCdmaLayer2PagingHeader Optionalheader
		{
			get { return this._Optionalheader; }
			internal set { this._Optionalheader = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			if (context.GetInformationElementBoolean(DecoderContextInformationBoolean.CdmaLayer2HeaderIncluded, true))
			{
				IeCdmaLayer2PagingHeader element = new IeCdmaLayer2PagingHeader();
				element.Decode(frame, cursor, context);
				this.Optionalheader = element;
			}
		}
	}
}
