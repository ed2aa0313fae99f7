using System.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IeAckNackDescription_ReceivedBlockBitmap
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAckNackDescription_ReceivedBlockBitmap
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAckNackDescription_ReceivedBlockBitmap ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            StringBuilder positvelyAckBlocks = new StringBuilder();
            if (ie.AckedBlocks != null)
            {
                foreach (byte i in ie.AckedBlocks)
                {
                    positvelyAckBlocks.Append(string.Format("{0} ", i));
                }
            }
            string tempString = positvelyAckBlocks.ToString();
            if (ie.AckedBlocks != null)
            {
                formatData.BeginArray("Positively Acknowledged Blocks", tempString);
                formatData.EndArray();    
            }
            formatData.AddField(
               "Bitmap",
               string.Format("{0:x4} {1:x4} {2:x4} {3:x4}", ie.RBB_1, ie.RBB_2, ie.RBB_3, ie.RBB_4)
               );
                
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAckNackDescription_ReceivedBlockBitmap ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAckNackDescription_ReceivedBlockBitmap ie)
        {
            return "Received Block Bitmap";
        }
    }
}
