#pragma warning disable 0162, 0219, 0414

using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Extension class for IeETWS_Information.
    /// This class contains Format method for this type.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeETWS_Information
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeETWS_Information ie, FormatData formatData, TextDecoderContext context)
        {
            // if warningType is present
            if (ie._OctetStringArray_warningType != null)
            {
            // compute a value string and send it as an IE tag
            StringBuilder builder_warningType = new StringBuilder();
                    
            foreach (byte value in ie._OctetStringArray_warningType)
            {
                builder_warningType.Append(string.Format("{0:X2}", value));
            }

            string value_warningType = builder_warningType.ToString();
                 
                // declare value variable
                string warningTypevalue = string.Empty;

                // if there is some element in the array
                if (ie._OctetStringArray_warningType != null)
                {
                       
                        formatData.BeginArray("warningType (Hex)", value_warningType);

                    // for each element in array
                    foreach (byte warningType in ie._OctetStringArray_warningType)
                    {
                        // create text for each item
                        warningTypevalue = string.Format("0x{0:X2}", warningType);
                        formatData.BeginArrayItem(warningTypevalue);
                        formatData.EndArrayItem();
                         
                    }

                    formatData.EndArray();
                }
            }

            // if messageIdentifier is present
            if (ie._OctetStringArray_messageIdentifier != null)
            {
            // compute a value string and send it as an IE tag
            StringBuilder builder_messageIdentifier = new StringBuilder();
                    
            foreach (byte value in ie._OctetStringArray_messageIdentifier)
            {
                builder_messageIdentifier.Append(string.Format("{0:X2}", value));
            }

            string value_messageIdentifier = builder_messageIdentifier.ToString();
                 
                // declare value variable
                string messageIdentifiervalue = string.Empty;

                // if there is some element in the array
                if (ie._OctetStringArray_messageIdentifier != null)
                {
                       
                        formatData.BeginArray("messageIdentifier (Hex)", value_messageIdentifier);

                    // for each element in array
                    foreach (byte messageIdentifier in ie._OctetStringArray_messageIdentifier)
                    {
                        // create text for each item
                        messageIdentifiervalue = string.Format("0x{0:X2}", messageIdentifier);
                        formatData.BeginArrayItem(messageIdentifiervalue);
                        formatData.EndArrayItem();
                         
                    }

                    formatData.EndArray();
                }
            }

            // if serialNumber is present
            if (ie._OctetStringArray_serialNumber != null)
            {
            // compute a value string and send it as an IE tag
            StringBuilder builder_serialNumber = new StringBuilder();
                    
            foreach (byte value in ie._OctetStringArray_serialNumber)
            {
                builder_serialNumber.Append(string.Format("{0:X2}", value));
            }

            string value_serialNumber = builder_serialNumber.ToString();
                 
                // declare value variable
                string serialNumbervalue = string.Empty;

                // if there is some element in the array
                if (ie._OctetStringArray_serialNumber != null)
                {
                       
                        formatData.BeginArray("serialNumber (Hex)", value_serialNumber);

                    // for each element in array
                    foreach (byte serialNumber in ie._OctetStringArray_serialNumber)
                    {
                        // create text for each item
                        serialNumbervalue = string.Format("0x{0:X2}", serialNumber);
                        formatData.BeginArrayItem(serialNumbervalue);
                        formatData.EndArrayItem();
                         
                    }

                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Get the a representative text value for this IE
        /// </summary>
        /// <returns>A text string representation of this IE</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeETWS_Information ie)
        {
            // Format Value and return it
            return string.Empty;
        }

        /// <summary>
        /// Name this IE
        /// </summary>
        /// <returns>A text string of this IE's name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeETWS_Information ie)
        {
            return "ETWS_Information";
        }
    }
}
