/*
 * Renders a decoded color code response as nested arrays in a FormatData tree. The public
 * FormatMessage accepts any Message and passes it on only when it is the Pctel color code response
 * type. The private overload decodes the payload and lets the shared response formatter, found by
 * name, write the common fields. It then walks data blocks, their CCH blocks, and each CCH block's
 * color codes and BCCH blocks, in that order. Every Begin call has a matching End at the same
 * depth, so the output nesting mirrors the block nesting.
 */
namespace NORRIRA.Decoder.Text.Pctel
{
	using System.Globalization;
	using System.Reflection;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Pctel;
	using NORRIRA.Decoder.Text.Pctel.Tables;
	using NORRIRA.Equipment.Frames.PCTEL.Items;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	/// <summary>
	/// CCODE Response Message
	/// </summary>
	[MessageAttribute(IdentityRepository.MessageIdentity.PctelCcodeResp)]
	[System.ComponentModel.DisplayName("Color Code Response")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	public static class ColorCodeResponseMessage
	{
        /// <summary>
        /// Each key has exactly one bit set, and LookupBcchMessageCode only matches a key exactly.
        /// A combined code such as 0x0003 therefore has no entry and is printed as "Unknown message
        /// type (3)".
        /// </summary>
        private static readonly Dictionary<ushort, string> BcchMessageNameTable = new Dictionary<ushort, string>
        {
            { 0x0001, "System information type 1" }, 
            { 0x0002, "System information type 2" }, 
            { 0x0004, "System information type 2 bis" },
            { 0x0008, "System information type 2 ter" },
            { 0x0010, "System information type 2 quater" },
            { 0x0020, "System information type 3" },
            { 0x0040, "System information type 4" },
            { 0x0080, "System information type 7" },
            { 0x0100, "System information type 8" },
            { 0x0200, "System information type 9"},
            { 0x0400, "System information type 13" },
            { 0x0800, "System information type 16" },
            { 0x1000, "System information type 17" },
            { 0x2000, "System information type 18" },
            { 0x4000, "System information type 19" },
            { 0x8000, "System information type 20" }
        };

		/// <summary>
		/// Returns false when the message is null or of another type, and writes nothing in that
		/// case. Otherwise it returns true even if decoding then fails.
		/// </summary>
		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool decoded = false;
			NORRIRA.Decoder.Messages.Pctel.ColorCodeResponseMessage responseMessage = message as NORRIRA.Decoder.Messages.Pctel.ColorCodeResponseMessage;
			if (responseMessage != null)
			{
				// Overload resolution picks the private overload here, because responseMessage has
				// the derived message type.
				FormatMessage(responseMessage, formatData, context);
				decoded = true;
			}

			return decoded;
		}

		[SuppressMessage(
			"Microsoft.Usage", 
			"CA1801", 
			Justification = "context is never used, but signature must look this way")]
		private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.ColorCodeResponseMessage message, FormatData formatData, TextDecoderContext context)
		{
			// When decoding fails, no fields are added at all, including the shared header fields.
			if (message.TryDecodeMessage())
			{
				// The shared formatter is located by reflection from a type name in this assembly.
				// If it is not found, the shared fields are skipped and the block fields below are
				// still written.
				MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelObjectResponseMessage", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}

				// A null or empty list produces no "Data blocks" array at all, not an empty one.
				if (message.DataBlocks != null && message.DataBlocks.Count > 0)
				{
					formatData.BeginArray("Data blocks", string.Empty);
					foreach (ColorCodeChannelDataBlock block in message.DataBlocks)
					{
						formatData.BeginArrayItem(string.Empty);
						formatData.AddField("Channel ID", block.Channel.ChannelId);
						formatData.AddField("Channel Style Code", block.Channel.ChannelStyleCode);
						// The raw code is shown in parentheses, followed by the table text for
						// that code. For example, a code of 3 gives "(3) " plus the text for 3.
						formatData.AddField(
							"Band Code",
							string.Format(CultureInfo.InvariantCulture, "({0}) {1}", block.BandCode, PctelBandCodesTable.Lookup((PctelBandCodes)block.BandCode)));
						formatData.AddField(
							"Status",
							string.Format(CultureInfo.InvariantCulture, "({0}) {1}", block.ChannelStatus, DTI_STATUSTable.Lookup(block.ChannelStatus)));
						// Two decimals in invariant culture, so -71.456 becomes "-71.46" whatever
						// the machine locale.
						formatData.AddField("RSSI", string.Format(CultureInfo.InvariantCulture, "{0:f2}", block.CarrierRssi.Value));
						formatData.AddField("Number of Color Codes", block.NumberOfColorCode);
						if (block.CchData != null && block.CchData.Count > 0)
						{
							formatData.BeginArray("CCH Data", string.Empty);
							foreach (CchBlock cchBlock in block.CchData)
							{
								formatData.BeginArrayItem(string.Empty);
								formatData.AddField("C/I", string.Format(CultureInfo.InvariantCulture, "{0:f2}", cchBlock.CI.Value));
								formatData.AddField(
									"Status",
									string.Format(CultureInfo.InvariantCulture, "({0}) {1}", cchBlock.Status, DTI_PILOT_STATUSTable.Lookup(cchBlock.Status)));
								formatData.AddField("HRTOA", cchBlock.HrToAI.Value);
								if (cchBlock.ColorCodes != null && cchBlock.ColorCodes.Count > 0)
								{
									formatData.BeginArray("Color Codes", string.Empty);
									foreach (ushort colorCode in cchBlock.ColorCodes)
									{
										formatData.BeginArrayItem(string.Empty);
										formatData.AddField("Color Code", colorCode);
										formatData.EndArrayItem();
									}

									formatData.EndArray();
								}

								// The count comes from the decoded field itself. It is written
								// whether or not the BCCH list below is present or has that many
								// entries.
								formatData.AddField("Number of BCCH Blocks", cchBlock.NumberOfBcchBlocks);
								if (cchBlock.BcchData != null && cchBlock.BcchData.Count > 0)
								{
									formatData.BeginArray("BCCH Blocks", string.Empty);
									foreach (BcchBlock bcch in cchBlock.BcchData)
									{
										formatData.BeginArrayItem(string.Empty);
										formatData.AddField("BCCH Message Code", LookupBcchMessageCode(bcch.BcchMessageCode));										
										// Raw block bytes are written as hexadecimal separated by
										// single spaces.
										formatData.AddField("BCCH Blocks", DataTextUtility.GetHexadecimalString(bcch.BcchBlocks, " ", true));

										formatData.EndArrayItem();
									}

									formatData.EndArray();
								}

								formatData.EndArrayItem();
							}

							formatData.EndArray();
						}

						formatData.EndArrayItem();
					}

					formatData.EndArray();
				}
			}
		}

		/// <summary>
		/// Maps a BCCH message code to its name, with a readable fallback for codes missing from
		/// the table.
		/// </summary>
		private static string LookupBcchMessageCode(ushort bcchMessageCode)
		{
			string result;
			if (BcchMessageNameTable.TryGetValue(bcchMessageCode, out result))
			{
				return result;
			}

			// The unmatched code is shown in decimal, so 0x0400 would match but 0x0401 shows as
			// "(1025)".
			return string.Format(CultureInfo.InvariantCulture, "Unknown message type ({0})", bcchMessageCode); 
		}
	}
}
