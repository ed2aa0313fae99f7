namespace NORRIRA.Decoder.Text.HiSilicon {
   using System.Reflection;
   using NORRIRA.Decoder.Framework.Text;
   using NORRIRA.DataModel;
   using NORRIRA.IdentityRepository;
    
   using messageDecodedFromChipset = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;
   using messageHiSiliconLtePdcchDLGrantInformation = NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePdcchDLGrantInformation;
    
   /// <summary>
	/// PDCCH DL Grant Information
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("PDCCH DL Grant Information")]
   [Message(MessageIdentity.HiSiliconLtePdcchDLGrantInformation)]
   public static class HiSiliconLtePdcchDLGrantInformation {
        #region Methods

      /// <summary>
		/// This method formats the Decoded message.
		/// </summary>
      /// <param name="msg">The PDCCH DL grant message.</param>
      /// <param name="data">The formatted data.</param>
		/// <param name="context">The text decoding context.</param>
      static private void FormatMessage(messageHiSiliconLtePdcchDLGrantInformation msg, FormatData data, TextDecoderContext context) {
         if (msg.TryDecodeMessage()) {
				 System.Reflection.MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("HiSiliconLtePdcchDLGrantInformation", Assembly.GetExecutingAssembly());
               if (formatMethod != null) {
                  formatMethod.Invoke(null, new object[] { msg, data, context });
               }
            if (null != msg.OptionalAggregated)
            {
               data.AddField("NumberOfSamples", msg.OptionalAggregated.NumberOfSamples);
            }

            string samplesArrayItemLabel = string.Empty;
            if (msg.OptionalAggregated != null && msg.OptionalAggregated.Samples != null)
            {
               data.BeginArray("IePdcchDlGrantInformation", string.Empty);
               // The is one loop.for the samples array
               foreach (NORRIRA.Decoder.Messages.HiSilicon.IePdcchDlGrantInformation pdcchDLGrantInformation in msg.OptionalAggregated.Samples)
               {
                  data.BeginArrayItem(samplesArrayItemLabel);
                  IePdcchDlGrantInformation.FormatIE(pdcchDLGrantInformation, data, context);
                  data.EndArrayItem();
               }
               data.EndArray();
            }
            if (null != msg.OptionalNonAggregated)
            {
               IePdcchDlGrantInformation.FormatIE(msg.OptionalNonAggregated.PdcchDlGrantInformation, data, context);               
            }

         }
		}

		/// <summary>
		/// This method formats the message.
		/// </summary>
		/// <param name="msg">The message.</param>
		/// <param name="data">The formatted data.</param>
		/// <param name="context">The text decoding context.</param>
		/// <returns>True if formatted.</returns>
		static public bool FormatMessage(DataModel.Message msg, FormatData data, TextDecoderContext context) {
		   bool formatted = false;
		   messageHiSiliconLtePdcchDLGrantInformation decodedMsg = msg as messageHiSiliconLtePdcchDLGrantInformation;
		   if (decodedMsg != null) {
				  FormatMessage(decodedMsg, data, context);
				  formatted = true;
			  }
		   return formatted;
		}
	    #endregion Methods
    }
}
