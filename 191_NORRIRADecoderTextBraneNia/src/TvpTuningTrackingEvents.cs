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
    
    [DisplayName("Tuning/Tracking Events")]
    [MessageAttribute(MessageIdentity.SeTvpTuningTrackingEvents)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class TvpTuningTrackingEvents
    {
	    #region Private section

            private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpTuningTrackingEvents message, FormatData formatData, TextDecoderContext context)
            {
                if( !message.TryDecodeMessage() ) return;
				// Use the "custom formatting" providing function.
				MethodInfo methodInfo = TextUtility.GetFormatMessageMethod( FunctionName, Assembly.GetExecutingAssembly() );
				if( methodInfo != null )
					methodInfo.Invoke( null, new Object[] { message, formatData, context } );

				formatData.AddField( "Event", String.Format( "{0}    [{1}]", message.Event, TvpTuningTrackingEventTable.Lookup( message.Event ) ) );
				formatData.AddField( "CellIdScramblingCode", String.Format( "{0}    [CPID {1}]", message.CellIdScramblingCode, message.CellIdScramblingCode / 16 ) );
				formatData.AddField( "CellIdUARFCN", message.CellIdUARFCN );
				formatData.AddField( "NumberOfActiveFingers", message.NumberOfActiveFingers );
				String itemComment = String.Empty;
				if( message.TF != null )
				{
					formatData.BeginArray( "TF", String.Empty );
					foreach( NORRIRA.Decoder.Messages.BraneNia.TvpTuningTrackingEvents.TFElement tF in message.TF )
					{
						formatData.BeginArrayItem( itemComment );
						formatData.AddField( "SlotOffset", tF.SlotOffset );
						formatData.AddField( "QChipOffset", tF.QChipOffset );
						String arrayComment = String.Empty;
						if( tF.Power != null )
						{
							formatData.BeginArray( "Power", String.Empty );
							foreach( UInt16 item in tF.Power )
							{
								UInt16 power = item;
								arrayComment = String.Format( "0x{0:X}", power );
								formatData.BeginArrayItem( arrayComment );
								formatData.EndArrayItem();
							}
							formatData.EndArray();
						}
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
            }
	    #endregion

	    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
				bool stopDecode = false;
				NORRIRA.Decoder.Messages.BraneNia.TvpTuningTrackingEvents specificMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpTuningTrackingEvents;
				if( specificMessage != null )
				{
					FormatMessage( specificMessage, formatData, context );
					stopDecode = true;
				}
				return stopDecode;
		}
    }
}
