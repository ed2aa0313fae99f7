using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;
 //Decoder implementation for IE UL-ReferenceSignalsPUSCH

namespace NORRIRA.Decoder.Text.BraneNia

{
    /// <summary>
    /// This class decodes the IeULReferenceSignalsPUSCH
    ///Decoder implementation for IE UL-ReferenceSignalsPUSCH (S12300 R3A)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeULReferenceSignalsPUSCH 
    {
        /// <summary>
        /// Add IE UL-ReferenceSignalsPUSCH to the textcontainer
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <param name="formatData">Format object to store the textual representation of the IE</param>
        /// <param name="context">TextDecoderContext</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeULReferenceSignalsPUSCH  ie ,FormatData formatData, TextDecoderContext context)
        {

        	formatData.AddField(@"GroupHoppingStatus", ie.GroupHoppingStatus);
        	formatData.AddField(@"GroupAssignmentPUSCH", ie.GroupAssignmentPUSCH);
        	formatData.AddField(@"SequenceHoppingStatus", ie.SequenceHoppingStatus);
        	formatData.AddField(@"RSIGCyclicShift", ie.RSIGCyclicShift);

        }
        /// <summary>
        /// This function returns IE value details
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>IE UL-ReferenceSignalsPUSCH Value details</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeULReferenceSignalsPUSCH  ie)
        {
		        return string.Empty;
        }
        /// <summary>
        /// This function returns the IE UL-ReferenceSignalsPUSCH name
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>>IE UL-ReferenceSignalsPUSCH name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeULReferenceSignalsPUSCH  ie)
        {
            return "UL-ReferenceSignalsPUSCH";
        }

  }
}
