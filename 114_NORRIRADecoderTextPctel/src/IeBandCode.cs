using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.Pctel.Tables;

namespace NORRIRA.Decoder.Text.Pctel
{
    ///<summary>
    ///<para>Summary: Provides generated formatting with text message representation for IeBandCode </para>
    ///<para>File: Text/Pctel/IeBandCodeFormat.cs</para>
    ///<para>Generated from EMP</para>
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeBandCode
    {
        /// <summary>
        /// Formats with text message representation for IeBandCode.
        /// </summary>
        static public void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeBandCode ie, FormatData formatData, TextDecoderContext context)
        {
            // Format Block : IeBandCode 'Value'
            formatData.BeginIE(IeAsn1DerInteger.GetName(ie.Value), string.Format("Band Code {0}", BandCodeTableTable.Lookup((uint)(ie.Value.Value))));
            IeAsn1DerInteger.FormatIE(ie.Value, (FormatData)formatData, (TextDecoderContext)context);
            formatData.EndIE();
        }
        
        // Get valuetext
        /// <summary>
        /// Get valuetext for IeBandCode.
        /// </summary>
        static public string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeBandCode ie)
        {
            string sValueText = string.Empty;
            return sValueText;
        }
        
        // Get name
        /// <summary>
        /// Get name for IeBandCode.
        /// </summary>
        static public string GetName(this NORRIRA.Decoder.Messages.Pctel.IeBandCode ie)
        {
            string sName = "Band Code";
            return sName;
        }
    }
}
