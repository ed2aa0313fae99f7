/*
 * Turns decoded HiSilicon information elements into text fields, with one static class of
 * extension methods for each element type. Each class has FormatIE, which writes the element's
 * fields into a FormatData, GetName, which gives the element's label, and GetValueText, which
 * returns an empty string for every type here. Labels and format templates come from
 * EncryptedStrings.Decrypt with a numeric key, so a key such as 54060 or 52205 gives the same text
 * wherever it recurs. Lists are written between matching Begin and End calls on FormatData. A
 * nested element is formatted by calling another element class's three methods in turn.
 */
namespace NORRIRA.Decoder.Text.HiSilicon
{
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCodeWord
	{
		/// <summary>
		/// Writes the five transfer counters as raw boxed values in a fixed order: the first
		/// transfer, then the first to fourth retransmissions.
		/// </summary>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.HiSilicon.IeCodeWord ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.AddField(EncryptedStrings.Decrypt("", 32067), (object)ie.FirstTransfer);
			formatData.AddField(EncryptedStrings.Decrypt("", 45395), (object)ie.FirstReTx);
			formatData.AddField(EncryptedStrings.Decrypt("", 13514), (object)ie.SecondReTx);
			formatData.AddField(EncryptedStrings.Decrypt("", 10357), (object)ie.ThirdReTx);
			formatData.AddField(EncryptedStrings.Decrypt("", 52185), (object)ie.FourthReTx);
		}

