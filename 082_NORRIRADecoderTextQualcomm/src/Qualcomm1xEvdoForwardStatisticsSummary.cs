namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
  using System.Reflection;
  using System.Text;
  using System.ComponentModel;
  using System.CodeDom.Compiler;

  using NORRIRA.Decoder.Text;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Framework.MessageIdentification;
  using NORRIRA.Decoder.Text.Qualcomm;
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.Qualcomm;
  using NORRIRA.Decoder.Messages.L3;
  using NORRIRA.Decoder.Text.L3;
  using NORRIRA.Decoder.Text.SharedUtility;
  using NORRIRA.IdentityRepository;

  /// <summary>
  /// Contains the specific FormatMessage overload that is used by the EV-DO Forward Statistics Summary Message.
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Message(MessageIdentity.Qualcomm1xEvdoForwardStatisticsSummary)]
  [DisplayName("EV-DO Forward Statistics Summary")]
  public static class Qualcomm1xEvdoForwardStatisticsSummary
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoForwardStatisticsSummary message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo messageMethod = TextUtility.GetFormatMessageMethod("Custom", Assembly.GetExecutingAssembly());
        if (messageMethod != null)
        {
          messageMethod.Invoke(null, new object[] { message, formatData, context });
        }
        formatData.AddField("Control Channel 38400 Good", message.CC_38400_Good);
        formatData.AddField("Control Channel 38400 Bad", message.CC_38400_Bad);
        formatData.AddField("Control Channel Good", message.CC_76800_Good);
        formatData.AddField("Control Channel Bad", message.CC_76800_Bad);
        formatData.AddField("Traffic Good", message.TC_38400_Good);
        formatData.AddField("Traffic Bad", message.TC_38400_Bad);
        formatData.AddField("Traffic Good", message.TC_76800_Good);
        formatData.AddField("Traffic Bad", message.TC_76800_Bad);
        formatData.AddField("Traffic Good", message.TC_153600_Good);
        formatData.AddField("Traffic Bad", message.TC_153600_Bad);
        formatData.AddField("Traffic Good", message.TC_307200_Short_Good);
        formatData.AddField("Traffic Bad", message.TC_307200_Short_Bad);
        formatData.AddField("Traffic Good", message.TC_307200_Long_Good);
        formatData.AddField("Traffic Bad", message.TC_307200_Long_Bad);
        formatData.AddField("Traffic Good", message.TC_614400_Short_Good);
        formatData.AddField("Traffic Bad", message.TC_614400_Short_Bad);
        formatData.AddField("Traffic Good", message.TC_614400_Long_Good);
        formatData.AddField("Traffic Bad", message.TC_614400_Long_Bad);
        formatData.AddField("Traffic Good", message.TC_921600_Good);
        formatData.AddField("Traffic Bad", message.TC_921600_Bad);
        formatData.AddField("Traffic Good", message.TC_1228800_Short_Good);
        formatData.AddField("Traffic Bad", message.TC_1228800_Short_Bad);
        formatData.AddField("Traffic Good", message.TC_1228800_Long_Good);
        formatData.AddField("Traffic Bad", message.TC_1228800_Long_Bad);
        formatData.AddField("Traffic Good", message.TC_1843200_Good);
        formatData.AddField("Traffic Bad", message.TC_1843200_Bad);
        formatData.AddField("Traffic Good", message.TC_2457600_Good);
        formatData.AddField("Traffic Bad", message.TC_2457600_Bad);
        if (message.TCRate_38400 != null)
        {
          formatData.BeginArray("Traffic Rate", string.Empty);
          foreach (uint num in message.TCRate_38400)
          {
            string itemText = string.Format("{0:d}", num);
            formatData.BeginArrayItem(itemText);
            formatData.EndArrayItem();
          }
          formatData.EndArray();
        }
        if (message.TCRate_76800 != null)
        {
          formatData.BeginArray("Traffic Rate", string.Empty);
          foreach (uint num in message.TCRate_76800)
          {
            string itemText = string.Format("{0:d}", num);
            formatData.BeginArrayItem(itemText);
            formatData.EndArrayItem();
          }
          formatData.EndArray();
        }
        if (message.TCRate_153600 != null)
        {
          formatData.BeginArray("Traffic Rate", string.Empty);
          foreach (uint num in message.TCRate_153600)
          {
            string itemText = string.Format("{0:d}", num);
            formatData.BeginArrayItem(itemText);
            formatData.EndArrayItem();
          }
          formatData.EndArray();
        }
        if (message.TCRate_307200_Short != null)
        {
          formatData.BeginArray("Traffic Rate", string.Empty);
          foreach (uint num in message.TCRate_307200_Short)
          {
            string itemText = string.Format("{0:d}", num);
            formatData.BeginArrayItem(itemText);
            formatData.EndArrayItem();
          }
          formatData.EndArray();
        }
        if (message.TCRate_307200_Long != null)
        {
          formatData.BeginArray("Traffic Rate", string.Empty);
          foreach (uint num in message.TCRate_307200_Long)
          {
            string itemText = string.Format("{0:d}", num);
            formatData.BeginArrayItem(itemText);
            formatData.EndArrayItem();
          }
          formatData.EndArray();
        }
        if (message.TCRate_614400_Short != null)
        {
          formatData.BeginArray("Traffic Rate", string.Empty);
          foreach (uint num in message.TCRate_614400_Short)
          {
            string itemText = string.Format("{0:d}", num);
            formatData.BeginArrayItem(itemText);
            formatData.EndArrayItem();
          }
          formatData.EndArray();
        }
        if (message.TCRate_614400_Long != null)
        {
          formatData.BeginArray("Traffic Rate", string.Empty);
          foreach (uint num in message.TCRate_614400_Long)
          {
            string itemText = string.Format("{0:d}", num);
            formatData.BeginArrayItem(itemText);
            formatData.EndArrayItem();
          }
          formatData.EndArray();
        }
        if (message.TCRate_921600 != null)
        {
          formatData.BeginArray("Traffic Rate", string.Empty);
          foreach (uint num in message.TCRate_921600)
          {
            string itemText = string.Format("{0:d}", num);
            formatData.BeginArrayItem(itemText);
            formatData.EndArrayItem();
          }
          formatData.EndArray();
        }
        if (message.TCRate_1228800_Short != null)
        {
          formatData.BeginArray("Traffic Rate", string.Empty);
          foreach (uint num in message.TCRate_1228800_Short)
          {
            string itemText = string.Format("{0:d}", num);
            formatData.BeginArrayItem(itemText);
            formatData.EndArrayItem();
          }
          formatData.EndArray();
        }
        if (message.TCRate_1228800_Long != null)
        {
          formatData.BeginArray("Traffic Rate", string.Empty);
          foreach (uint num in message.TCRate_1228800_Long)
          {
            string itemText = string.Format("{0:d}", num);
            formatData.BeginArrayItem(itemText);
            formatData.EndArrayItem();
          }
          formatData.EndArray();
        }
        if (message.TCRate_1843200 != null)
        {
          formatData.BeginArray("Traffic Rate", string.Empty);
          foreach (uint num in message.TCRate_1843200)
          {
            string itemText = string.Format("{0:d}", num);
            formatData.BeginArrayItem(itemText);
            formatData.EndArrayItem();
          }
          formatData.EndArray();
        }
        if (message.TCRate_2457600 != null)
        {
          formatData.BeginArray("Traffic Rate", string.Empty);
          foreach (uint num in message.TCRate_2457600)
          {
            string itemText = string.Format("{0:d}", num);
            formatData.BeginArrayItem(itemText);
            formatData.EndArrayItem();
          }
          formatData.EndArray();
        }
        if (message.CCRate_38400 != null)
        {
          formatData.BeginArray("Control Channel", string.Empty);
          foreach (uint num in message.CCRate_38400)
          {
            string itemText = string.Format("{0:d}", num);
            formatData.BeginArrayItem(itemText);
            formatData.EndArrayItem();
          }
          formatData.EndArray();
        }
        if (message.CCRate_76800 != null)
        {
          formatData.BeginArray("Control Channel", string.Empty);
          foreach (uint num in message.CCRate_76800)
          {
            string itemText = string.Format("{0:d}", num);
            formatData.BeginArrayItem(itemText);
            formatData.EndArrayItem();
          }
          formatData.EndArray();
        }
        formatData.AddField("Sequence", message.SeqNum);
      }
    }

    /// <summary>
    /// Format for this overload does no more than call the strongly-typed overload - and then return the success value to the caller..
    /// </summary>
    /// <param name="message">C# strongly-typed  message to format.</param>
    /// <param name="formatData">An instance of the FormatData object where the formatted message output is to be stored.</param>
    /// <param name="context">An instance of TextDecoderContext.</param>
    /// <returns>boolean.</returns>
    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoForwardStatisticsSummary typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoForwardStatisticsSummary;
      if (typedMessage != null)
      {
        FormatMessage(typedMessage, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
