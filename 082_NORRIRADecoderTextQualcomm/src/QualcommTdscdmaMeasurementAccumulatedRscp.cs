using System;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[MessageAttribute(MessageIdentity.Id58370)]
	[DisplayName( "TD-SCDMA Measurement Accumulated RSCP" )]
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	public static class QualcommTdscdmaMeasurementAccumulatedRscp
	{
		private static void FormatMessage( NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaMeasurementAccumulatedRscp message, FormatData formatData, TextDecoderContext context )
		{
			if( message.TryDecodeMessage() )
			{
				MethodInfo formatter = TextUtility.GetFormatMessageMethod( "Messages_Qualcomm", Assembly.GetExecutingAssembly() );
				if( formatter != null )
				{
					formatter.Invoke( null, new object[] { message, formatData, context } );
				}
				
				formatData.AddField(@"Version", message.Version);
				formatData.AddField("NumberOfFreqs", message.NumberOfFreqs);
				formatData.AddField("NumberOfCells", message.NumberOfCells);
				formatData.AddField("QDetectIn", message.QDetectIn);
				formatData.AddField("QDetectOut", message.QDetectOut);
				formatData.AddField("QJdcsAbs", message.QJdcsAbs);
				formatData.AddField("QJdcsRel", message.QJdcsRel);
				string itemName = string.Empty;
				if (message.CellData != null)
				{
					formatData.BeginArray("CellData", string.Empty );
					foreach (NORRIRA.Decoder.Messages.Qualcomm.IeCellInfo val in message.CellData)
					{
						formatData.BeginArrayItem(itemName);
						formatData.BeginIE(IeCellInfo.GetName(val), IeCellInfo.GetValueText(val) );
						IeCellInfo.FormatIE( val, formatData, context );
						formatData.EndIE();
						formatData.EndArrayItem();
					}

					formatData.EndArray();

				}

			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool isFormatted = false;

			NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaMeasurementAccumulatedRscp m = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaMeasurementAccumulatedRscp;
			if( m != null )
			{
				FormatMessage( m, formatData, context );
				isFormatted = true;
			}

			return isFormatted;
		}
	}
}
