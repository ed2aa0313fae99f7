#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Tup
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using NORRIRA.Decoder;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Reflection;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    [MessageAttribute(MessageIdentity.TupLogPdchReportUL)]
    [DisplayName("PDCH Report UL")]
    public static class TupLogPdchReportUL
    {
      private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.TupLogPdchReportUL message, FormatData formatData, TextDecoderContext context)
      {
        if (message.TryDecodeMessage() == true)
        {
          var methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
          if (methodInfo != null) methodInfo.Invoke(null, new object[] { message, formatData, context });
          if (message.OptionalTYPE1 != null)
          {
            IeTupLogPdchReportUL_Contents.FormatIE(message.OptionalTYPE1.Contents1, formatData, context);
          }
        }
      }
      /// <summary>
      /// Formats the content of the message
      /// </summary>
      /// <param name="message">The decoded message</param>
      /// <param name="formatData">The format data to use for formatting</param>
      /// <param name="context">The context to use for the formatting</param>
      /// <returns>True if the format was successful</returns>
      public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
      {
        bool success = false;
        NORRIRA.Decoder.Messages.Tup.TupLogPdchReportUL spesificMessage = message as NORRIRA.Decoder.Messages.Tup.TupLogPdchReportUL;
        if(spesificMessage != null)
        {   
          FormatMessage(spesificMessage, formatData, context);
          success = true;
        }
        return success;
      }
    }
}
#pragma warning restore 1591
