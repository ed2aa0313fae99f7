namespace NORRIRA.Decoder.Text.Qualcomm {
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Framework.Text;
    
    
    /// <summary>
    /// Formatting and translation functions for the IePnPacketTask
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePnPacketTask {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePnPacketTask ie, FormatData formatData, TextDecoderContext context) {
            formatData.BeginIE(qfuvok.Q_PacketTaskFilter, ie.FiltEnr0.GetValueText());
            ie.FiltEnr0.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE(qfuvok.Q_HomePilot1_Results, ie.FiltEnr1.GetValueText());
            ie.FiltEnr1.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE(qfuvok.Q_HomePilot2_Results, ie.FiltEnr2.GetValueText());
            ie.FiltEnr2.FormatIE(formatData, context);
            formatData.EndIE();
			
    string item = string.Empty;
    if (ie.FinishedTaskPeakResults != null) {
        formatData.BeginArray(qfuvok.Q_FinishedTaskPeakResults, string.Empty);
        foreach (NORRIRA.Decoder.Messages.Qualcomm.IePnPacketTask.FinishedTaskPeakResultsElement element in ie.FinishedTaskPeakResults) {
            formatData.BeginArrayItem(item);
            string item_0 = string.Empty;
            if (element.EnergyArray != null) {
                formatData.BeginArray(qfuvok.Q_EnergyArray, string.Empty);
                foreach (NORRIRA.Decoder.Messages.Qualcomm.IePnPacketTask_FiltEnr element_0 in element.EnergyArray) {
                    formatData.BeginArrayItem(item_0);
                    formatData.BeginIE(element_0.GetName(), element_0.GetValueText());
                    element_0.FormatIE(formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            string item_1 = string.Empty;
            if (element.PositionArray != null) {
                formatData.BeginArray(qfuvok.Q_PositionArray, string.Empty);
                foreach (NORRIRA.Decoder.Messages.Qualcomm.IePnFinishedTaskPosition element_0 in element.PositionArray) {
                    formatData.BeginArrayItem(item_1);
                    formatData.BeginIE(element_0.GetName(), element_0.GetValueText());
                    element_0.FormatIE(formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.EndArrayItem();
        }
        formatData.EndArray();
    }
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePnPacketTask ie) {
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePnPacketTask ie) {
			return qfuvok.Q_PnPacketTask;
		}
		
		#region Related data formatters
		
		#endregion
	}
}
