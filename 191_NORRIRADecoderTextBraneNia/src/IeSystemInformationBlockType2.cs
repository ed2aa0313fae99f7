using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;
 //Decoder implementation for IE SystemInformationBlockType2

namespace NORRIRA.Decoder.Text.BraneNia

{
    /// <summary>
    /// This class decodes the IeSystemInformationBlockType2
    ///Decoder implementation for IE SystemInformationBlockType2 (S12300 R3A)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSystemInformationBlockType2 
    {
        /// <summary>
        /// Add IE SystemInformationBlockType2 to the textcontainer
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <param name="formatData">Format object to store the textual representation of the IE</param>
        /// <param name="context">TextDecoderContext</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeSystemInformationBlockType2  ie ,FormatData formatData, TextDecoderContext context)
        {

        	formatData.AddField(@"MBSFN-Fields", ie.NumberOfMBSFNAllocations);
        	formatData.AddField(@"RadioFrameAllocationPeriod", ie.RadioFrameAllocationPeriod);
        	formatData.AddField(@"RadioFrameAllocationOffset", ie.RadioFrameAllocationOffset);
        	formatData.AddField(@"NumberOfFrames", ie.NumberOfFrames);
        	formatData.AddField(@"SubframeAllocation", ie.SubframeAllocation);

        }
        /// <summary>
        /// This function returns IE value details
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>IE SystemInformationBlockType2 Value details</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeSystemInformationBlockType2  ie)
        {
		        return string.Empty;
        }
        /// <summary>
        /// This function returns the IE SystemInformationBlockType2 name
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>>IE SystemInformationBlockType2 name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeSystemInformationBlockType2  ie)
        {
            return "SystemInformationBlockType2";
        }

  }
}
