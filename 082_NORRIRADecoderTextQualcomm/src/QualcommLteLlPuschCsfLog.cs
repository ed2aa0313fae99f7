/*
 * Lays out a Qualcomm LTE LL1 PUSCH CSF log message as a list of labelled fields in a FormatData.
 * The public FormatMessage checks the message type and hands matching messages to the private
 * overload. The private overload decodes the message and runs an optional AddExtraDecodedInfo
 * hook. It then adds Version and, only when OptionalVersionGt2 is present, that group's fields in
 * a fixed order. Table lookups and the reporting mode are shown as hex, and each optional group is
 * skipped when null.
 */
using System;
using System.Reflection;
using System.Text;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	/// <summary>
	/// The public two-argument FormatMessage is the only entry point; the private overload does all
	/// the field work and is reached only through it.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteLlPuschCsfLog)]
	[DisplayName("LL1 PUSCH CSF Log")]
	public static class QualcommLteLlPuschCsfLog
	{
		/// <summary>
		/// Format message into formatdata.
		/// </summary>
		/// <param name="message">Message to be formatted.</param>
		/// <param name="formatData">FormatData to format message into.</param>
		/// <param name="context">TextDecoderContext context that conains settings for the formatting.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPuschCsfLog message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			// When decoding fails nothing is added at all, yet the public overload still returns
			// true, because its result depends only on the type check.
			if (message.TryDecodeMessage())
			{
				// The hook is looked up by name in the executing assembly, and a null result
				// simply skips it. It is invoked as a static method with the arguments in the
				// order message, formatData, context. Because it runs first, any fields it adds
				// come before Version.
				MethodInfo addExtraDecodedInfoMethod = TextUtility.GetFormatMessageMethod("AddExtraDecodedInfo", System.Reflection.Assembly.GetExecutingAssembly());
				if (addExtraDecodedInfoMethod != null)
				{
					addExtraDecodedInfoMethod.Invoke(null, new object[] { message, formatData, context });
				}
				// Version is the one field added for every successfully decoded message;
				// everything after it needs OptionalVersionGt2 to be non-null.
				formatData.AddField(@"Version", message.Version); 
				if (message.OptionalVersionGt2 != null) 
				{ 
					formatData.AddField(@"Subframe Number", message.OptionalVersionGt2.StartSystemSubframeNumber); 
					formatData.AddField(@"Frame Number", message.OptionalVersionGt2.StartSystemFrameNumber); 
				// The indentation is misleading here: the OptionalLt22 block closes right after
				// CSF Tx Mode, and the fields that follow are still inside the OptionalVersionGt2
				// block.
				if (message.OptionalVersionGt2.OptionalLt22 != null) 
				{ 
					{ String temp_Val; 
						temp_Val = string.Empty;
						// For an integral value, X2 gives at least two uppercase hex digits. For
						// example, a lookup result of 10 gives "0x0A" and 300 gives "0x12C".
						temp_Val = string.Format(@"0x{0:X2}", NORRIRA.Decoder.Text.Qualcomm.Tables.DemapperTransmissionSchemeVersion1Table.Lookup(message.OptionalVersionGt2.OptionalLt22.CsfTxMode));
						formatData.AddField(@"CSF Tx Mode", temp_Val); 
					} 
				} 
				 
				{ String temp_Val; 
					temp_Val = string.Empty;
					// Unlike the neighbouring hex fields, the reporting mode is formatted from the
					// raw message value without a table lookup.
					temp_Val = string.Format(@"0x{0:X2}", message.OptionalVersionGt2.PuschReportingMode);
					formatData.AddField(@"Pusch Reporting Mode", temp_Val); 
				} 
				 
				 
				{ String temp_rankIndex = string.Empty; 
					// The rank index is passed through RankIndexTable before hex formatting, so
					// the displayed value is the table's result, not the raw field.
					temp_rankIndex = string.Format(@"0x{0:X2}",NORRIRA.Decoder.Text.Qualcomm.Tables.RankIndexTable.Lookup(message.OptionalVersionGt2.RankIndex));
					formatData.AddField(@"Rank Index", temp_rankIndex); 
				} 
				formatData.AddField(@"Number Of Subbands", message.OptionalVersionGt2.NumberOfSubbands); 
				formatData.AddField(@"Wideband CQI CW0", message.OptionalVersionGt2.WideBandCqiCw0); 
				// Optional scalar fields such as this one are added only when non-null, and the
				// nullable value itself is passed to AddField.
				if (message.OptionalVersionGt2.OptionalWideBandCqiCw1 != null) 
				{ 
					formatData.AddField(@"Wideband CQI CW1", message.OptionalVersionGt2.OptionalWideBandCqiCw1); 
				} 
				 
				formatData.AddField(@"Subband Size", message.OptionalVersionGt2.SubbandSize); 
				if (message.OptionalVersionGt2.OptionalSizeM != null) 
				{ 
					formatData.AddField(@"O Size M", message.OptionalVersionGt2.OptionalSizeM); 
				} 
				if (message.OptionalVersionGt2.OptionalSingleWbPmi != null) 
				{ 
					formatData.AddField(@"Single Wb PMI", message.OptionalVersionGt2.OptionalSingleWbPmi); 
				} 
				 
				if (message.OptionalVersionGt2.OptionalSingleMbPmi != null) 
				{ 
					formatData.AddField(@"Single Mb PMI", message.OptionalVersionGt2.OptionalSingleMbPmi); 
				} 
				 
				if (message.OptionalVersionGt2.OptionalV41RALMEDEX != null)
				{
					{ String temp_Val; 
						temp_Val = string.Empty;
						// The "CSF Tx Mode" label can be added up to three times: from
						// OptionalLt22 via the Version1 table, and from OptionalV41RALMEDEX and
						// OptionalV22 via the Version23 table. More than one of these groups being
						// present produces repeated labels.
						temp_Val = string.Format(@"0x{0:X2}", NORRIRA.Decoder.Text.Qualcomm.Tables.DemapperTransmissionSchemeVersion23Table.Lookup(message.OptionalVersionGt2.OptionalV41RALMEDEX.CsfTxMode2));
						formatData.AddField(@"CSF Tx Mode", temp_Val); 
					} 
				}
				 
				if (message.OptionalVersionGt2.OptionalSubBandCqiCw0Sb0 != null) 
				{ 
					formatData.AddField(@"SubBand Cqi CW0 SB0", message.OptionalVersionGt2.OptionalSubBandCqiCw0Sb0); 
				} 
				 
				// Only Sb1 is tested in this group; Sb2 through Sb7 are added on the strength of
				// Sb1 alone. Together with Sb0 and the Sb8 group, CW0 spans 14 subbands in groups
				// of 1, 7 and 6.
				if (message.OptionalVersionGt2.OptionalSubBandCqiCw0Sb1 != null) 
				{ 
					formatData.AddField(@"SubBand Cqi CW0 SB1", message.OptionalVersionGt2.OptionalSubBandCqiCw0Sb1); 
					formatData.AddField(@"SubBand Cqi CW0 SB2", message.OptionalVersionGt2.OptionalSubBandCqiCw0Sb2); 
					formatData.AddField(@"SubBand Cqi CW0 SB3", message.OptionalVersionGt2.OptionalSubBandCqiCw0Sb3); 
					formatData.AddField(@"SubBand Cqi CW0 SB4", message.OptionalVersionGt2.OptionalSubBandCqiCw0Sb4); 
					formatData.AddField(@"SubBand Cqi CW0 SB5", message.OptionalVersionGt2.OptionalSubBandCqiCw0Sb5); 
					formatData.AddField(@"SubBand Cqi CW0 SB6", message.OptionalVersionGt2.OptionalSubBandCqiCw0Sb6); 
					formatData.AddField(@"SubBand Cqi CW0 SB7", message.OptionalVersionGt2.OptionalSubBandCqiCw0Sb7); 
				} 
				 
				// Sb8 gates Sb8 through Sb13, six fields, none of the others tested individually.
				if (message.OptionalVersionGt2.OptionalSubBandCqiCw0Sb8 != null) 
				{ 
					formatData.AddField(@"SubBand Cqi CW0 SB8", message.OptionalVersionGt2.OptionalSubBandCqiCw0Sb8); 
					formatData.AddField(@"SubBand Cqi CW0 SB9", message.OptionalVersionGt2.OptionalSubBandCqiCw0Sb9); 
					formatData.AddField(@"SubBand Cqi CW0 SB10", message.OptionalVersionGt2.OptionalSubBandCqiCw0Sb10); 
					formatData.AddField(@"SubBand Cqi CW0 SB11", message.OptionalVersionGt2.OptionalSubBandCqiCw0Sb11); 
					formatData.AddField(@"SubBand Cqi CW0 SB12", message.OptionalVersionGt2.OptionalSubBandCqiCw0Sb12); 
					formatData.AddField(@"SubBand Cqi CW0 SB13", message.OptionalVersionGt2.OptionalSubBandCqiCw0Sb13); 
				} 
				 
				// CW1 is grouped differently from CW0: SB0 and SB1 are each tested alone, SB2
				// gates SB2 to SB9 (eight fields), and SB10 gates SB10 to SB13 (four).
				if (message.OptionalVersionGt2.OptionalSubBandCqiCw1Sb0 != null) 
				{ 
					formatData.AddField(@"SubBand Cqi CW1 SB0", message.OptionalVersionGt2.OptionalSubBandCqiCw1Sb0); 
				} 
				 
				if (message.OptionalVersionGt2.OptionalSubBandCqiCw1Sb1 != null) 
				{ 
					formatData.AddField(@"SubBand Cqi CW1 SB1", message.OptionalVersionGt2.OptionalSubBandCqiCw1Sb1); 
				} 
				 
				if (message.OptionalVersionGt2.OptionalSubBandCqiCw1Sb2 != null) 
				{ 
					formatData.AddField(@"SubBand Cqi CW1 SB2", message.OptionalVersionGt2.OptionalSubBandCqiCw1Sb2); 
					formatData.AddField(@"SubBand Cqi CW1 SB3", message.OptionalVersionGt2.OptionalSubBandCqiCw1Sb3); 
					formatData.AddField(@"SubBand Cqi CW1 SB4", message.OptionalVersionGt2.OptionalSubBandCqiCw1Sb4); 
					formatData.AddField(@"SubBand Cqi CW1 SB5", message.OptionalVersionGt2.OptionalSubBandCqiCw1Sb5); 
					formatData.AddField(@"SubBand Cqi CW1 SB6", message.OptionalVersionGt2.OptionalSubBandCqiCw1Sb6); 
					formatData.AddField(@"SubBand Cqi CW1 SB7", message.OptionalVersionGt2.OptionalSubBandCqiCw1Sb7); 
					formatData.AddField(@"SubBand Cqi CW1 SB8", message.OptionalVersionGt2.OptionalSubBandCqiCw1Sb8); 
					formatData.AddField(@"SubBand Cqi CW1 SB9", message.OptionalVersionGt2.OptionalSubBandCqiCw1Sb9); 
				} 
				 
				if (message.OptionalVersionGt2.OptionalSubBandCqiCw1Sb10 != null) 
				{ 
					formatData.AddField(@"SubBand Cqi CW1 SB10", message.OptionalVersionGt2.OptionalSubBandCqiCw1Sb10); 
					formatData.AddField(@"SubBand Cqi CW1 SB11", message.OptionalVersionGt2.OptionalSubBandCqiCw1Sb11); 
					formatData.AddField(@"SubBand Cqi CW1 SB12", message.OptionalVersionGt2.OptionalSubBandCqiCw1Sb12); 
					formatData.AddField(@"SubBand Cqi CW1 SB13", message.OptionalVersionGt2.OptionalSubBandCqiCw1Sb13); 
				} 
				 
				// SB0 gates all six positions SB0 to SB5.
				if (message.OptionalVersionGt2.OptionalPositionOfMSelectSubbandsSb0 != null) 
				{ 
					formatData.AddField(@"Position of M Select SubBands SB0", message.OptionalVersionGt2.OptionalPositionOfMSelectSubbandsSb0); 
					formatData.AddField(@"Position of M Select SubBands SB1", message.OptionalVersionGt2.OptionalPositionOfMSelectSubbandsSb1); 
					formatData.AddField(@"Position of M Select SubBands SB2", message.OptionalVersionGt2.OptionalPositionOfMSelectSubbandsSb2); 
					formatData.AddField(@"Position of M Select SubBands SB3", message.OptionalVersionGt2.OptionalPositionOfMSelectSubbandsSb3); 
					formatData.AddField(@"Position of M Select SubBands SB4", message.OptionalVersionGt2.OptionalPositionOfMSelectSubbandsSb4); 
					formatData.AddField(@"Position of M Select SubBands SB5", message.OptionalVersionGt2.OptionalPositionOfMSelectSubbandsSb5); 
				} 
				 
				 
				// The multi-subband PMI values follow the same grouped pattern: SB0 gates eight
				// entries (0 to 7) and SB8 gates six (8 to 13), giving 14 in total.
				if (message.OptionalVersionGt2.OptionalMultiSbPmiSb0 != null) 
				{ 
					formatData.AddField(@"Multi SB SB 0", message.OptionalVersionGt2.OptionalMultiSbPmiSb0); 
					formatData.AddField(@"Multi SB SB 1", message.OptionalVersionGt2.OptionalMultiSbPmiSb1); 
					formatData.AddField(@"Multi SB SB 2", message.OptionalVersionGt2.OptionalMultiSbPmiSb2); 
					formatData.AddField(@"Multi SB SB 3", message.OptionalVersionGt2.OptionalMultiSbPmiSb3); 
					formatData.AddField(@"Multi SB SB 4", message.OptionalVersionGt2.OptionalMultiSbPmiSb4); 
					formatData.AddField(@"Multi SB SB 5", message.OptionalVersionGt2.OptionalMultiSbPmiSb5); 
					formatData.AddField(@"Multi SB SB 6", message.OptionalVersionGt2.OptionalMultiSbPmiSb6); 
					formatData.AddField(@"Multi SB SB 7", message.OptionalVersionGt2.OptionalMultiSbPmiSb7); 
				} 
				if (message.OptionalVersionGt2.OptionalMultiSbPmiSb8 != null) 
				{ 
					formatData.AddField(@"Multi SB SB 8", message.OptionalVersionGt2.OptionalMultiSbPmiSb8); 
					formatData.AddField(@"Multi SB SB 9", message.OptionalVersionGt2.OptionalMultiSbPmiSb9); 
					formatData.AddField(@"Multi SB SB 10", message.OptionalVersionGt2.OptionalMultiSbPmiSb10); 
					formatData.AddField(@"Multi SB SB 11", message.OptionalVersionGt2.OptionalMultiSbPmiSb11); 
					formatData.AddField(@"Multi SB SB 12", message.OptionalVersionGt2.OptionalMultiSbPmiSb12); 
					formatData.AddField(@"Multi SB SB 13", message.OptionalVersionGt2.OptionalMultiSbPmiSb13); 
				} 
			// The following V21, V22 and V41CI blocks still sit inside the OptionalVersionGt2
			// check, despite the shallower indentation; the braces at the end of the method close
			// it.
			if (message.OptionalVersionGt2.OptionalV21 != null)
			{
				
			{ 
				String Temp_MacroCarrierIndex = string.Empty; 
				// Each carrier group formats its CarrierIndex through CarrierIndexTable. If
				// several of V21, V22 and V41CI are present, "Carrier Index" appears once per
				// group.
				Temp_MacroCarrierIndex = (string.Format("0x{0:X2}", NORRIRA.Decoder.Text.Qualcomm.Tables.CarrierIndexTable.Lookup(message.OptionalVersionGt2.OptionalV21.CarrierIndex)));
					formatData.AddField(@"Carrier Index", Temp_MacroCarrierIndex); 
			} 
			
		}
		if (message.OptionalVersionGt2.OptionalV22 != null)
		{
				
			{ 
				String Temp_MacroCarrierIndex = string.Empty; 
				Temp_MacroCarrierIndex = (string.Format("0x{0:X2}", NORRIRA.Decoder.Text.Qualcomm.Tables.CarrierIndexTable.Lookup(message.OptionalVersionGt2.OptionalV22.CarrierIndex)));
					formatData.AddField(@"Carrier Index", Temp_MacroCarrierIndex); 
			} 
			{ String temp_Val; 
						temp_Val = string.Empty;
						// V22 is the only carrier group that also carries a transmission mode,
						// added after its carrier index.
						temp_Val = string.Format(@"0x{0:X2}", NORRIRA.Decoder.Text.Qualcomm.Tables.DemapperTransmissionSchemeVersion23Table.Lookup(message.OptionalVersionGt2.OptionalV22.CsfTxMode2));
						formatData.AddField(@"CSF Tx Mode", temp_Val); 
					} 
			
		}
		
		if (message.OptionalVersionGt2.OptionalV41CI != null)
		{
			
			{ 
				String Temp_MacroCarrierIndex = string.Empty; 
				// V41CI is the last field source, so its carrier index is always the final field
				// when present.
				Temp_MacroCarrierIndex = (string.Format("0x{0:X2}", NORRIRA.Decoder.Text.Qualcomm.Tables.CarrierIndexTable.Lookup(message.OptionalVersionGt2.OptionalV41CI.CarrierIndex)));
					formatData.AddField(@"Carrier Index", Temp_MacroCarrierIndex); 
			} 
			
		}
				}
			}
		}

		/// <summary>
		///  Returns the message as formatted text.
		/// </summary>
		/// <param name="message">The message to format.</param>
		/// <param name="formatData">The formatdata in which the formatted text will be stored.</param>
		/// <param name="context">The context that contains settings for the decoding.</param>
		/// <returns>true if message is correct type for the formatter, otherwise false.</returns>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			// The result reports only whether the message is of this formatter's type, not whether
			// decoding or field output succeeded.
			bool retVal = false;
			{
				NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPuschCsfLog messageCasted;
				// The as cast yields null both for other message types and for a null message, so
				// either case returns false without throwing.
				if ((messageCasted = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPuschCsfLog) != null)
				{
					// messageCasted has the specific message type, so this call binds to the
					// private overload and does not recurse into this method.
					FormatMessage(messageCasted, formatData, context);
					retVal = true;
				}
			}
			return retVal;
		}
	}
}
