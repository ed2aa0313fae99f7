using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;
 //Decoder implementation for IE RRC_State

namespace NORRIRA.Decoder.Text.BraneNia

{
    /// <summary>
    /// This class decodes the IERRC_State
    ///Decoder implementation for IE RRC_State (S12300 R3A)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRrcState 
    {
        /// <summary>
        /// Add IE RRC_State to the textcontainer
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <param name="formatData">Format object to store the textual representation of the IE</param>
        /// <param name="context">TextDecoderContext</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeRrcState  ie ,FormatData formatData, TextDecoderContext context)
        {

        	formatData.AddField(@"Length", ie.Length);
        	formatData.AddField(@"RrcState", string.Format("{0} ({1})",ie.RrcState, NORRIRA.Decoder.Text.BraneNia.Tables.RrcStateTable.Lookup(ie.RrcState)));
        	formatData.AddField(@"RrcSubstate", string.Format("{0} ({1})",ie.RrcSubstate, NORRIRA.Decoder.Text.BraneNia.Tables.RRC_SUBSTATETable.Lookup(ie.RrcSubstate)));

        }
        /// <summary>
        /// This function returns IE value details
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>IE RRC_State Value details</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeRrcState  ie)
        {
		        return string.Empty;
        }
        /// <summary>
        /// This function returns the IE RRC_State name
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>>IE RRC_State name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeRrcState  ie)
        {
            return "RRC-State";
        }

  }
}
