namespace NORRIRA.Decoder.Text.BraneNia
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	
	/// <summary>
	/// Decoder for <see cref="NORRIRA.Decoder.Messages.BraneNia.IeGeneralTVPHeader"/>
	/// </summary>
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeGeneralTVPHeader
	{
		/// <summary>
		/// Format IE fields for <see cref="NORRIRA.Decoder.Messages.BraneNia.IeGeneralTVPHeader"/>
		/// </summary>
		/// <param name="ie">IE object</param>
		/// <param name="formatData">Format data</param>
		/// <param name="context">Decoder context</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeGeneralTVPHeader ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			 formatData.AddField( "len", ie.lsw);
			 formatData.AddField( "Message Type", string.Format("{0} ({1})", ie.MT, NORRIRA.Decoder.Text.BraneNia.Tables.TvpHeaderMTTypeTable.Lookup(ie.MT)));
			 formatData.AddField( "Destination Node Type", string.Format("{0} ({1})", ie.DestNodeType, NORRIRA.Decoder.Text.BraneNia.Tables.TvpHeaderNodeTypeTable.Lookup(ie.DestNodeType)));
			 formatData.AddField( "Source Node Type", string.Format("{0} ({1})", ie.SourceNodeType, NORRIRA.Decoder.Text.BraneNia.Tables.TvpHeaderNodeTypeTable.Lookup(ie.SourceNodeType)));
			 formatData.AddField( "Destination Processor Type", string.Format("{0} ({1})", ie.DestProcType, NORRIRA.Decoder.Text.BraneNia.Tables.TvpHeaderProcessorTypeTable.Lookup(ie.DestProcType)));
			 formatData.AddField( "Source Processor Type", string.Format("{0} ({1})", ie.SourceProcType, NORRIRA.Decoder.Text.BraneNia.Tables.TvpHeaderProcessorTypeTable.Lookup(ie.SourceProcType)));
			 formatData.AddField( "TotalByteSizeMSB", ie.TotalByteSizeMSB);
		}
		
		
		/// <summary>
		/// Gets the value text of the given IE
		/// </summary>
		/// <param name="ie">IE object</param>
		/// <returns>Value text</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeGeneralTVPHeader ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Gets the name of the given IE
		/// </summary>
		/// <param name="ie">IE object</param>
		/// <returns>Name text</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeGeneralTVPHeader ie)
		{
			return "General";
		}
	}
}
