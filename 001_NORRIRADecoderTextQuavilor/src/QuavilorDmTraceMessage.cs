#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Quavilor
{
    using System;
    using System.CodeDom.Compiler;
  using System.ComponentModel;
  using System.Reflection;
    using DataModel = NORRIRA.DataModel;
    using Messages = NORRIRA.Decoder.Messages;
    using SharedUtility = System.Object;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Text formatter for message QuavilorDmTraceMessage.
    /// </summary>
    [DisplayName("DM Trace Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QuavilorDmTraceMessage)]
  public static class QuavilorDmTraceMessage
    {
    /// <summary>
    ///   FormatMessage
    /// </summary>
    private static void FormatMessage(Messages.Quavilor.QuavilorDmTraceMessage message, FormatData formatData, TextDecoderContext context)
      {
      if (message.TryDecodeMessage())
        {
        MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
        if (method != null)
        {
        method.Invoke(null, new Object[] { message, formatData, context });
        }

        formatData.BeginIE(IeTimestamp.GetName(message.timestamp), IeTimestamp.GetValueText(message.timestamp));
        IeTimestamp.FormatIE(message.timestamp, formatData, context);
        formatData.EndIE();
    formatData.AddField("MessageIdentifier", message.MsgId);
      formatData.AddField("MessageLength", message.Length);
      formatData.BeginIE(IeAsciiString_8bit.GetName(message.TraceLog), IeAsciiString_8bit.GetValueText(message.TraceLog));
      IeAsciiString_8bit.FormatIE(message.TraceLog, formatData, context);
      formatData.EndIE();
        }
      }

    /// <summary>
    ///   Function for formatting message QuavilorDmTraceMessage.
    /// </summary>
    public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
      {
      bool retval = false;
      Messages.Quavilor.QuavilorDmTraceMessage castMessage = message as Messages.Quavilor.QuavilorDmTraceMessage;
      if (castMessage != null)
        {
        FormatMessage(castMessage, formatData, context);
        retval = true;
        }

      return retval;
      }
    }
}
#pragma warning restore 1591
