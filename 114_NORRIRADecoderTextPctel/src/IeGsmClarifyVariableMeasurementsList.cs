using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Pctel
{
    ///<summary>
    ///<para>Summary: Provides generated formatting with text message representation for IeGsmClarifyVariableMeasurementsList </para>
    ///<para>File: Text/Pctel/IeGsmClarifyVariableMeasurementsListFormat.cs</para>
    ///<para>Generated from EMP</para>
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeGsmClarifyVariableMeasurementsList
    {
        /// <summary>
        /// Formats with text message representation for IeGsmClarifyVariableMeasurementsList.
        /// </summary>
        static public void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeGsmClarifyVariableMeasurementsList ie, FormatData formatData, TextDecoderContext context)
        {
            string instSep = string.Empty;
            // Format Block : IeGsmClarifyVariableMeasurementsList 'Items'
            if (ie.Items != null)
            {
                formatData.BeginArray("Items", string.Empty);
                foreach(NORRIRA.Decoder.Messages.Pctel.IeGsmClarifyVariableMeasurementsList.ItemsElement elem in ie.Items)
                {
                    formatData.BeginArrayItem(instSep);
                    //ie: IeAsn1DerOctetString
                    formatData.BeginIE(IeAsn1DerOctetString.GetName(elem.Item), IeAsn1DerOctetString.GetValueText(elem.Item));
                    IeAsn1DerOctetString.FormatIE(elem.Item, (FormatData)formatData, (TextDecoderContext)context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        // Get valuetext
        /// <summary>
        /// Get valuetext for IeGsmClarifyVariableMeasurementsList.
        /// </summary>
        static public string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeGsmClarifyVariableMeasurementsList ie)
        {
            string sValueText = string.Empty;
            return sValueText;
        }
        
        // Get name
        /// <summary>
        /// Get name for IeGsmClarifyVariableMeasurementsList.
        /// </summary>
        static public string GetName(this NORRIRA.Decoder.Messages.Pctel.IeGsmClarifyVariableMeasurementsList ie)
        {
            string sName = "Gsm Clarify Variable Measurements List";
            return sName;
        }
    }
}
