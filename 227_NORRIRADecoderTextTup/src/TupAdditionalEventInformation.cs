#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Tup
{
    using System;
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

    
    [MessageAttribute(MessageIdentity.TupAdditionalEventInformation)]
    [DisplayName("Additional Event Information (GSM)")]
    public static class TupAdditionalEventInformation
    {
      private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.TupAdditionalEventInformation message, FormatData formatData, TextDecoderContext context)
      {
        if (message.TryDecodeMessage() == true)
        {
          var methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
          if (methodInfo != null) methodInfo.Invoke(null, new object[] { message, formatData, context });
          formatData.AddField("Type", message.Type);
          formatData.AddField("Information", string.Format("{0} ({1})", (object) message.Information, (object) NORRIRA.Decoder.Text.Tup.Tables.AdditionalEventInfoTableTable.Lookup(message.Information)));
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
        NORRIRA.Decoder.Messages.Tup.TupAdditionalEventInformation spesificMessage = message as NORRIRA.Decoder.Messages.Tup.TupAdditionalEventInformation;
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
