using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.L3;


namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
    /// This class contains the formatting code for IE RRCConnectionRequest_v4b0ext_IEs
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeRRCConnectionRequest_v4b0ext_IEs
    {
		
		
        
       /// <summary>
       /// This function formats the values of within the class IeRRCConnectionRequest_v4b0ext_IEs
       /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v4b0ext_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData , NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            {
                string s = String.Empty;
                s = String.Format("{0}", AccessStratumReleaseIndicatorTable.Lookup(ie.accessStratumReleaseIndicator));
                
                formatData.AddField("accessStratumReleaseIndicator",s);
                
            }

        }


        /// <summary>
        ///Prints the value of the IE without the name.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v4b0ext_IEs ie )
        {
            return String.Empty;
           
        }

        /// <summary>
        /// Returns the name of the IE - IeRRCConnectionRequest_v4b0ext_IEs
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v4b0ext_IEs ie )
        {
           return "RRCConnectionRequest_v4b0ext_IEs";
        }
        
        
    }
}
