using System;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	/// <summary>
	/// ML1 Neighbor Measurements message decoder.
	/// </summary>
	[DisplayName("ML1 Neighbor Measurements")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.QualcommLteMl1NeighborMeasurement)]
	public static class QualcommLteMl1NeighborMeasurement
	{
		/// <summary>
		/// Formats a QualcommLteMl1NeighborMeasurement typed NORRIRA Investigation message.
		/// </summary>
		private static void FormatMessage(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1NeighborMeasurement message, FormatData formatData, TextDecoderContext context)
		{
			if (((DecodedMessage)message).TryDecodeMessage())
			{
				MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(@"QualcommLte", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }

			    formatData.AddField("Version", message.Version);
                if (message.OptionalVersion4 != null)
				{
					formatData.AddField(@"3GPP Standards Version", String.Format(@"{0} ({1})", message.OptionalVersion4._3GppStandardsVersion, _3GppStandardsVersionTable.Lookup(message.OptionalVersion4._3GppStandardsVersion)));
					formatData.AddField("EARFCN", message.OptionalVersion4.Earfcn);
					formatData.AddField("Q Rx lev Min", message.OptionalVersion4.Q_RxlevMin);
					string outerScopeArrayItemText = String.Empty;
					formatData.AddField("Number of Measured Neighbor Cells", message.OptionalVersion4.NumberOfMeasuredNeighborCells);
if (message.OptionalVersion4.OptionalMeasuredNeighborCells != null)
                    {
						formatData.BeginArray(@"Measured Neighbor Cells", String.Empty);
						foreach (global::NORRIRA.Decoder.Messages.Qualcomm.IeMeasuredMl1NeighborCellsItem item in message.OptionalVersion4.OptionalMeasuredNeighborCells)
						{
							formatData.BeginArrayItem(outerScopeArrayItemText);
								formatData.BeginIE(IeMeasuredMl1NeighborCellsItem.GetName(item), (object)IeMeasuredMl1NeighborCellsItem.GetValueText(item));
								IeMeasuredMl1NeighborCellsItem.FormatIE(item, formatData, context);
								formatData.EndIE();
							formatData.EndArrayItem();
						}
						formatData.EndArray();
                    }

                }
                if (message.OptionalVersion5 != null)
                {
						formatData.AddField(@"3GPP Standards Version", String.Format(@"{0} ({1})", message.OptionalVersion5._3GppStandardsVersion, _3GppStandardsVersionTable.Lookup(message.OptionalVersion5._3GppStandardsVersion)));
					formatData.AddField("EARFCN", message.OptionalVersion5.Earfcn);
					formatData.AddField("Q Rx lev Min", message.OptionalVersion5.Q_RxlevMin);
					string outerScopeArrayItemText = String.Empty;
					formatData.AddField("Number of Measured Neighbor Cells", message.OptionalVersion5.NumberOfMeasuredNeighborCells);
if (message.OptionalVersion5.OptionalMeasuredNeighborCells != null)
                    {
						formatData.BeginArray(@"Measured Neighbor Cells", String.Empty);
						foreach (global::NORRIRA.Decoder.Messages.Qualcomm.IeMeasuredMl1NeighborCellsItem item in message.OptionalVersion5.OptionalMeasuredNeighborCells)
						{
							formatData.BeginArrayItem(outerScopeArrayItemText);
								formatData.BeginIE(IeMeasuredMl1NeighborCellsItem.GetName(item), (object)IeMeasuredMl1NeighborCellsItem.GetValueText(item));
								IeMeasuredMl1NeighborCellsItem.FormatIE(item, formatData, context);
								formatData.EndIE();
							formatData.EndArrayItem();
						}
						formatData.EndArray();
                    }

                }
            }
		}

		/// <summary>
		/// Formats a NORRIRA Investigation message.
		/// </summary>
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			global::NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1NeighborMeasurement logPacket = message as global::NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1NeighborMeasurement;
            if (logPacket != null)
            {
                FormatMessage(logPacket, formatData, context);
                result = true;
            }
			return result;
		}
	}
}
