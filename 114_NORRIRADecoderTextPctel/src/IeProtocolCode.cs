using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.Pctel.Tables;

namespace NORRIRA.Decoder.Text.Pctel
{
    ///<summary>
    ///<para>Summary: Provides generated formatting with text message representation for IeProtocolCode </para>
    ///<para>File: Text/Pctel/IeProtocolCodeFormat.cs</para>
    ///<para>Generated from EMP</para>
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeProtocolCode
    {
        /// <summary>
        /// Formats with text message representation for IeProtocolCode.
        /// </summary>
        static public void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeProtocolCode ie, FormatData formatData, TextDecoderContext context)
        {
            // Format Block : IeProtocolCode 'Value'
            formatData.BeginIE(IeAsn1DerInteger.GetName(ie.Value), string.Format("Protocol Code {0}", ProtocolCodeTableTable.Lookup((uint)(ie.Value.Value))));
            IeAsn1DerInteger.FormatIE(ie.Value, (FormatData)formatData, (TextDecoderContext)context);
            formatData.EndIE();
        }
        
        // Get valuetext
        /// <summary>
        /// Get valuetext for IeProtocolCode.
        /// </summary>
        static public string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeProtocolCode ie)
        {
            string sValueText = string.Empty;
            return sValueText;
        }
        
        // Get name
        /// <summary>
        /// Get name for IeProtocolCode.
        /// </summary>
        static public string GetName(this NORRIRA.Decoder.Messages.Pctel.IeProtocolCode ie)
        {
            string sName = "Protocol Code";
            return sName;
        }
    }
}
