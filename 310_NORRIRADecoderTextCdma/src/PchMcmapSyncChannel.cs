#pragma warning disable 219

namespace NORRIRA.Decoder.Text.Cdma
{
	using System.Reflection;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	/// <summary>
	/// Represents the PchMcmapSyncChannel text decoder
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.PchMcmapSyncChannel)]
	[System.ComponentModel.DisplayName("MC MAP SyncChannel")]
	public static class PchMcmapSyncChannel
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchMcmapSyncChannel message, FormatData formatData, TextDecoderContext context)
		{
			if (!message.TryDecodeMessage()) return;

			MethodInfo thisMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

			if (thisMethod != null)
				thisMethod.Invoke(null, new object[] { message, formatData, context });

			formatData.AddField("NUM_ID_RECORDS", message.NUM_ID_RECORDS);
			formatData.AddField("PILOT_PN", message.PILOT_PN);
			string strIF_L= string.Empty;
			
		
			if (message.ID_RECORDS_ARRAY != null)
			{
				formatData.BeginArray("ID_RECORDS_ARRAY", string.Empty); 
				
				foreach (NORRIRA.Decoder.Messages.Cdma.PchMcmapSyncChannel.ID_RECORDS_ARRAYElement each in message.ID_RECORDS_ARRAY)
				{
					
					formatData.BeginArrayItem(strIF_L);
					formatData.AddField("CN_ID_TYPE", each.CN_ID_TYPE);
					formatData.AddField("CN_ID_LEN", each.CN_ID_LEN);

					if (each.OptionalINCL_CN_ID_TYPE_001 != null)
					{
					formatData.AddField("GALSAREN_1", each.OptionalINCL_CN_ID_TYPE_001.GALSAREN_1);
					formatData.AddField("GALSAREN_2", each.OptionalINCL_CN_ID_TYPE_001.GALSAREN_2);
					formatData.AddField("GALSAREN_3", each.OptionalINCL_CN_ID_TYPE_001.GALSAREN_3);
					formatData.AddField("MNC_1", each.OptionalINCL_CN_ID_TYPE_001.MNC_1);
					formatData.AddField("MNC_2", each.OptionalINCL_CN_ID_TYPE_001.MNC_2);
					formatData.AddField("MNC_3", each.OptionalINCL_CN_ID_TYPE_001.MNC_3);
					}
					
					if (each.OptionalINCL_CN_ID_TYPE_not_001 != null)
					{		
						string strIF_Y= string.Empty;
						if (each.OptionalINCL_CN_ID_TYPE_not_001.CN_ID_FIELDS_ARRAY != null)
						{
							formatData.BeginArray("CN_ID_FIELDS_ARRAY", string.Empty); 
				
							foreach (byte each4 in each.OptionalINCL_CN_ID_TYPE_not_001.CN_ID_FIELDS_ARRAY)
							{
						
								strIF_Y  = string.Format(@"{0}", each4);
					
								formatData.BeginArrayItem(strIF_Y);

								formatData.EndArrayItem();

						
							}
							formatData.EndArray(); 
						
						}
													
						
					}
					
					formatData.EndArrayItem();

			
				}
				formatData.EndArray(); 
			
			}
			
			
			formatData.AddField("MC_PARAMS", message.MC_PARAMS);
			
			formatData.AddField("DIF_FREQ_PARAMS", message.DIF_FREQ_PARAMS);
			
			if (message.OptionalINCL_MC_PARAMS != null)
			{
				formatData.AddField("LC_STATE", message.OptionalINCL_MC_PARAMS.LC_STATE);
				
				formatData.AddField("SYS_TIME", string.Format(@"{0} ({0:0} sec)", message.OptionalINCL_MC_PARAMS.SYS_TIME, message.OptionalINCL_MC_PARAMS.SYS_TIME*80), new object[] {  });
				
				formatData.AddField("LP_SEC", string.Format(@"{0} ({1:0} sec)", message.OptionalINCL_MC_PARAMS.LP_SEC, message.OptionalINCL_MC_PARAMS.LP_SEC), new object[] {  });
				
				formatData.AddField("LTM_OFF", string.Format(@"{0} ({0:0} sec)", message.OptionalINCL_MC_PARAMS.LTM_OFF, message.OptionalINCL_MC_PARAMS.LTM_OFF*80), new object[] {  });
				
				
				formatData.AddField("DAYLT", message.OptionalINCL_MC_PARAMS.DAYLT);
			}
			
			
			
			if (message.OptionalINCL_DIF_FREQ_PARAMS != null)
			{
				formatData.AddField("P_REV_LEVEL", message.OptionalINCL_DIF_FREQ_PARAMS.P_REV_LEVEL);
				
				formatData.AddField("MIN_P_REV_LEVEL", message.OptionalINCL_DIF_FREQ_PARAMS.MIN_P_REV_LEVEL);
				
				formatData.AddField("PRAT", string.Format(@"{0} ({1})", message.OptionalINCL_DIF_FREQ_PARAMS.PRAT, NORRIRA.Decoder.Text.Cdma.Tables.PRATTable.Lookup(message.OptionalINCL_DIF_FREQ_PARAMS.PRAT)), new object[] {  });
				
				formatData.AddField("CDMA_FREQ", message.OptionalINCL_DIF_FREQ_PARAMS.CDMA_FREQ);
				
				formatData.AddField("EXT_CDMA_FREQ", message.OptionalINCL_DIF_FREQ_PARAMS.EXT_CDMA_FREQ);
				
				if (message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA != null)
				{
					formatData.AddField("SR1_BCCH_SUPPORTED", message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.SR1_BCCH_SUPPORTED);
					
					if (message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.OptionalINCL_SR1_BCCH_SUPPORTED != null)
					{
						formatData.AddField("SR1_NON_TD_FREQ_INCL", message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.OptionalINCL_SR1_BCCH_SUPPORTED.SR1_NON_TD_FREQ_INCL);
						
						if (message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.OptionalINCL_SR1_BCCH_SUPPORTED.OptionalINCL_SR1_NON_TD_FREQ_INCL != null)
						{
							formatData.AddField("SR1_CDMA_FREQ_NON_TD", message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.OptionalINCL_SR1_BCCH_SUPPORTED.OptionalINCL_SR1_NON_TD_FREQ_INCL.SR1_CDMA_FREQ_NON_TD);
							
							formatData.AddField("SR1_BRAT_NON_TD", string.Format(@"{0} ({1})", message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.OptionalINCL_SR1_BCCH_SUPPORTED.OptionalINCL_SR1_NON_TD_FREQ_INCL.SR1_BRAT_NON_TD, NORRIRA.Decoder.Text.Cdma.Tables.BRATTable.Lookup(message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.OptionalINCL_SR1_BCCH_SUPPORTED.OptionalINCL_SR1_NON_TD_FREQ_INCL.SR1_BRAT_NON_TD)), new object[] {  });
							
							formatData.AddField("SR1_BCCH_NTD_CODE_RATE", message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.OptionalINCL_SR1_BCCH_SUPPORTED.OptionalINCL_SR1_NON_TD_FREQ_INCL.SR1_BCCH_NTD_CODE_RATE);
						}
					}
					
					formatData.AddField("SR1_TD_INCL", message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.SR1_TD_INCL);
					
					if (message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.OptionalINCL_SR1_TD_INCL != null)
					{
						formatData.AddField("SR1_CDMA_FREQ_TD", message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.OptionalINCL_SR1_TD_INCL.SR1_CDMA_FREQ_TD);
						
						formatData.AddField("SR1_BRAT_TD", string.Format(@"{0} ({1})", message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.OptionalINCL_SR1_TD_INCL.SR1_BRAT_TD, NORRIRA.Decoder.Text.Cdma.Tables.BRATTable.Lookup(message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.OptionalINCL_SR1_TD_INCL.SR1_BRAT_TD)), new object[] {  });
						
						formatData.AddField("SR1_BCCH_TD_CODE_RATE", message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.OptionalINCL_SR1_TD_INCL.SR1_BCCH_TD_CODE_RATE);
						
						formatData.AddField("SR1_TD_MODE", string.Format(@"{0} ({1})", message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.OptionalINCL_SR1_TD_INCL.SR1_TD_MODE, NORRIRA.Decoder.Text.Cdma.Tables.TD_MODETable.Lookup(message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.OptionalINCL_SR1_TD_INCL.SR1_TD_MODE)), new object[] {  });
						
						formatData.AddField("SR1_TD_POWER_LEVEL", string.Format(@"{0} ({1})", message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.OptionalINCL_SR1_TD_INCL.SR1_TD_POWER_LEVEL, NORRIRA.Decoder.Text.Cdma.Tables.TD_POWER_LEVELTable.Lookup(message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.OptionalINCL_SR1_TD_INCL.SR1_TD_POWER_LEVEL)), new object[] {  });
					}
					
					formatData.AddField("SR3_SUPPORTED", message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.SR3_SUPPORTED);
					
					if (message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.OptionalINCL_SR3_SUPPORTED != null)
					{
						formatData.AddField("SR3_CENTER_FREQ_INCL", message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.OptionalINCL_SR3_SUPPORTED.SR3_CENTER_FREQ_INCL);
						
						if (message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.OptionalINCL_SR3_SUPPORTED.OptionalINCL_SR3_CENTER_FREQ_INCL != null)
						{
							formatData.AddField("SR3_CENTER_FREQ", message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.OptionalINCL_SR3_SUPPORTED.OptionalINCL_SR3_CENTER_FREQ_INCL.SR3_CENTER_FREQ);
						}
						
						formatData.AddField("SR3_BRAT", string.Format(@"{0} ({1})", message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.OptionalINCL_SR3_SUPPORTED.SR3_BRAT, NORRIRA.Decoder.Text.Cdma.Tables.BRATTable.Lookup(message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.OptionalINCL_SR3_SUPPORTED.SR3_BRAT)), new object[] {  });
						
						formatData.AddField("SR3_PRIMARY_PILOT", string.Format(@"{0} ({1})", message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.OptionalINCL_SR3_SUPPORTED.SR3_PRIMARY_PILOT, NORRIRA.Decoder.Text.Cdma.Tables.SR3_PRIMARY_PILOTTable.Lookup(message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.OptionalINCL_SR3_SUPPORTED.SR3_PRIMARY_PILOT)), new object[] {  });
						
						formatData.AddField("SR3_PILOT_POWER1", string.Format(@"{0} ({0:0} dB)", message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.OptionalINCL_SR3_SUPPORTED.SR3_PILOT_POWER1, message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.OptionalINCL_SR3_SUPPORTED.SR3_PILOT_POWER1), new object[] {  });
						
						formatData.AddField("SR3_PILOT_POWER2", string.Format(@"{0} ({0:0} dB)", message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.OptionalINCL_SR3_SUPPORTED.SR3_PILOT_POWER2, message.OptionalINCL_DIF_FREQ_PARAMS.OptionalRevA.OptionalINCL_SR3_SUPPORTED.SR3_PILOT_POWER2), new object[] {  });
					}
				}
				
			}
			
			
			IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
		}
		
		/// <summary>
		/// Formats the message
		/// </summary>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			
			if(message is NORRIRA.Decoder.Messages.Cdma.PchMcmapSyncChannel)
			{
				FormatMessage((NORRIRA.Decoder.Messages.Cdma.PchMcmapSyncChannel)message, formatData, context);

				handled = true;
			}

			return handled;
		}
	}
}


#pragma warning restore 219
