using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommRtpVideoVersion3
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommRtpVideoVersion3 ie, FormatData formatData, TextDecoderContext context) 
        {

            formatData.AddField("Marker", ie.Marker);
            formatData.AddField("Forbidden Zero Bit", ie.ForbiddenZeroBit);

            string nri = string.Empty;
            if (ie.Nri == 0)
            {
                nri = string.Format("0x{0:x2} - Discardable", ie.Nri);
            }
            else
            {
                if (ie.Nri <= 3)
                {
                    nri = string.Format("0x{0:x2} - Info to Dicard First", ie.Nri);
                }
                else
                {
                    nri = string.Format("0x{0:x2} - VCL NAL Unit Not Part of Reference Picture", ie.Nri);
                }
            }
            formatData.AddField("Nal Unit Ref Indicator", nri);

            string description = string.Empty;
            if (ie.VideoPayloadType > 0 && ie.VideoPayloadType <= 23)
            {
                description = string.Format("0x{0:x2} - NSP Coded H264 Data", ie.VideoPayloadType);
            }
            else if (ie.VideoPayloadType == 24)
            {
                description = string.Format("0x{0:x2} - Aggregation Packet- STAP-A-Type", ie.VideoPayloadType);
            }
            else
            {
                if (ie.VideoPayloadType == 28)
                {
                    description = string.Format("0x{0:x2} - Fragmentation Unit - FU-A-Type", ie.VideoPayloadType);
                }
                else
                {
                    description = string.Format("0x{0:x2} - VCL NAL Unit Not Part of Reference Picture", ie.VideoPayloadType);
                }
            }
            formatData.AddField("Video Payload Type", description);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommRtpVideoVersion3 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommRtpVideoVersion3 ie)
        {
            return "RTP Video";
        }
    }
}
