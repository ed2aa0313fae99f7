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

    [MessageAttribute(MessageIdentity.TupCellReselectionReportGen2)]
    [DisplayName("Cell Reselection Report")]
    public static class TupCellReselectionReportGen2
    {
      private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.TupCellReselectionReportGen2 message, FormatData formatData, TextDecoderContext context)
      {
        if (message.TryDecodeMessage() == true)
        {
          var methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
          if (methodInfo != null)
            methodInfo.Invoke(null, new object[] {message, formatData, context});

          if (message.Contents != null)
          {
            /* Array handled inside method */
            string nameContentsArrayy = String.Empty;
            formatData.BeginArray("Contents", string.Empty);
            foreach (var contentsArrayElement in message.Contents)
            {
              formatData.BeginArrayItem(nameContentsArrayy);
              string nameServingCellCx = String.Empty;
              string valueServingCellCx = String.Empty;
              nameServingCellCx = string.Format("{0} (:n)", NORRIRA.Decoder.Text.Tup.Tables.CellReselectionParameterNameTable.Lookup(contentsArrayElement.IEI));
              valueServingCellCx = String.Empty;
              if (contentsArrayElement.ServingCellCx == -128)
              {
                valueServingCellCx = "n/a";
              }
              else
              {
                valueServingCellCx = string.Format("{0}", contentsArrayElement.ServingCellCx);
              }
              formatData.AddField(nameServingCellCx, valueServingCellCx);
              string nameNeighbourCx = String.Empty;
              string valueNeighbourCx = String.Empty;
              nameNeighbourCx = string.Format("{0} (:n)", NORRIRA.Decoder.Text.Tup.Tables.CellReselectionParameterNameTable.Lookup(contentsArrayElement.IEI));
              valueNeighbourCx = String.Empty;
              if (contentsArrayElement.NeighbourCx != null)
              {
                formatData.BeginArray(nameNeighbourCx, string.Empty);
                foreach (var neighbourCxElement in contentsArrayElement.NeighbourCx)
                {
                if (neighbourCxElement == -128)
                {
                  valueNeighbourCx = "n/a";
                }
                else
                {
                  valueNeighbourCx = string.Format("{0}", neighbourCxElement);
                }
                formatData.BeginArrayItem(valueNeighbourCx);
                formatData.EndArrayItem();
                }
                formatData.EndArray();
              }
              formatData.EndArrayItem();
            }
            formatData.EndArray();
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
        NORRIRA.Decoder.Messages.Tup.TupCellReselectionReportGen2 spesificMessage = message as NORRIRA.Decoder.Messages.Tup.TupCellReselectionReportGen2;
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
