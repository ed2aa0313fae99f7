namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using IdentityRepository;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using Decoder = NORRIRA.Decoder;

    /// <summary>
    /// Class for formatting the HiSiliconGuMmStateInd
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("MM State Data")]
    [Decoder.Framework.Text.Message(MessageIdentity.HiSilicon_GU_MM_STATE_IND)]
    public static class HiSiliconGuMmStateInd
    {
        /// <summary>
        /// Formats message HiSiliconGuMmStateInd into text.
        /// </summary>
        /// <param name="message">
        /// The message to format.
        /// </param>
        /// <param name="formatData">
        /// Formatted data handler.
        /// </param>
        /// <param name="context">
        /// Text decoder context.
        /// </param>
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuMmStateInd message, FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(MessageFieldNames.Utility, Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.AddField("mm_state",string.Format("{0}", global::NORRIRA.Decoder.Text.HiSilicon.Tables.NasOmMmStateEnumTable.Lookup(message.MmState)));
				formatData.AddField("mm_update_status",string.Format("{0}", global::NORRIRA.Decoder.Text.HiSilicon.Tables.MmUpdateStatusEnumTable.Lookup(message.MmUpdateStatus)));
				if ((message.Tmsi != null))
				{
					formatData.BeginArray("tmsi",string.Empty);
					foreach (System.Byte obj in message.Tmsi)
					{
						string itemText;
						itemText = string.Format("{0}", obj);
						formatData.BeginArrayItem(itemText);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				formatData.AddField("gmm_state",string.Format("{0}", global::NORRIRA.Decoder.Text.HiSilicon.Tables.NasOmGmmStateEnumTable.Lookup(message.GmmState)));
				formatData.AddField("gmm_update_status",string.Format("{0}", global::NORRIRA.Decoder.Text.HiSilicon.Tables.GmmUpdateStatusEnumTable.Lookup(message.GmmUpdateStatus)));
				if ((message.Ptmsi != null))
				{
					formatData.BeginArray("ptmsi",string.Empty);
					foreach (System.Byte obj in message.Ptmsi)
					{
						string itemText;
						itemText = string.Format("{0}", obj);
						formatData.BeginArrayItem(itemText);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				formatData.AddField("fsmid",message.Fsmid);
				formatData.AddField("plmn_sel_mode",string.Format("{0}", global::NORRIRA.Decoder.Text.HiSilicon.Tables.PlmnSelModeEnumTable.Lookup(message.PlmnSelMode)));
				formatData.AddField("ue_oper_mode",string.Format("{0}", global::NORRIRA.Decoder.Text.HiSilicon.Tables.UeOperModeEnumTable.Lookup(message.UeOperMode)));
				formatData.AddField("net_mode",string.Format("{0}", global::NORRIRA.Decoder.Text.HiSilicon.Tables.NetModeEnumTable.Lookup(message.NetMode)));
				formatData.BeginIE("imsi", IeMsIdStruct.GetValueText(message.Imsi));
				IeMsIdStruct.FormatIE(message.Imsi,formatData,context);
				formatData.EndIE();
				formatData.BeginIE("imei", IeMsIdStruct.GetValueText(message.Imei));
				IeMsIdStruct.FormatIE(message.Imei,formatData,context);
				formatData.EndIE();
				formatData.BeginIE("imei_sv", IeMsIdStruct.GetValueText(message.ImeiSv));
				IeMsIdStruct.FormatIE(message.ImeiSv,formatData,context);
				formatData.EndIE();
				formatData.BeginIE(IePlmnIdStructSelected.GetName(message.SelectedPlmn), IePlmnIdStructSelected.GetValueText(message.SelectedPlmn));
				IePlmnIdStructSelected.FormatIE(message.SelectedPlmn,formatData,context);
				formatData.EndIE();
				formatData.AddField("lac",message.Lac);
				formatData.AddField("rac",message.Rac);
				formatData.AddField("avail_plmn_num",message.AvailPlmnNum);
				if ((message.AvailablePlmnArray != null))
				{
					formatData.BeginArray("available_plmn_array",string.Empty);
					foreach (global::NORRIRA.Decoder.Messages.HiSilicon.IeAvailablePlmnStruct obj in message.AvailablePlmnArray)
					{
						formatData.BeginArrayItem(string.Empty);
						formatData.BeginIE(IeAvailablePlmnStruct.GetName(obj),IeAvailablePlmnStruct.GetValueText(obj));
						IeAvailablePlmnStruct.FormatIE(obj,formatData,context);
						formatData.EndIE();
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				formatData.AddField("mm_sub_state",string.Format("{0}", global::NORRIRA.Decoder.Text.HiSilicon.Tables.NasMmSubStateEnumTable.Lookup(message.MmSubState)));
				formatData.AddField("gmm_sub_state",string.Format("{0}", global::NORRIRA.Decoder.Text.HiSilicon.Tables.NasGmmSubStateEnumTable.Lookup(message.GmmSubState)));
				formatData.AddField("mmcstate",message.MmcState);
			}
		}

        /// <summary>
        /// Format message.
        /// </summary>
        /// <param name="message">
        /// Decoded message.
        /// </param>
        /// <param name="formatData">
        /// Formatted data handler.
        /// </param>
        /// <param name="context">
        /// Text decoder context.
        /// </param>
        /// <returns>
        /// True if message was formatted, otherwise false.
        /// </returns>
        public static bool FormatMessage(Message message, FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
        {
            var isDecoded = false;
            var typedMessage = message as global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuMmStateInd;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                isDecoded = true;
            }

            return isDecoded;
        }
    }
}
