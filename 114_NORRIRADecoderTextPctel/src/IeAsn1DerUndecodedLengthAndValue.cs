using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Pctel
{
    ///<summary>
    ///<para>Summary: Provides generated formatting with text message representation for IeAsn1DerUndecodedLengthAndValue </para>
    ///<para>File: Text/Pctel/IeAsn1DerUndecodedLengthAndValueFormat.cs</para>
    ///<para>Generated from EMP</para>
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeAsn1DerUndecodedLengthAndValue
    {
        /// <summary>
        /// Formats with text message representation for IeAsn1DerUndecodedLengthAndValue.
        /// </summary>
        static public void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeAsn1DerUndecodedLengthAndValue ie, FormatData formatData, TextDecoderContext context)
        {
            // Format Block : IeAsn1DerUndecodedLengthAndValue 'Value'
            formatData.BeginIE(IeAsn1DerOctetString.GetName(ie.Value), IeAsn1DerOctetString.GetValueText(ie.Value));
            IeAsn1DerOctetString.FormatIE(ie.Value, (FormatData)formatData, (TextDecoderContext)context);
            formatData.EndIE();
        }
        
        // Get valuetext
        /// <summary>
        /// Get valuetext for IeAsn1DerUndecodedLengthAndValue.
        /// </summary>
        static public string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeAsn1DerUndecodedLengthAndValue ie)
        {
            string sValueText = string.Empty;
            return sValueText;
        }
        
        // Get name
        /// <summary>
        /// Get name for IeAsn1DerUndecodedLengthAndValue.
        /// </summary>
        static public string GetName(this NORRIRA.Decoder.Messages.Pctel.IeAsn1DerUndecodedLengthAndValue ie)
        {
            string sName = "Undecoded Length And Value (need to be added)";
            return sName;
        }
    }
}
