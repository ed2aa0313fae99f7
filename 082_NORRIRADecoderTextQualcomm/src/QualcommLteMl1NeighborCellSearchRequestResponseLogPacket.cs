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
	/// ML1 Neighbor Cell Search Request/Response message decoder.
	/// </summary>
	[DisplayName("ML1 Neighbor Cell Search Request/Response")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.QualcommLteMl1NeighborCellSearchRequestResponseLogPacket)]
	public static class QualcommLteMl1NeighborCellSearchRequestResponseLogPacket
	{
		/// <summary>
		/// Formats a QualcommLteMl1NeighborCellSearchRequestResponseLogPacket typed NORRIRA Investigation message.
		/// </summary>
		private static void FormatMessage(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1NeighborCellSearchRequestResponseLogPacket message, FormatData formatData, TextDecoderContext context)
		{
			if (((DecodedMessage)message).TryDecodeMessage())
			{
				MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(@"QualcommLte", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }

			    formatData.AddField("Version", message.Version);
				formatData.AddField("Number Subpackets", message.NumberSubpackets);
				string outerScopeArrayItemText = String.Empty;
				if (message.Subpackets != null)
				{
					formatData.BeginArray(@"Subpackets", String.Empty);
					foreach (global::NORRIRA.Decoder.Messages.Qualcomm.IeIdleModeLogSubpacketStructure item in message.Subpackets)
					{
						formatData.BeginArrayItem(outerScopeArrayItemText);
						IeIdleModeLogSubpacketStructure.FormatIE(item, formatData, context);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}

			}
		}

		/// <summary>
		/// Formats a NORRIRA Investigation message.
		/// </summary>
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			global::NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1NeighborCellSearchRequestResponseLogPacket logPacket = message as global::NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1NeighborCellSearchRequestResponseLogPacket;
            if (logPacket != null)
            {
                FormatMessage(logPacket, formatData, context);
                result = true;
            }
			return result;
		}
	}
}
