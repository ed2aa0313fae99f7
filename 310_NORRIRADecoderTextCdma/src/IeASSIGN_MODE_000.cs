namespace NORRIRA.Decoder.Text.Cdma
{
	/**
	 * Decoder extension methods for Assignment Mode 000.
	 */
	[System.CodeDom.Compiler.GeneratedCode(@"EMPSL", "2.0 (C#.NET)")]
	public static class IeASSIGN_MODE_000
	{
		/**
		 * Create IE text from this IE.
		 *
		 * @param ie this IE.
		 * @param formatData where to put the formatted message text.
		 * @param context where to get contextual information.
		 */
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.Cdma.IeASSIGN_MODE_000 ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.AddField("FREQ_INCL", ie.FREQ_INCL);
			formatData.AddField("DEFAULT_CONFIG", string.Format(@"{0} ({1})", ie.DEFAULT_CONFIG, global::NORRIRA.Decoder.Text.Cdma.Tables.DEFAULT_CONFIGTable.Lookup(ie.DEFAULT_CONFIG)));
			formatData.AddField("BYPASS_ALERT_ANSWER", ie.BYPASS_ALERT_ANSWER);
			formatData.AddField("RESERVED", ie.RESERVED);
			formatData.AddField("NUM_PILOTS", ie.NUM_PILOTS);
			formatData.AddField("GRANTED_MODE", ie.GRANTED_MODE);
			formatData.AddField("FRAME_OFFSET", ie.FRAME_OFFSET);
			formatData.AddField("ENCRYPT_MODE", string.Format(@"{0} ({1})", ie.ENCRYPT_MODE, global::NORRIRA.Decoder.Text.Cdma.Tables.ENCRYPT_MODETable.Lookup(ie.ENCRYPT_MODE)));
			if (ie.OptionalINCL_FREQ_INCL != null)
			{
				formatData.AddField("BAND_CLASS", ie.OptionalINCL_FREQ_INCL.BAND_CLASS);
				formatData.AddField("CDMA_FREQ", ie.OptionalINCL_FREQ_INCL.CDMA_FREQ);
			}
			if (ie.ACTIVE_SET_ARRAY != null)
			{
				formatData.BeginArray("ACTIVE_SET_ARRAY", string.Empty);
				foreach (global::NORRIRA.Decoder.Messages.Cdma.IeASSIGN_MODE_000.ACTIVE_SET_ARRAYElement arrayElement in ie.ACTIVE_SET_ARRAY)
				{
					formatData.BeginArrayItem(string.Empty);
					formatData.AddField("PILOT_PN", arrayElement.PILOT_PN);
					formatData.AddField("PWR_COMB_IND", arrayElement.PWR_COMB_IND);
					formatData.AddField("CODE_CHAN", arrayElement.CODE_CHAN);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			formatData.AddField("FOR_FCH_RC", ie.FOR_FCH_RC);
			formatData.AddField("REV_FCH_RC", string.Format(@"{0} ({1})", ie.REV_FCH_RC, global::NORRIRA.Decoder.Text.Cdma.Tables.RadioConfigurationTable.Lookup(ie.REV_FCH_RC)));
			formatData.AddField("FPC_FCH_INIT_SETPT", string.Format(@"{0} ({1:F3})", ie.FPC_FCH_INIT_SETPT, ((float) (ie.FPC_FCH_INIT_SETPT) / 8f)));
			formatData.AddField("FPC_SUBCHAN_GAIN", string.Format(@"{0} ({1:F3})", ie.FPC_SUBCHAN_GAIN, ((float) (ie.FPC_SUBCHAN_GAIN) / 4f)));
			formatData.AddField("RLGAIN_ADJ", string.Format(@"{0} ({1})", ie.RLGAIN_ADJ, ie.RLGAIN_ADJ));
			formatData.BeginIE(global::NORRIRA.Decoder.Text.Cdma.IeFrameRateError.GetName(ie.FPC_FCH_FER), global::NORRIRA.Decoder.Text.Cdma.IeFrameRateError.GetValueText(ie.FPC_FCH_FER));
			global::NORRIRA.Decoder.Text.Cdma.IeFrameRateError.FormatIE(ie.FPC_FCH_FER, formatData, context);
			formatData.EndIE();
			formatData.AddField("FPC_FCH_MIN_SETPT", string.Format(@"{0} ({1:F3})", ie.FPC_FCH_MIN_SETPT, ((float) (ie.FPC_FCH_MIN_SETPT) / 8f)));
			formatData.AddField("FPC_FCH_MAX_SETPT", string.Format(@"{0} ({1:F3})", ie.FPC_FCH_MAX_SETPT, ((float) (ie.FPC_FCH_MAX_SETPT) / 8f)));
			formatData.AddField("REV_FCH_GATING_MODE", ie.REV_FCH_GATING_MODE);
			if (ie.OptionalREV_FCH_GATING_MODE_DATA != null)
			{
				formatData.AddField("REV_PWR_CNTL_DELAY_INCL", ie.OptionalREV_FCH_GATING_MODE_DATA.REV_PWR_CNTL_DELAY_INCL);
				if (ie.OptionalREV_FCH_GATING_MODE_DATA.OptionalREV_PWR_CNTL_DELAY_INCL_DATA != null)
				{
					formatData.AddField("REV_PWR_CNTL_DELAY", string.Format(@"{0} ({1:F3})", ie.OptionalREV_FCH_GATING_MODE_DATA.OptionalREV_PWR_CNTL_DELAY_INCL_DATA.REV_PWR_CNTL_DELAY, ((float) (ie.OptionalREV_FCH_GATING_MODE_DATA.OptionalREV_PWR_CNTL_DELAY_INCL_DATA.REV_PWR_CNTL_DELAY) * 1.25f)));
				}
			}
			if (ie.OptionalRevA != null)
			{
				if (ie.OptionalRevA.OptionalINCL_D_SIG_ENCRYPT_MODE != null)
				{
					formatData.AddField("D_SIG_ENCRYPT_MODE", ie.OptionalRevA.OptionalINCL_D_SIG_ENCRYPT_MODE.D_SIG_ENCRYPT_MODE);
				}
				if (ie.OptionalRevA.OptionalINCL_ENC_KEY_SIZE != null)
				{
					formatData.AddField("ENC_KEY_SIZE", ie.OptionalRevA.OptionalINCL_ENC_KEY_SIZE.ENC_KEY_SIZE);
				}
				formatData.AddField("C_SIG_ENCRYPT_MODE_INCL", ie.OptionalRevA.C_SIG_ENCRYPT_MODE_INCL);
				if (ie.OptionalRevA.OptionalINCL_C_SIG_ENCRYPT_MODE != null)
				{
					formatData.AddField("C_SIG_ENCRYPT_MODE", ie.OptionalRevA.OptionalINCL_C_SIG_ENCRYPT_MODE.C_SIG_ENCRYPT_MODE);
				}
				formatData.BeginIE("RESERVED", global::NORRIRA.Decoder.Text.SharedUtility.IeSkipUntilOctetBoundary.GetValueText(ie.OptionalRevA.RESERVED_2));
				global::NORRIRA.Decoder.Text.SharedUtility.IeSkipUntilOctetBoundary.FormatIE(ie.OptionalRevA.RESERVED_2, formatData, context);
				formatData.EndIE();
			}
		}
		/**
		 * Create paramater valuetext from this IE.
		 *
		 * @param ie this IE.
		 * @return parameter value text, or empty string if not provided.
		 */
		public static string GetValueText(this global::NORRIRA.Decoder.Messages.Cdma.IeASSIGN_MODE_000 ie)
		{
			return string.Empty;
		}
		/**
		 * Create paramater name from this IE.
		 *
		 * @param ie this IE.
		 * @return parameter name, or empty string if not provided.
		 */
		public static string GetName(this global::NORRIRA.Decoder.Messages.Cdma.IeASSIGN_MODE_000 ie)
		{
			return @"ASSIGN_MODE_000";
		}
	}
}