		/// <summary>
		/// Returns an empty string, so a caller that passes it to BeginIE shows no value text for
		/// this element.
		/// </summary>
		public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IeCodeWord ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// The element's label comes from EncryptedStrings.Decrypt with key 36969.
		/// </summary>
		public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IeCodeWord ie)
		{
			return EncryptedStrings.Decrypt("", 36969);
		}
	}

	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePdschTransmissionModeInformation
	{
		/// <summary>
		/// The frame numbers are written raw. The transmission mode is first mapped through
		/// TransmissionModeTable and then put through the shared 54060 template.
		/// </summary>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.HiSilicon.IePdschTransmissionModeInformation ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.AddField(EncryptedStrings.Decrypt("", 17202), (object)ie.Sfn);
			formatData.AddField(EncryptedStrings.Decrypt("", 56934), (object)ie.SubFn);
			string a = string.Empty;
			a = string.Format(EncryptedStrings.Decrypt("", 54060), (object)global::NORRIRA.Decoder.Text.HiSilicon.Tables.TransmissionModeTable.Lookup(ie.TransmissionMode));
			formatData.AddField(EncryptedStrings.Decrypt("", 41029), a, new object[0]);
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IePdschTransmissionModeInformation ie)
		{
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IePdschTransmissionModeInformation ie)
		{
			return EncryptedStrings.Decrypt("", 11384);
		}
	}

	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHsdpaInformation
	{
		/// <summary>
		/// Adds the four HSDPA figures unchanged, with no range checks or table lookups.
		/// </summary>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.HiSilicon.IeHsdpaInformation ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.AddField(EncryptedStrings.Decrypt("", 50399), (object)ie.TdsSfn);
			formatData.AddField(EncryptedStrings.Decrypt("", 14779), (object)ie.HsdschAckRate);
			formatData.AddField(EncryptedStrings.Decrypt("", 39720), (object)ie.HsdschNackRate);
			formatData.AddField(EncryptedStrings.Decrypt("", 16223), (object)ie.HsDschBler);
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IeHsdpaInformation ie)
		{
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IeHsdpaInformation ie)
		{
			return EncryptedStrings.Decrypt("", 19760);
		}
	}

	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGsmNeighborCellInfo
	{
		/// <summary>
		/// ARFCN and BSIC are added raw. The band, the level and the C values are turned into
		/// strings first, and the level and C values are range-checked before formatting.
		/// </summary>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.HiSilicon.IeGsmNeighborCellInfo ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.AddField(EncryptedStrings.Decrypt("", 33528), (object)ie.BcchArfcn);
			formatData.AddField(EncryptedStrings.Decrypt("", 13990), (object)ie.Bsic);
			string a = string.Empty;
			// The band goes through FrequencyBandTable and then the 54060 template, the same two
			// steps used for the transmission mode above.
			a = string.Format(EncryptedStrings.Decrypt("", 54060), (object)global::NORRIRA.Decoder.Text.HiSilicon.Tables.FrequencyBandTable.Lookup(ie.FrequencyBand));
			formatData.AddField(EncryptedStrings.Decrypt("", 3355), a, new object[0]);
			string b = string.Empty;
			// RxLevel is shown only from -110 to -47 inclusive. For example, -111 or -46 gives the
			// fixed 52205 text, while -80 is formatted through the 50342 template.
			if (ie.RxLevel < -110 || ie.RxLevel > -47)
			{
				b = EncryptedStrings.Decrypt("", 52205);
			}
			else
			{
				b = string.Format(EncryptedStrings.Decrypt("", 50342), (object)ie.RxLevel);
			}
			formatData.AddField(EncryptedStrings.Decrypt("", 21441), b, new object[0]);
			string c = string.Empty;
			// C1, C2, C31 and C32 share one rule. Values from -127 to 127 inclusive are formatted
			// with the 54060 template. Anything outside that range, such as 128 or -128, gives the
			// same fixed 52205 text that RxLevel uses.
			if (ie.C1 < -127 || ie.C1 > 127)
			{
				c = EncryptedStrings.Decrypt("", 52205);
			}
			else
			{
				c = string.Format(EncryptedStrings.Decrypt("", 54060), (object)ie.C1);
			}
			formatData.AddField(EncryptedStrings.Decrypt("", 43771), c, new object[0]);
			string d = string.Empty;
			if (ie.C2 < -127 || ie.C2 > 127)
			{
				d = EncryptedStrings.Decrypt("", 52205);
			}
			else
			{
				d = string.Format(EncryptedStrings.Decrypt("", 54060), (object)ie.C2);
			}
			formatData.AddField(EncryptedStrings.Decrypt("", 25742), d, new object[0]);
			string e = string.Empty;
			if (ie.C31 < -127 || ie.C31 > 127)
			{
				e = EncryptedStrings.Decrypt("", 52205);
			}
			else
			{
				e = string.Format(EncryptedStrings.Decrypt("", 54060), (object)ie.C31);
			}
			formatData.AddField(EncryptedStrings.Decrypt("", 39050), e, new object[0]);
			string f = string.Empty;
			if (ie.C32 < -127 || ie.C32 > 127)
			{
				f = EncryptedStrings.Decrypt("", 52205);
			}
			else
			{
				f = string.Format(EncryptedStrings.Decrypt("", 54060), (object)ie.C32);
			}
			formatData.AddField(EncryptedStrings.Decrypt("", 25182), f, new object[0]);
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IeGsmNeighborCellInfo ie)
		{
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IeGsmNeighborCellInfo ie)
		{
			return EncryptedStrings.Decrypt("", 55177);
		}
	}

	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMeasurementInformationCa
	{
		/// <summary>
		/// If MiCaData is null, the method returns before BeginArray, so no array and no fields
		/// appear. An empty list gives an array with no items.
		/// </summary>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.HiSilicon.IeMeasurementInformationCa ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string a = string.Empty;
			if (ie.MiCaData == null)
			{
				return;
			}
			// The array header has an empty value; all content goes into the items written by the
			// loop.
			formatData.BeginArray(EncryptedStrings.Decrypt("", 56594), (object)string.Empty);
			string c, d, e, f, g, h, i, j, k;
			foreach (global::NORRIRA.Decoder.Messages.HiSilicon.IeMeasurementInformationCa.MiCaDataElement b in ie.MiCaData)
			{
				// Each carrier gets an item with an empty label. Each item must be closed by
				// EndArrayItem before the next one opens.
				formatData.BeginArrayItem(a);
				c = string.Empty;
				// The validity flag, the carrier index and the CP type go through their lookup
				// tables and then the 54060 template. The CRS SINR, RSRQ and RSRP values that
				// follow are added raw.
				c = string.Format(EncryptedStrings.Decrypt("", 54060), (object)global::NORRIRA.Decoder.Text.HiSilicon.Tables.IsCarrierValidTable.Lookup(b.IsCarrierValid));
				formatData.AddField(EncryptedStrings.Decrypt("", 43321), c, new object[0]);
				d = string.Empty;
				d = string.Format(EncryptedStrings.Decrypt("", 54060), (object)global::NORRIRA.Decoder.Text.HiSilicon.Tables.CarrierIndexTable.Lookup(b.CarrierIndex));
				formatData.AddField(EncryptedStrings.Decrypt("", 1547), d, new object[0]);
				e = string.Empty;
				e = string.Format(EncryptedStrings.Decrypt("", 54060), (object)global::NORRIRA.Decoder.Text.HiSilicon.Tables.CpTypeTable.Lookup(b.CpType));
				formatData.AddField(EncryptedStrings.Decrypt("", 34663), e, new object[0]);
				formatData.AddField(EncryptedStrings.Decrypt("", 40913), (object)b.CrsSinrR0);
				formatData.AddField(EncryptedStrings.Decrypt("", 37497), (object)b.CrsSinrR1);
				formatData.AddField(EncryptedStrings.Decrypt("", 12481), (object)b.CrsAvgSinr);
				formatData.AddField(EncryptedStrings.Decrypt("", 25814), (object)b.CrsRsrq);
				formatData.AddField(EncryptedStrings.Decrypt("", 58551), (object)b.CrsRsrpR0);
				formatData.AddField(EncryptedStrings.Decrypt("", 50877), (object)b.CrsRsrpR1);
				f = string.Empty;
				// When DrsRsrpR0 equals the compared constant, the fixed 52205 text replaces the
				// number. Otherwise the value goes through the 54060 template. DrsRsrpR1 below
				// follows the same rule.
				if (b.DrsRsrpR0 == 2139062143)
				{
					f = EncryptedStrings.Decrypt("", 52205);
				}
				else
				{
					f = string.Format(EncryptedStrings.Decrypt("", 54060), (object)b.DrsRsrpR0);
				}
				formatData.AddField(EncryptedStrings.Decrypt("", 29704), f, new object[0]);
				g = string.Empty;
				if (b.DrsRsrpR1 == 2139062143)
				{
					g = EncryptedStrings.Decrypt("", 52205);
				}
				else
				{
					g = string.Format(EncryptedStrings.Decrypt("", 54060), (object)b.DrsRsrpR1);
				}
				formatData.AddField(EncryptedStrings.Decrypt("", 7790), g, new object[0]);
				formatData.AddField(EncryptedStrings.Decrypt("", 14944), (object)b.CrsRssiR0);
				formatData.AddField(EncryptedStrings.Decrypt("", 19757), (object)b.CrsRssiR1);
				// The four optional DRS SNR fields are written only when OptionalDRS_SnrP5P7Rx0
				// has a value. Otherwise the item ends after the CRS RSSI fields.
				if (b.OptionalDRS_SnrP5P7Rx0.HasValue)
				{
					h = string.Empty;
					if (b.DrsRsrpR1 == 2139062143)
					{
						h = EncryptedStrings.Decrypt("", 52205);
					}
					else
					{
						h = string.Format(EncryptedStrings.Decrypt("", 54060), (object)b.OptionalDRS_SnrP5P7Rx0);
					}
					formatData.AddField(EncryptedStrings.Decrypt("", 17446), h, new object[0]);
					i = string.Empty;
					if (b.DrsRsrpR1 == 2139062143)
					{
						i = EncryptedStrings.Decrypt("", 52205);
					}
					else
					{
						i = string.Format(EncryptedStrings.Decrypt("", 54060), (object)b.OptionalDRS_SnrP5P7Rx1);
					}
					formatData.AddField(EncryptedStrings.Decrypt("", 2259), i, new object[0]);
					j = string.Empty;
					if (b.DrsRsrpR1 == 2139062143)
					{
						j = EncryptedStrings.Decrypt("", 52205);
					}
					else
					{
						j = string.Format(EncryptedStrings.Decrypt("", 54060), (object)b.OptionalDRS_SnrP8Rx0);
					}
					formatData.AddField(EncryptedStrings.Decrypt("", 63731), j, new object[0]);
					k = string.Empty;
					if (b.DrsRsrpR1 == 2139062143)
					{
						k = EncryptedStrings.Decrypt("", 52205);
					}
					else
					{
						k = string.Format(EncryptedStrings.Decrypt("", 54060), (object)b.OptionalDRS_SnrP8Rx1);
					}
					formatData.AddField(EncryptedStrings.Decrypt("", 20734), k, new object[0]);
				}
				formatData.EndArrayItem();
			}
			// Closes the array opened before the loop. This line is reached only when MiCaData was
			// not null, which matches the early return.
			formatData.EndArray();
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IeMeasurementInformationCa ie)
		{
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IeMeasurementInformationCa ie)
		{
			return EncryptedStrings.Decrypt("", 13179);
		}
	}

	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePlmnIdStructSelected
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.HiSilicon.IePlmnIdStructSelected ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			// The digits are joined into one string by formatting each byte with the 54060
			// template and appending the results in order. A null digit array leaves the builder
			// empty.
			global::System.Text.StringBuilder a = new global::System.Text.StringBuilder();
			if (ie.GalsarenDigit != null)
			{
				foreach (byte b in ie.GalsarenDigit)
				{
					a.Append(string.Format(EncryptedStrings.Decrypt("", 54060), (object)b));
				}
			}
			string c = a.ToString();
			// The joined digits become the value of an array that is opened and closed at once, so
			// it holds no items. When the digit array is null, nothing is written for it.
			if (ie.GalsarenDigit != null)
			{
				formatData.BeginArray(EncryptedStrings.Decrypt("˼˲˲", 689), (object)c);
				formatData.EndArray();
			}
			// MNCCount is written between the two digit arrays, whether or not either array is
			// null.
			formatData.AddField(EncryptedStrings.Decrypt("", 21297), (object)ie.MNCCount);
			global::System.Text.StringBuilder d = new global::System.Text.StringBuilder();
			// The MNC digits are joined the same way as the first set, one 54060-formatted byte
			// after another.
			if (ie.OptionalMncDigit != null)
			{
				foreach (byte e in ie.OptionalMncDigit)
				{
					d.Append(string.Format(EncryptedStrings.Decrypt("", 54060), (object)e));
				}
			}
			string f = d.ToString();
			// As with the first array, this one is written only when OptionalMncDigit is not null,
			// and the joined digits are its value.
			if (ie.OptionalMncDigit != null)
			{
				formatData.BeginArray(EncryptedStrings.Decrypt("", 5635), (object)f);
				formatData.EndArray();
			}
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IePlmnIdStructSelected ie)
		{
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IePlmnIdStructSelected ie)
		{
			return EncryptedStrings.Decrypt("", 16706);
		}
	}

	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMacRbInfo
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.HiSilicon.IeMacRbInfo ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			// RbNumInMac is written before the null check, so it still appears when RbInfo is null
			// and the method returns early.
			formatData.AddField(EncryptedStrings.Decrypt("", 59173), (object)ie.RbNumInMac);
			string a = string.Empty;
			if (ie.RbInfo == null)
			{
				return;
			}
			// This array is opened only after RbInfo is known to be non-null, and the EndArray
			// after the loop closes it.
			formatData.BeginArray(EncryptedStrings.Decrypt("", 13592), (object)string.Empty);
			foreach (global::NORRIRA.Decoder.Messages.HiSilicon.IeMacRbInformation b in ie.RbInfo)
			{
				formatData.BeginArrayItem(a);
				// Each radio bearer entry is handed to IeMacRbInformation. Its name and value text
				// open an IE and FormatIE fills it. EndIE and then EndArrayItem close the levels
				// in reverse order of opening, which keeps FormatData's nesting balanced.
				formatData.BeginIE(IeMacRbInformation.GetName(b), (object)IeMacRbInformation.GetValueText(b));
				IeMacRbInformation.FormatIE(b, formatData, context);
				formatData.EndIE();
				formatData.EndArrayItem();
			}
			formatData.EndArray();
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IeMacRbInfo ie)
		{
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IeMacRbInfo ie)
		{
			// The element's label comes from EncryptedStrings.Decrypt with key 61594, like the
			// labels of the other element classes.
			return EncryptedStrings.Decrypt("", 61594);
		}
	}
}
