namespace NORRIRA.Decoder.Text.Qualcomm
{
  using System.Text;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using System.Reflection;

  using NORRIRA.IdentityRepository;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Text.SharedUtility;

  using messages = NORRIRA.Decoder.Messages.Qualcomm;

  /// <summary>
  /// EV-DO Handoff State
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("EV-DO Handoff State"), NORRIRA.Decoder.Framework.Text.MessageAttribute((MessageIdentity)26974)]
  public static class Qualcomm1xEvdoHandoffState
  {
    #region - Log message formatting -

    /// <summary>
    /// Formats the message.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="formatData">The format data.</param>
    /// <param name="context">The context.</param>
    private static void FormatMessage(messages.Qualcomm1xEvdoHandoffState message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        System.Reflection.MethodInfo formatMessage = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("ActiveSet", Assembly.GetExecutingAssembly());

        if (formatMessage != null)
        {
          formatMessage.Invoke(null, new object[] { message, formatData, context });
        }

        //
        // Format state: Display text for input value
        //
        formatData.AddField("ModemState", string.Format("0x{0} ({1})", message.ModemState, Tables.QualcommEvDoSearcherStateTable.Lookup(message.ModemState)));
        
        formatData.AddField("NumPilotsInActiveSet", message.NumPilotsInActiveSet);

        //
        // Add fields
        //
        if (message.ActiveSet != null)
        {
          formatData.BeginArray("ActiveSet", string.Empty);

          //
          // Arrays
          //
          foreach (messages.Qualcomm1xEvdoHandoffState.ActiveSetElement element in message.ActiveSet)
          {
            string elementText = string.Empty;

            formatData.BeginArrayItem(elementText);

            //
            // Arrayelements
            //
            formatData.AddField("PilotPN", element.PilotPN);
            formatData.AddField("DrcCoverIndex", element.DrcCoverIndex);
            formatData.AddField("MacIndex", element.MacIndex);
            formatData.AddField("RpcCellIndex", element.RpcCellIndex);
            formatData.AddField("PilotStrength_EcIo_xMinus2", string.Format("{0} dB", element.PilotStrength_EcIo_xMinus2 / -2.0));

            formatData.EndArrayItem();
          }

          formatData.EndArray();
        }

      } // decode message
    }

    #endregion -----------
    #region - IMessageFormatter Method to Structure Data in Track File -

    /// <summary>
    /// Formats the message.
    /// This method is called from the MessageFormatter - after the correct textdecoder has been selected.
    /// It's task is to identity the correct message type and send it to the method responsible for decoding it.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="formatData">The format data.</param>
    /// <param name="context">The context.</param>
    /// <returns></returns>
    public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
    {
      bool isFormatted = false;

      // Try to decode into Messages.Qualcomm. Qualcomm1xEvdoHandoffState
      messages.Qualcomm1xEvdoHandoffState qualcomm1xEvdoHandoffStateMsg = message as messages.Qualcomm1xEvdoHandoffState;

      // Did we get a Messages.Qualcomm.Qualcomm1xEvdoHandoffState back?
      if (qualcomm1xEvdoHandoffStateMsg != null)
      {
        // Yes, go and format the message - this will result in smaller methods that handle less complex structures.
        FormatMessage(qualcomm1xEvdoHandoffStateMsg, formatData, context);

        // As we have come this far we can safely assume that we are dealing with the correct message type and can set isFormatted to true. 
        isFormatted = true;
      }

      return isFormatted;
    }

    #endregion -----------
  }
}
