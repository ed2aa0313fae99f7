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
    
    [DisplayName("BLER")]
    [MessageAttribute(MessageIdentity.SeTvpBler)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class TvpBler
    {
	    #region Private section

            private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpBler message, FormatData formatData, TextDecoderContext context)
            {
                if( message.TryDecodeMessage() )
			    {
				    // Use the "custom formatting" providing function.
				    MethodInfo methodInfo = TextUtility.GetFormatMessageMethod( FunctionName, Assembly.GetExecutingAssembly() );
				    if( methodInfo != null )
					    methodInfo.Invoke( null, new Object[] { message, formatData, context } );

				    String arrayComment = String.Empty;
				    if( message.BLERPairArray != null )
				    {
					    formatData.BeginArray( "BLERPairArray", String.Empty );
					    foreach( NORRIRA.Decoder.Messages.BraneNia.TvpBler.BLERPairArrayElement bLERPairArray in message.BLERPairArray )
					    {
						    formatData.BeginArrayItem( arrayComment );
						    formatData.AddField( "NumberOfBlocks", String.Format( "{0}    [0x{1:X}]", bLERPairArray.NumberOfBlocksHigh * 0x10000 + bLERPairArray.NumberOfBlocksLow, bLERPairArray.NumberOfBlocksHigh * 0x10000 + bLERPairArray.NumberOfBlocksLow ) );
						    formatData.AddField( "NumberOfFailedBlocks", String.Format( "{0}    [0x{1:X}]", bLERPairArray.NumberOfFailedBlocksHigh * 0x10000 + bLERPairArray.NumberOfFailedBlocksLow, bLERPairArray.NumberOfFailedBlocksHigh * 0x10000 + bLERPairArray.NumberOfFailedBlocksLow ) );
						    formatData.EndArrayItem();
					    }
					    formatData.EndArray();
				    }
			    }
            }
	    #endregion

	    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
				bool stopDecode = false;
				NORRIRA.Decoder.Messages.BraneNia.TvpBler specificMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpBler;
				if( specificMessage != null )
				{
					FormatMessage( specificMessage, formatData, context );
					stopDecode = true;
				}
				return stopDecode;
		}
    }
}
