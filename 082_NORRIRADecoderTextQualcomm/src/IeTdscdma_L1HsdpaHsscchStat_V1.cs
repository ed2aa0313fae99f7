using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTdscdma_L1HsdpaHsscchStat_V1
    {
        /// <summary>
        /// Generate the format data for the specified ie.
        /// </summary>
        /// <param name="ie">Information element to format.</param>
        /// <param name="formatData">Format data structure to add to.</param>
        /// <param name="context">Decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeTdscdma_L1HsdpaHsscchStat_V1 ie, FormatData formatData, TextDecoderContext context)
        {
            /// EMPSL
            /// BeginOptional cell_id CellId
            /// AddXmlTag cell_id CellId
            formatData.AddField("Cell Id", ie.CellId);
            /// EMPSL
            /// EndOptional

            /// EMPSL
            /// AddXmlTag start_sys_frame_no StartSysFrameNo
            formatData.AddField("Start Sys Frame No", ie.StartSysFrameNo);

            /// EMPSL
            /// AddXmlTag num_sub_frames NumSubFrames
            formatData.AddField("Num Sub Frames", ie.NumSubFrames);

            /// EMPSL
            /// AddXmlTag num_scch_valid NumScchValid
            formatData.AddField("Num Scch Valid", ie.NumScchValid);
        }

        /// <summary>
        /// Get the binary value as text.
        /// </summary>
        /// <param name="ie">Information element to format.</param>
        /// <returns>The binary value as text, which can be string.Empty if there is no value associated.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeTdscdma_L1HsdpaHsscchStat_V1 ie)
        {
            /// EMPSL
            /// OutputValueTextNone
            return String.Empty;
        }

        /// <summary>
        /// Get the name of the information element.
        /// </summary>
        /// <param name="ie">Information element to format.</param>
        /// <returns>The name of the information element.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeTdscdma_L1HsdpaHsscchStat_V1 ie)
        {
            /// EMPSL
            /// Name %Q(tdscdma_l1hsdpahsscchstat_v1)
            return "TDSCDMA_L1HsdpaHsscchStat_V1";
        }
    }
}
