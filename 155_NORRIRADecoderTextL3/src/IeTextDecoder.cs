using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    //-----------------------------------------------------------
    // Class: IeTP_UDH_Reserved
    //-----------------------------------------------------------
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTP_UDH_Reserved
    {
        /// <summary>
        /// Outputs the name/value pairs, mark-up and other formatting related context information.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_Reserved ie, 
            FormatData formatData, TextDecoderContext context)
        {
            // Element - length
            formatData.AddField("length", ie.length);

            // Element - Data
            string textData = string.Empty;
            if ((ie.Data != null))
            {
                // Array - Data
                formatData.BeginArray("Data", string.Empty);
                foreach (byte item in ie.Data)
                {
                    textData = string.Format("{0}", item);

                    // Array Item
                    formatData.BeginArrayItem(textData);
                    formatData.EndArrayItem();

                    // End: Data
                }

                formatData.EndArray();
                // END: Data
            }

        }

        /// <summary>
        /// Gets the text value this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_Reserved ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the IE name of this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_Reserved ie)
        {
            return "TP_UDH_Reserved";
        }

    }

    //-----------------------------------------------------------
    // Class: IeTP_UDH_SpecialSMS
    //-----------------------------------------------------------
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTP_UDH_SpecialSMS
    {
        /// <summary>
        /// Outputs the name/value pairs, mark-up and other formatting related context information.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_SpecialSMS ie, 
            FormatData formatData, TextDecoderContext context)
        {
            string textData = string.Empty;

            // BranchingElement - OptionalVALID
            if ((ie.OptionalVALID != null))
            {
                formatData.AddField("Storage", 
                    string.Format("({0}) {1}", ie.OptionalVALID.storageFlag, 
                        TP_UDH_StorageTable.Lookup(ie.OptionalVALID.storageFlag)));
                formatData.AddField("Message indication type", 
                    string.Format("({0}) {1}", ie.OptionalVALID.indicationType, 
                        TP_DCS_IndicationTypeTable.Lookup(ie.OptionalVALID.indicationType)));
                formatData.AddField("Message count", ie.OptionalVALID.messageCount);
            }
            // END: OptionalVALID

            // Element - OptionalInvalidData
            if ((ie.OptionalInvalidData != null))
            {
                // Array - InvalidData
                formatData.BeginArray("InvalidData", string.Empty);
                foreach (byte item in ie.OptionalInvalidData)
                {
                    textData = string.Format("{0}", item);

                    // Array Item
                    formatData.BeginArrayItem(textData);
                    formatData.EndArrayItem();

                    // End: InvalidData
                }

                formatData.EndArray();
                // END: InvalidData
            }
        }

        /// <summary>
        /// Gets the text value this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_SpecialSMS ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the IE name of this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_SpecialSMS ie)
        {
            return "Special SMS message indication";
        }

    }

    //-----------------------------------------------------------
    // Class: IeTP_UDH_UDHSource
    //-----------------------------------------------------------
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTP_UDH_UDHSource
    {
        /// <summary>
        /// Outputs the name/value pairs, mark-up and other formatting related context information.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_UDHSource ie, 
            FormatData formatData, TextDecoderContext context)
        {
            string textData = string.Empty;

            // Element - length
            formatData.AddField("length", ie.length);

            // BranchingElement - OptionalVALID
            if ((ie.OptionalVALID != null))
            {
                formatData.AddField("Valude", 
                    string.Format("({0}) {1}", ie.OptionalVALID.headerSource, 
                        TP_UDH_UDHSourceTable.Lookup(ie.OptionalVALID.headerSource)));
            }
            // END: OptionalVALID

            // Element - OptionalInvalidData
            if ((ie.OptionalInvalidData != null))
            {
                // Array - InvalidData
                formatData.BeginArray("InvalidData", string.Empty);
                foreach (byte item in ie.OptionalInvalidData)
                {
                    textData = string.Format("{0}", item);

                    // Array Item
                    formatData.BeginArrayItem(textData);
                    formatData.EndArrayItem();

                    // End: InvalidData
                }

                formatData.EndArray();
                // END: InvalidData
            }
        }

        /// <summary>
        /// Gets the text value this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_UDHSource ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the IE name of this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_UDHSource ie)
        {
            return "UDH source indicator";
        }

    }

    //-----------------------------------------------------------
    // Class: IeTP_UDH_ConcatenatedSM
    //-----------------------------------------------------------
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTP_UDH_ConcatenatedSM
    {
        /// <summary>
        /// Outputs the name/value pairs, mark-up and other formatting related context information.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_ConcatenatedSM ie, 
            FormatData formatData, TextDecoderContext context)
        {
            string textData = string.Empty;

            // BranchingElement - OptionalVALID
            if ((ie.OptionalVALID != null))
            {
                formatData.AddField("Reference number", ie.OptionalVALID.refNumber);
                formatData.AddField("Maximum number of short messages", ie.OptionalVALID.maxMessages);
                formatData.AddField("Sequence number", ie.OptionalVALID.seqNumber);
            }
            // END: OptionalVALID

            // Element - OptionalInvalidData
            if ((ie.OptionalInvalidData != null))
            {
                // Array - InvalidData
                formatData.BeginArray("InvalidData", string.Empty);
                foreach (byte item in ie.OptionalInvalidData)
                {
                    textData = string.Format("{0}", item);

                    // Array Item
                    formatData.BeginArrayItem(textData);
                    formatData.EndArrayItem();

                    // End: InvalidData
                }

                formatData.EndArray();
                // END: InvalidData
            }
        }

        /// <summary>
        /// Gets the text value this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_ConcatenatedSM ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the IE name of this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_ConcatenatedSM ie)
        {
            return "Concatenated Short messages";
        }

    }

    //-----------------------------------------------------------
    // Class: IeTP_UDH_Sme2Sme
    //-----------------------------------------------------------
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTP_UDH_Sme2Sme
    {
        /// <summary>
        /// Outputs the name/value pairs, mark-up and other formatting related context information.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_Sme2Sme ie, 
            FormatData formatData, TextDecoderContext context)
        {
            // Element - Index
            formatData.AddField("Index", ie.Index);

            string textData = string.Empty;

            // Element - OptionalData
            if ((ie.OptionalData != null))
            {
                // Array - Data
                formatData.BeginArray("Data", string.Empty);
                foreach (byte item in ie.OptionalData)
                {
                    textData = string.Format("{0}", item);

                    // Array Item
                    formatData.BeginArrayItem(textData);
                    formatData.EndArrayItem();

                    // End: Data
                }

                formatData.EndArray();
                // END: Data
            }
        }

        /// <summary>
        /// Gets the text value this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_Sme2Sme ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the IE name of this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_Sme2Sme ie)
        {
            return "SME to SME specific use";
        }

    }

    //-----------------------------------------------------------
    // Class: IeTP_UDH_SMSCParameters
    //-----------------------------------------------------------
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTP_UDH_SMSCParameters
    {
        /// <summary>
        /// Outputs the name/value pairs, mark-up and other formatting related context information.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_SMSCParameters ie, 
            FormatData formatData, TextDecoderContext context)
        {
            string textData = string.Empty;

            // Element - length
            formatData.AddField("length", ie.length);

            // BranchingElement - OptionalVALID
            if ((ie.OptionalVALID != null))
            {
                formatData.AddField("Original UDH", 
                    string.Format("({0}) {1}", ie.OptionalVALID.origUdhFlag, 
                        TP_UDH_OrigUdhTable.Lookup(ie.OptionalVALID.origUdhFlag)));
                formatData.AddField("Status activation", 
                    string.Format("({0}) {1}", ie.OptionalVALID.statusActivationFlag, 
                        TP_UDH_statusActivationTable.Lookup(ie.OptionalVALID.statusActivationFlag)));
                formatData.AddField("Status report for temporary error when SC is still trying to transfer SM", 
                    string.Format("({0}) {1}", ie.OptionalVALID.statusReportForTempErrorWhileTrying, 
                        TP_UDH_statusReportingTable.Lookup(ie.OptionalVALID.statusReportForTempErrorWhileTrying)));
                formatData.AddField("Status report for temporary error when SC is not making any more transfer attempts", 
                    string.Format("({0}) {1}", ie.OptionalVALID.statusReportForTempErrorNoMoreAttempts, 
                        TP_UDH_statusReportingTable.Lookup(ie.OptionalVALID.statusReportForTempErrorNoMoreAttempts)));
                formatData.AddField("Status report for permanent error when SC is not making any more transfer attempts", 
                    string.Format("({0}) {1}", ie.OptionalVALID.statusReportForPermErrorNoMoreAttempts, 
                        TP_UDH_statusReportingTable.Lookup(ie.OptionalVALID.statusReportForPermErrorNoMoreAttempts)));
                formatData.AddField("Status report for short message completed", 
                    string.Format("({0}) {1}", ie.OptionalVALID.statusReportForCompleteTransaction, 
                        TP_UDH_statusReportingTable.Lookup(ie.OptionalVALID.statusReportForCompleteTransaction)));
            }
            // END: OptionalVALID

            // Element - OptionalInvalidData
            if ((ie.OptionalInvalidData != null))
            {
                // Array - InvalidData
                formatData.BeginArray("InvalidData", string.Empty);
                foreach (byte item in ie.OptionalInvalidData)
                {
                    textData = string.Format("{0}", item);

                    // Array Item
                    formatData.BeginArrayItem(textData);
                    formatData.EndArrayItem();

                    // End: InvalidData
                }

                formatData.EndArray();
                // END: InvalidData
            }
        }

        /// <summary>
        /// Gets the text value this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_SMSCParameters ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the IE name of this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_SMSCParameters ie)
        {
            return "SMSC control parameters";
        }

    }

    //-----------------------------------------------------------
    // Class: IeTP_UDH_ScSpecific
    //-----------------------------------------------------------
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTP_UDH_ScSpecific
    {
        /// <summary>
        /// Outputs the name/value pairs, mark-up and other formatting related context information.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_ScSpecific ie, 
            FormatData formatData, TextDecoderContext context)
        {
            // Element - Index
            formatData.AddField("Index", ie.Index);

            string textData = string.Empty;

            // Element - OptionalData
            if ((ie.OptionalData != null))
            {
                // Array - Data
                formatData.BeginArray("Data", string.Empty);
                foreach (byte item in ie.OptionalData)
                {
                    textData = string.Format("{0}", item);

                    // Array Item
                    formatData.BeginArrayItem(textData);
                    formatData.EndArrayItem();

                    // End: Data
                }

                formatData.EndArray();
                // END: Data
            }
        }

        /// <summary>
        /// Gets the text value this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_ScSpecific ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the IE name of this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_ScSpecific ie)
        {
            return "SC specific use";
        }

    }

    //-----------------------------------------------------------
    // Class: IeTP_UDH_AppAddr8bit
    //-----------------------------------------------------------
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTP_UDH_AppAddr8bit
    {
        /// <summary>
        /// Outputs the name/value pairs, mark-up and other formatting related context information.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_AppAddr8bit ie, 
            FormatData formatData, TextDecoderContext context)
        {
            string textData = string.Empty;

            // BranchingElement - OptionalVALID
            if ((ie.OptionalVALID != null))
            {
                formatData.AddField("Destination port", ie.OptionalVALID.destinationPort);
                formatData.AddField("Originator port", ie.OptionalVALID.originatorPort);
            }
            // END: OptionalVALID

            // Element - OptionalInvalidData
            if ((ie.OptionalInvalidData != null))
            {
                // Array - InvalidData
                formatData.BeginArray("InvalidData", string.Empty);
                foreach (byte item in ie.OptionalInvalidData)
                {
                    textData = string.Format("{0}", item);

                    // Array Item
                    formatData.BeginArrayItem(textData);
                    formatData.EndArrayItem();

                    // End: InvalidData
                }

                formatData.EndArray();
                // END: InvalidData
            }
        }

        /// <summary>
        /// Gets the text value this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_AppAddr8bit ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the IE name of this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_AppAddr8bit ie)
        {
            return "Application port addressing (8 bit)";
        }

    }

    //-----------------------------------------------------------
    // Class: IeTP_UDH_AppAddr16bit
    //-----------------------------------------------------------
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTP_UDH_AppAddr16bit
    {
        /// <summary>
        /// Outputs the name/value pairs, mark-up and other formatting related context information.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_AppAddr16bit ie, 
            FormatData formatData, TextDecoderContext context)
        {
            string textData = string.Empty;

            // BranchingElement - OptionalVALID
            if ((ie.OptionalVALID != null))
            {
                formatData.AddField("Destination port", ie.OptionalVALID.destinationPort);
                formatData.AddField("Originator port", ie.OptionalVALID.originatorPort);
            }
            // END: OptionalVALID

            // Element - OptionalInvalidData
            if ((ie.OptionalInvalidData != null))
            {
                // Array - InvalidData
                formatData.BeginArray("InvalidData", string.Empty);
                foreach (byte item in ie.OptionalInvalidData)
                {
                    textData = string.Format("{0}", item);

                    // Array Item
                    formatData.BeginArrayItem(textData);
                    formatData.EndArrayItem();

                    // End: InvalidData
                }

                formatData.EndArray();
                // END: InvalidData
            }
        }

        /// <summary>
        /// Gets the text value this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_AppAddr16bit ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the IE name of this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_AppAddr16bit ie)
        {
            return "Application port addressing (16 bit)";
        }

    }

    //-----------------------------------------------------------
    // Class: IeTP_UDH_ConcatenatedSM16BitRef
    //-----------------------------------------------------------
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTP_UDH_ConcatenatedSM16BitRef
    {
        /// <summary>
        /// Outputs the name/value pairs, mark-up and other formatting related context information.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_ConcatenatedSM16BitRef ie, 
            FormatData formatData, TextDecoderContext context)
        {
            string textData = string.Empty;

            // BranchingElement - OptionalVALID
            if ((ie.OptionalVALID != null))
            {
                formatData.AddField("Reference number", ie.OptionalVALID.refNumber);
                formatData.AddField("Maximum number of short messages", ie.OptionalVALID.maxMessages);
                formatData.AddField("Sequence number", ie.OptionalVALID.seqNumber);
            }
            // END: OptionalVALID
        }

        /// <summary>
        /// Gets the text value this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_ConcatenatedSM16BitRef ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the IE name of this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_ConcatenatedSM16BitRef ie)
        {
            return "Concatenated Short messages (16-bit reference number)";
        }

    }

    //-----------------------------------------------------------
    // Class: IeTP_UDH_SimTkHeader
    //-----------------------------------------------------------
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTP_UDH_SimTkHeader
    {
        /// <summary>
        /// Outputs the name/value pairs, mark-up and other formatting related context information.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_SimTkHeader ie, 
            FormatData formatData, TextDecoderContext context)
        {
            string textData = string.Empty;

            // Element - Index
            formatData.AddField("Index", ie.Index);

            // Element - OptionalInvalidData
            if ((ie.OptionalInvalidData != null))
            {
                // Array - InvalidData
                formatData.BeginArray("InvalidData", string.Empty);
                foreach (byte item in ie.OptionalInvalidData)
                {
                    textData = string.Format("{0}", item);

                    // Array Item
                    formatData.BeginArrayItem(textData);
                    formatData.EndArrayItem();

                    // End: InvalidData
                }

                formatData.EndArray();
                // END: InvalidData
            }
        }

        /// <summary>
        /// Gets the text value this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_SimTkHeader ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the IE name of this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTP_UDH_SimTkHeader ie)
        {
            return "SIM toolkit security headers";
        }

    }

    //-----------------------------------------------------------
    // Class: IeTP_UserDataHeader
    //-----------------------------------------------------------
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTP_UserDataHeader
    {
        /// <summary>
        /// Outputs the name/value pairs, mark-up and other formatting related context information.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTP_UserDataHeader ie, 
            FormatData formatData, TextDecoderContext context)
        {
            // Element - udhl
            formatData.AddField("User data header length", ie.udhl);

            // BranchingElement - Optionalconcat
            if ((ie.Optionalconcat != null))
            {
                formatData.BeginIE(
                    IeTP_UDH_ConcatenatedSM.GetName(ie.Optionalconcat), //IE Name
                    IeTP_UDH_ConcatenatedSM.GetValueText(ie.Optionalconcat));  // IE Text Value
                IeTP_UDH_ConcatenatedSM.FormatIE(ie.Optionalconcat, 
                    formatData, context);
                formatData.EndIE();
            }
            // END: Optionalconcat

            // BranchingElement - Optionalspecial
            if ((ie.Optionalspecial != null))
            {
                formatData.BeginIE(
                    IeTP_UDH_SpecialSMS.GetName(ie.Optionalspecial), //IE Name
                    IeTP_UDH_SpecialSMS.GetValueText(ie.Optionalspecial));  // IE Text Value
                IeTP_UDH_SpecialSMS.FormatIE(ie.Optionalspecial, 
                    formatData, context);
                formatData.EndIE();
            }
            // END: Optionalspecial

            // BranchingElement - Optionalreserved
            if ((ie.Optionalreserved != null))
            {
                formatData.BeginIE(
                    IeTP_UDH_Reserved.GetName(ie.Optionalreserved), //IE Name
                    IeTP_UDH_Reserved.GetValueText(ie.Optionalreserved));  // IE Text Value
                IeTP_UDH_Reserved.FormatIE(ie.Optionalreserved, 
                    formatData, context);
                formatData.EndIE();
            }
            // END: Optionalreserved

            // BranchingElement - Optionaladdr8bit
            if ((ie.Optionaladdr8bit != null))
            {
                formatData.BeginIE(
                    IeTP_UDH_AppAddr8bit.GetName(ie.Optionaladdr8bit), //IE Name
                    IeTP_UDH_AppAddr8bit.GetValueText(ie.Optionaladdr8bit));  // IE Text Value
                IeTP_UDH_AppAddr8bit.FormatIE(ie.Optionaladdr8bit, 
                    formatData, context);
                formatData.EndIE();
            }
            // END: Optionaladdr8bit

            // BranchingElement - Optionaladdr16bit
            if ((ie.Optionaladdr16bit != null))
            {
                formatData.BeginIE(
                    IeTP_UDH_AppAddr16bit.GetName(ie.Optionaladdr16bit), //IE Name
                    IeTP_UDH_AppAddr16bit.GetValueText(ie.Optionaladdr16bit));  // IE Text Value
                IeTP_UDH_AppAddr16bit.FormatIE(ie.Optionaladdr16bit, 
                    formatData, context);
                formatData.EndIE();
            }
            // END: Optionaladdr16bit

            // BranchingElement - OptionalsmscParam
            if ((ie.OptionalsmscParam != null))
            {
                formatData.BeginIE(
                    IeTP_UDH_SMSCParameters.GetName(ie.OptionalsmscParam), //IE Name
                    IeTP_UDH_SMSCParameters.GetValueText(ie.OptionalsmscParam));  // IE Text Value
                IeTP_UDH_SMSCParameters.FormatIE(ie.OptionalsmscParam, 
                    formatData, context);
                formatData.EndIE();
            }
            // END: OptionalsmscParam

            // BranchingElement - OptionaludhSource
            if ((ie.OptionaludhSource != null))
            {
                formatData.BeginIE(
                    IeTP_UDH_UDHSource.GetName(ie.OptionaludhSource), //IE Name
                    IeTP_UDH_UDHSource.GetValueText(ie.OptionaludhSource));  // IE Text Value
                IeTP_UDH_UDHSource.FormatIE(ie.OptionaludhSource, 
                    formatData, context);
                formatData.EndIE();
            }
            // END: OptionaludhSource

            // BranchingElement - Optionalconcat16BitRef
            if ((ie.Optionalconcat16BitRef != null))
            {
                formatData.BeginIE(
                    IeTP_UDH_ConcatenatedSM16BitRef.GetName(ie.Optionalconcat16BitRef), //IE Name
                    IeTP_UDH_ConcatenatedSM16BitRef.GetValueText(ie.Optionalconcat16BitRef));  // IE Text Value
                IeTP_UDH_ConcatenatedSM16BitRef.FormatIE(ie.Optionalconcat16BitRef, 
                    formatData, context);
                formatData.EndIE();
            }
            // END: Optionalconcat16BitRef

            // BranchingElement - OptionalsimTkHeader
            if ((ie.OptionalsimTkHeader != null))
            {
                formatData.BeginIE(
                    IeTP_UDH_SimTkHeader.GetName(ie.OptionalsimTkHeader), //IE Name
                    IeTP_UDH_SimTkHeader.GetValueText(ie.OptionalsimTkHeader));  // IE Text Value
                IeTP_UDH_SimTkHeader.FormatIE(ie.OptionalsimTkHeader, 
                    formatData, context);
                formatData.EndIE();
            }
            // END: OptionalsimTkHeader

            // BranchingElement - Optionalsme2sme
            if ((ie.Optionalsme2sme != null))
            {
                formatData.BeginIE(
                    IeTP_UDH_Sme2Sme.GetName(ie.Optionalsme2sme), //IE Name
                    IeTP_UDH_Sme2Sme.GetValueText(ie.Optionalsme2sme));  // IE Text Value
                IeTP_UDH_Sme2Sme.FormatIE(ie.Optionalsme2sme, 
                    formatData, context);
                formatData.EndIE();
            }
            // END: Optionalsme2sme

            // BranchingElement - OptionalscSpecific
            if ((ie.OptionalscSpecific != null))
            {
                formatData.BeginIE(
                    IeTP_UDH_ScSpecific.GetName(ie.OptionalscSpecific), //IE Name
                    IeTP_UDH_ScSpecific.GetValueText(ie.OptionalscSpecific));  // IE Text Value
                IeTP_UDH_ScSpecific.FormatIE(ie.OptionalscSpecific, 
                    formatData, context);
                formatData.EndIE();
            }
            // END: OptionalscSpecific
        }

        /// <summary>
        /// Gets the text value this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTP_UserDataHeader ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the IE name of this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTP_UserDataHeader ie)
        {
            return "User data header";
        }

    }

    //-----------------------------------------------------------
    // Class: IeTP_ValidityPeriod_Relative
    //-----------------------------------------------------------
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTP_ValidityPeriod_Relative
    {
        /// <summary>
        /// Outputs the name/value pairs, mark-up and other formatting related context information.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTP_ValidityPeriod_Relative ie, 
            FormatData formatData, TextDecoderContext context)
        {
            // Element - value
            string textData = string.Empty;
            if (ie.value <= 143)
            {
                textData = string.Format("{0} minutes", (ie.value + 1)*5);
            }
            else if (ie.value <= 167)
            {
                // check for .5 hours
                if ((ie.value & 1) != 0)
                {
                    textData = string.Format("{0} hours", 12 + (ie.value - 143)/2);
                }
                else
                {
                    textData = string.Format("{0}.5 hours", 12 + (ie.value - 143)/2);
                }
            }
            else if (ie.value <= 196)
            {
                textData = string.Format("{0} days", ie.value - 166);
            }
            else
            {
                textData = string.Format("{0} weeks", ie.value - 192);
            }

            formatData.AddField("Time period", textData);
        }

        /// <summary>
        /// Gets the text value this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTP_ValidityPeriod_Relative ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the IE name of this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTP_ValidityPeriod_Relative ie)
        {
            return "TP-Validity period";
        }

    }

    //-----------------------------------------------------------
    // Class: IeTP_DataCodingScheme
    //-----------------------------------------------------------
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTP_DataCodingScheme
    {
        /// <summary>
        /// Outputs the name/value pairs, mark-up and other formatting related context information.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTP_DataCodingScheme ie, 
            FormatData formatData, TextDecoderContext context)
        {
            // BranchingElement - OptionalDATA_MC
            if ((ie.OptionalDATA_MC != null))
            {
                formatData.AddField("Message coding", 
                    string.Format("({0}) {1}", ie.OptionalDATA_MC.messageCoding, 
                        TP_DCS_MessageCodingTable.Lookup(ie.OptionalDATA_MC.messageCoding)));
                formatData.AddField("Message class", 
                    string.Format("({0}) {1}", ie.OptionalDATA_MC.messageClass, 
                        TP_DCS_MessageClassTable.Lookup(ie.OptionalDATA_MC.messageClass)));
            }
            // END: OptionalDATA_MC

            // BranchingElement - OptionalGENERAL
            if ((ie.OptionalGENERAL != null))
            {
                formatData.AddField("Compression", 
                    string.Format("({0}) {1}", ie.OptionalGENERAL.Compression, 
                        TP_DCS_CompressionTable.Lookup(ie.OptionalGENERAL.Compression)));
                formatData.AddField("Alphabet", 
                    string.Format("({0}) {1}", ie.OptionalGENERAL.Alphabet, 
                        TP_DCS_MessageCodingTable.Lookup(ie.OptionalGENERAL.Alphabet)));

                if (ie.OptionalGENERAL.OptionalMC != null)
                {
                    formatData.AddField("Message class", 
                        string.Format("({0}) {1}", ie.OptionalGENERAL.OptionalMC.messageClass, 
                            TP_DCS_MessageClassTable.Lookup(ie.OptionalGENERAL.OptionalMC.messageClass)));
                }
            }
            // END: OptionalGENERAL

            // BranchingElement - OptionalMW
            if ((ie.OptionalMW != null))
            {
                if (ie.OptionalMW.OptionalMW_DISCARDFLAG != null)
                {
                    if ((ie.OptionalMW.OptionalMW_DISCARDFLAG.OptionaldiscardMsg != null))
                    {
                        formatData.BeginIE(
                            "Discard message", //IE Name
                            IeDummyIE.GetValueText(ie.OptionalMW.OptionalMW_DISCARDFLAG.OptionaldiscardMsg)); // IE Text Value
                        IeDummyIE.FormatIE(ie.OptionalMW.OptionalMW_DISCARDFLAG.OptionaldiscardMsg, formatData, context);
                        formatData.EndIE();
                    }
                    // END: OptionaldiscardMsg

                    if ((ie.OptionalMW.OptionalMW_DISCARDFLAG.OptionalstoreMsg != null))
                    {
                        formatData.BeginIE(
                            "Store message", //IE Name
                            IeDummyIE.GetValueText(ie.OptionalMW.OptionalMW_DISCARDFLAG.OptionalstoreMsg)); // IE Text Value
                        IeDummyIE.FormatIE(ie.OptionalMW.OptionalMW_DISCARDFLAG.OptionalstoreMsg, formatData, context);
                        formatData.EndIE();
                    }
                    // END: OptionalstoreMsg
                }

                formatData.AddField("Indication", 
                    string.Format("({0}) {1}", ie.OptionalMW.indicationSense, 
                        TP_DCS_IndicationSenseTable.Lookup(ie.OptionalMW.indicationSense)));
                formatData.AddField("Indication type", 
                    string.Format("({0}) {1}", ie.OptionalMW.indicationType, 
                        TP_DCS_IndicationTypeTable.Lookup(ie.OptionalMW.indicationType)));
            }
            // END: OptionalMW
        }

        /// <summary>
        /// Gets the text value this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTP_DataCodingScheme ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the IE name of this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTP_DataCodingScheme ie)
        {
            return "TP-Data coding scheme";
        }

    }

    //-----------------------------------------------------------
    // Class: IeTP_UserData
    //-----------------------------------------------------------
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTP_UserData
    {
        /// <summary>
        /// Outputs the name/value pairs, mark-up and other formatting related context information.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTP_UserData ie, 
            FormatData formatData, TextDecoderContext context)
        {
            // BranchingElement - OptionalHeader
            if ((ie.OptionalHeader != null))
            {
                formatData.BeginIE(
                    IeTP_UserDataHeader.GetName(ie.OptionalHeader), //IE Name
                    IeTP_UserDataHeader.GetValueText(ie.OptionalHeader));  // IE Text Value
                IeTP_UserDataHeader.FormatIE(ie.OptionalHeader, 
                    formatData, context);
                formatData.EndIE();
            }
            // END: OptionalHeader

            // BranchingElement - OptionaltextString7bit
            if ((ie.OptionaltextString7bit != null))
            {
                IeTextString_7bit.FormatIE(ie.OptionaltextString7bit, 
                    formatData, context);
            }
            // END: OptionaltextString7bit

            // BranchingElement - OptionaldataString8bit
            if ((ie.OptionaldataString8bit != null))
            {
                IeHexString_8bit.FormatIE(ie.OptionaldataString8bit, 
                    formatData, context);
            }
            // END: OptionaldataString8bit

            // BranchingElement - OptionaltextStringUCS2
            if ((ie.OptionaltextStringUCS2 != null))
            {
                IeTextString_UCS2.FormatIE(ie.OptionaltextStringUCS2, 
                    formatData, context);
            }
            // END: OptionaltextStringUCS2
        }

        /// <summary>
        /// Gets the text value this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTP_UserData ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the IE name of this IE.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>a string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTP_UserData ie)
        {
            return "TP-User data";
        }

    }

}
