using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.Pctel.Tables;

namespace NORRIRA.Decoder.Text.Pctel
{
    ///<summary>
    ///<para>Summary: Provides generated formatting with text message representation for IeThresholdCode </para>
    ///<para>File: Text/Pctel/IeThresholdCodeFormat.cs</para>
    ///<para>Generated from EMP</para>
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeThresholdCode
    {
        /// <summary>
        /// Formats with text message representation for IeThresholdCode.
        /// </summary>
        static public void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeThresholdCode ie, FormatData formatData, TextDecoderContext context)
        {
            string fieldData = string.Empty;
            fieldData = string.Format("{0}", ThresholdCodeValueTable.Lookup(ie.Value));
            formatData.AddField("Value",fieldData);
        }
        
        // Get valuetext
        /// <summary>
        /// Get valuetext for IeThresholdCode.
        /// </summary>
        static public string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeThresholdCode ie)
        {
            string sValueText = string.Empty;
            return sValueText;
        }
        
        // Get name
        /// <summary>
        /// Get name for IeThresholdCode.
        /// </summary>
        static public string GetName(this NORRIRA.Decoder.Messages.Pctel.IeThresholdCode ie)
        {
            string sName = "Threshold Code";
            return sName;
        }
    }
}
