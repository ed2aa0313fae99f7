using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEgprsAckNackDesc_Contents
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEgprsAckNackDesc_Contents ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
              formatData.AddField(
                  "FINAL_ACK_INDICATION",
                  string.Format("({0}) {1}", ie.FINAL_ACK_INDICATION, NORRIRA.Decoder.Text.L3.Tables.FinalAckIndicationTable.Lookup(ie.FINAL_ACK_INDICATION)));
              formatData.AddField(
                  "BEGINNING_OF_WINDOW",
                  string.Format("({0}) {1}", ie.BEGINNING_OF_WINDOW, NORRIRA.Decoder.Text.L3.Tables.BEGINNING_OF_WINDOWTable.Lookup(ie.BEGINNING_OF_WINDOW)));
              formatData.AddField(
                  "END_OF_WINDOW",
                  string.Format("({0}) {1}", ie.END_OF_WINDOW, NORRIRA.Decoder.Text.L3.Tables.END_OF_WINDOWTable.Lookup(ie.END_OF_WINDOW)));
              formatData.AddField(
                  "STARTING_SEQUENCE_NUMBER",
                  ie.STARTING_SEQUENCE_NUMBER);

              if (ie.Optionalcrbb != null)
              {
                  NORRIRA.Decoder.Text.L3.IeEgprsAckNackDesc_CRBB.FormatIE(ie.Optionalcrbb, formatData, context);
              }
              if (ie.OptionalUNCOMPRESSED != null)
              {
                  if (ie.OptionalUNCOMPRESSED.OptionalUrbbCompressedAndUncompressed != null)
                  {
                      NORRIRA.Decoder.Text.L3.IeEgprsAckNackDesc_URBB.FormatIE(ie.OptionalUNCOMPRESSED.OptionalUrbbCompressedAndUncompressed, formatData, context);
                  }
                  if (ie.OptionalUNCOMPRESSED.OptionalUrbbUncompressedOnly != null)
                  {
                      NORRIRA.Decoder.Text.L3.IeEgprsAckNackDesc_URBB.FormatIE(ie.OptionalUNCOMPRESSED.OptionalUrbbUncompressedOnly, formatData, context);
                  }
              }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEgprsAckNackDesc_Contents ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEgprsAckNackDesc_Contents ie)
        {
            return "EgprsAckNackDesc_Contents";
        }
    }
}
