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
    
    [DisplayName("Uplink DPCCH")]
    [MessageAttribute(MessageIdentity.SeTvpUplinkDpcch)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class TvpUplinkDpcch
    {
	    #region Private section

            private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpUplinkDpcch message, FormatData formatData, TextDecoderContext context)
            {
                if( !message.TryDecodeMessage() ) return;
				// Use the "custom formatting" providing function.
				MethodInfo methodInfo = TextUtility.GetFormatMessageMethod( FunctionName, Assembly.GetExecutingAssembly() );
				if( methodInfo != null )
					methodInfo.Invoke( null, new Object[] { message, formatData, context } );

				if( message.TPC == 0 )
				{
					formatData.BeginBitmaskTable( message.TPC, "TPC", TvpTpcIndicationsBitMaskTable.Lookup( 0, message.TPC ) );
					formatData.EndBitmaskTable();
				}
				else
				{
					formatData.BeginBitmaskTable( message.TPC, "TPC", String.Empty );
					for( int i = 15; i >= 0; i-- )
						formatData.AddComment( TvpTpcIndicationsBitMaskTable.Lookup( i, message.TPC ) );
					formatData.EndBitmaskTable();
				}
				if( message.FBI == 0 )
				{
					formatData.BeginBitmaskTable( message.FBI, "FBI", TvpTpcIndicationsBitMaskTable.Lookup( 0, message.FBI ) );
					formatData.EndBitmaskTable();
				}
				else
				{
					formatData.BeginBitmaskTable( message.FBI, "FBI", String.Empty );
					for( int i = 15; i >= 0; i-- )
						formatData.AddComment( TvpTpcIndicationsBitMaskTable.Lookup( i, message.FBI ) );
					formatData.EndBitmaskTable();
				}
				if( message.ActiveSlotMask == 0 )
				{
					formatData.BeginBitmaskTable( message.ActiveSlotMask, "ActiveSlotMask", TvpTpcActiveSlotsBitMaskTable.Lookup( 0, message.ActiveSlotMask ) );
					formatData.EndBitmaskTable();
				}
				else
				{
					formatData.BeginBitmaskTable( message.ActiveSlotMask, "ActiveSlotMask", String.Empty );
					for( int i = 15; i >= 0; i-- )
						formatData.AddComment( TvpTpcActiveSlotsBitMaskTable.Lookup( i, message.ActiveSlotMask ) );
					formatData.EndBitmaskTable();
				}
            }
	    #endregion

	    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
				bool stopDecode = false;
				NORRIRA.Decoder.Messages.BraneNia.TvpUplinkDpcch specificMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpUplinkDpcch;
				if( specificMessage != null )
				{
					FormatMessage( specificMessage, formatData, context );
					stopDecode = true;
				}
				return stopDecode;
		}
    }
}
