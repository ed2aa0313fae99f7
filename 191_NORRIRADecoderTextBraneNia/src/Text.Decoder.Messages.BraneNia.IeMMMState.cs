namespace NORRIRA.Decoder.Text.BraneNia
{
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	
	/// <summary>
	/// Decoder for <see cref="NORRIRA.Decoder.Messages.BraneNia.IeMMMState"/>
	/// </summary>
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeMMMState
	{
		/// <summary>
		/// Format IE fields for <see cref="NORRIRA.Decoder.Messages.BraneNia.IeMMMState"/>
		/// </summary>
		/// <param name="ie">IE object</param>
		/// <param name="formatData">Format data</param>
		/// <param name="context">Decoder context</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMMMState ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			 formatData.AddField( "state", string.Format("{0} ({1})", ie.state, NORRIRA.Decoder.Text.BraneNia.Tables.MMMStateTypeTable.Lookup(ie.state)));
		}
		
		
		/// <summary>
		/// Gets the value text of the given IE
		/// </summary>
		/// <param name="ie">IE object</param>
		/// <returns>Value text</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMMMState ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Gets the name of the given IE
		/// </summary>
		/// <param name="ie">IE object</param>
		/// <returns>Name text</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMMMState ie)
		{
			return "MMM State";
		}
	}
}
