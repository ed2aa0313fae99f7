using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    using NORRIRA.Decoder.Messages.Qualcomm;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRlpFramesEx
    {
        /// <summary>
        /// Writes the text to formatData
        /// </summary>
        static public void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeRlpFramesEx ie, FormatData formatData, TextDecoderContext context)
        {
            {
                formatData.AddField("Reserved1", ie.Reserved1);
                formatData.AddField("MUX_PDU", string.Format("{0} ({1})", ie.MUX_PDU, MuxPduTable.Lookup(ie.MUX_PDU)));
                formatData.AddField("PHY_CHAN", string.Format("{0} ({1})" , ie.PHY_CHAN ,RlpFramePhyChanTable.Lookup(ie.PHY_CHAN)));
                IeRlpFramesExManual.FormatIE(ie.manual, formatData, context);
                formatData.AddField("FRAME_LEN", ie.FRAME_LEN);
                
                formatData.AddField("HEAD", ie.HEAD);
                formatData.AddField("TAIL", ie.TAIL);
                StringBuilder _view = new StringBuilder();
                if (ie.PayloadArray != null)
                {
                    foreach (byte b in ie.PayloadArray)
                    {
                        _view.Append(string.Format("{0:X2} ", b));
                    }
                }
                string tmp = _view.ToString();
                if(ie.PayloadArray != null)
                {
                    formatData.BeginArray("Payload", tmp);
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Gets a value text
        /// </summary>
        static public string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeRlpFramesEx ie)
        {
            return string.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeRlpFramesEx ie)
        {
            return "RlpFramesEx";
        }
    }
}
