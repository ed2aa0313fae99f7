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

    [MessageAttribute(MessageIdentity.TupMeasurementReportGen2)]
    [DisplayName("Survey Report")]
    public static class TupMeasurementReportGen2
    {
      private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.TupMeasurementReportGen2 message, FormatData formatData, TextDecoderContext context)
      {
        if (message.TryDecodeMessage() == true)
        {
          var methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
          if (methodInfo != null) methodInfo.Invoke(null, new object[] { message, formatData, context });
            if (message.Optionalidle != null)
            {
            formatData.BeginIE(IeTupMeasurementReportGen2_Idle.GetName(message.Optionalidle), IeTupMeasurementReportGen2_Idle.GetValueText(message.Optionalidle));
            IeTupMeasurementReportGen2_Idle.FormatIE(message.Optionalidle, formatData, context);
            formatData.EndIE();
            }
            if (message.Optionaldedicated != null)
            {
            formatData.BeginIE(IeTupMeasurementReportGen2_Dedicated.GetName(message.Optionaldedicated), IeTupMeasurementReportGen2_Dedicated.GetValueText(message.Optionaldedicated));
            IeTupMeasurementReportGen2_Dedicated.FormatIE(message.Optionaldedicated, formatData, context);
            formatData.EndIE();
            }
            if (message.Optionalpacket != null)
            {
            formatData.BeginIE(IeTupMeasurementReportGen2_Packet.GetName(message.Optionalpacket), IeTupMeasurementReportGen2_Packet.GetValueText(message.Optionalpacket));
            IeTupMeasurementReportGen2_Packet.FormatIE(message.Optionalpacket, formatData, context);
            formatData.EndIE();
            }
            if (message.Optionalpacket_ILevel != null)
            {
            formatData.BeginIE(IeTupMeasurementReportGen2_Packet_ILevel.GetName(message.Optionalpacket_ILevel), IeTupMeasurementReportGen2_Packet_ILevel.GetValueText(message.Optionalpacket_ILevel));
            IeTupMeasurementReportGen2_Packet_ILevel.FormatIE(message.Optionalpacket_ILevel, formatData, context);
            formatData.EndIE();
            }
            if (message.OptionalpacketExt != null)
            {
            formatData.BeginIE(IeTupMeasurementReportGen2_PacketExtended.GetName(message.OptionalpacketExt), IeTupMeasurementReportGen2_PacketExtended.GetValueText(message.OptionalpacketExt));
            IeTupMeasurementReportGen2_PacketExtended.FormatIE(message.OptionalpacketExt, formatData, context);
            formatData.EndIE();
            }
            if (message.Optionalneighbor != null)
            {
            formatData.BeginIE(IeTupMeasurementReportGen2_Neighbor.GetName(message.Optionalneighbor), IeTupMeasurementReportGen2_Neighbor.GetValueText(message.Optionalneighbor));
            IeTupMeasurementReportGen2_Neighbor.FormatIE(message.Optionalneighbor, formatData, context);
            formatData.EndIE();
            }
            if (message.OptionalwcdmaNeighbor != null)
            {
            formatData.BeginIE(IeTupMeasurementReportGen2_WcdmaNeighbor.GetName(message.OptionalwcdmaNeighbor), IeTupMeasurementReportGen2_WcdmaNeighbor.GetValueText(message.OptionalwcdmaNeighbor));
            IeTupMeasurementReportGen2_WcdmaNeighbor.FormatIE(message.OptionalwcdmaNeighbor, formatData, context);
            formatData.EndIE();
            }
        }
      }
      
      public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.Tup.TupMeasurementReportGen2 message)
      {
        if (message.TryDecodeMessage() == true)
        {
          string additionalInfoText = "";

          return additionalInfoText;
        }
        else
        {
          return string.Empty;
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
        NORRIRA.Decoder.Messages.Tup.TupMeasurementReportGen2 spesificMessage = message as NORRIRA.Decoder.Messages.Tup.TupMeasurementReportGen2;
        if(spesificMessage != null)
        {   
          FormatMessage(spesificMessage, formatData, context);
          success = true;
        }
        return success;
      }

      /// <summary>
      /// Gets the additional information text
      /// </summary>
      /// <param name="message">The decoded message</param>
      /// <returns>The additional info text</returns>
      public static string GetAdditionalInfoText(Message message)
      {
        string additionalInfo = string.Empty;
        NORRIRA.Decoder.Messages.Tup.TupMeasurementReportGen2 spesificMessage = message as NORRIRA.Decoder.Messages.Tup.TupMeasurementReportGen2;
        if(spesificMessage != null)
        {
          additionalInfo = GetAdditionalInfoText(spesificMessage);
        }
        return additionalInfo;
      }

      /// <summary>
      /// Creates a message additional info text delegate
      /// </summary>
      /// <returns>A new GetAdditionalInfoTextHandler delegate</returns>
      public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
      {
        return new GetAdditionalInfoTextHandler(GetAdditionalInfoText);
      }
    }
}
#pragma warning restore 1591
