namespace NORRIRA.Decoder.Text.BraneNia
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.BraneNia.BitMaskTables;
    using NORRIRA.Decoder.Text.BraneNia.Tables;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
    [DisplayName("Cell Searcher")]
    [MessageAttribute(MessageIdentity.SeTvpCellSearcher)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class TvpCellSearcher
    {
	    #region Private section

            private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpCellSearcher message, FormatData formatData, TextDecoderContext context)
            {
                if( message.TryDecodeMessage() )
			    {
				    // Use the "custom formatting" providing function.
				    MethodInfo methodInfo = TextUtility.GetFormatMessageMethod( FunctionName, Assembly.GetExecutingAssembly() );
				    if( methodInfo != null )
					    methodInfo.Invoke( null, new Object[] { message, formatData, context } );

				    formatData.AddField( "CodeGroup", message.CodeGroup );
				    formatData.AddField( "PrimaryScramblingCode", message.PrimaryScramblingCode );
				    formatData.AddField( "SlotOffset", message.SlotOffset );
				    formatData.AddField( "QChipOffset", message.QChipOffset );
				    formatData.AddField( "CandidateMetric", message.CandidateMetric );
			    }
            }
	    #endregion

	    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
				bool stopDecode = false;
				NORRIRA.Decoder.Messages.BraneNia.TvpCellSearcher specificMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpCellSearcher;
				if( specificMessage != null )
				{
					FormatMessage( specificMessage, formatData, context );
					stopDecode = true;
				}
				return stopDecode;
		}
    }
}
