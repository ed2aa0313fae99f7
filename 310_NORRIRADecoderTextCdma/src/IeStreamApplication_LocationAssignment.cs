#region using
using System.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework.Text;
#endregion

namespace NORRIRA.Decoder.Text.Cdma
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeStreamApplication_LocationAssignment
    {
        #region Text Decoding of Stream IE
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Cdma.IeStreamApplication_LocationAssignment ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"", ie.TransactionID);
            formatData.AddField(@"", ie.LocationType);
            formatData.AddField(@"", ie.LocationLength);
            if (ie.OptionalLocationType_0x01 != null)
            {
                formatData.AddField(@"", ie.OptionalLocationType_0x01.SID);
                formatData.AddField(@"", ie.OptionalLocationType_0x01.Reserved);
                formatData.AddField(@"", ie.OptionalLocationType_0x01.NID);
                formatData.AddField(@"", ie.OptionalLocationType_0x01.PACKET_ZONE_ID);
            }
            if (ie.OptionalLocationType_else != null)
            {
                string strItem = string.Empty;
                if (ie.OptionalLocationType_else.LocationLength_ARRAY != null)
                {
                    formatData.BeginArray(@"", string.Empty);
                    foreach (var item in ie.OptionalLocationType_else.LocationLength_ARRAY)
                    {
                        byte ARRAYITEM = item;
                        strItem = string.Format(@"",ARRAYITEM);
                                  formatData.BeginArrayItem(strItem);
                                  formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        #endregion Text Decoding of Stream IE

        #region Get Message Value
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Cdma.IeStreamApplication_LocationAssignment ie)
        {
            return string.Empty;
        }
        #endregion Get Message Value

        #region Get Message Name
        public static string GetName(this global::NORRIRA.Decoder.Messages.Cdma.IeStreamApplication_LocationAssignment ie)
        {
            return @"";
        }
        #endregion Get Message Name
    }
}
