using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.Internal;

namespace NORRIRA.Decoder.Text.BraneNia
{
    #region IeResourceBlockAssignmentFormat1B

    /// <summary>
    /// Formatter methods for Ie IeResourceBlockAssignmentFormat1B.
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeResourceBlockAssignmentFormat1B
    {
        /// <summary>
        /// Format info for an ResourceBlockAssignmentFormat1B content object.
        /// </summary>
        /// <param name="ie">
        /// IeResourceBlockAssignmentFormat1B object to set values from.
        /// </param>
        /// <param name="formatData">
        /// Reference to current format data
        /// </param>
        /// <param name="context">
        /// TextDecoderContext
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeResourceBlockAssignmentFormat1B ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("resourceBlockAssignment", ie.resourceBlockAssignment);
            
            if (ie.OptionalGapValue != null) 
                formatData.AddField("OptionalGapValue", ie.OptionalGapValue);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeResourceBlockAssignmentFormat1B ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeResourceBlockAssignmentFormat1B ie)
        {
            return "ResourceBlockAssignmentFormat1B";
        }
    }
    #endregion

    #region IeResourceBlockAssignmentFormat2

    /// <summary>
    /// Formatter methods for Ie IeResourceBlockAssignmentFormat2.
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeResourceBlockAssignmentFormat2
    {
        /// <summary>
        /// Format info for an ResourceBlockAssignmentFormat2 content object.
        /// </summary>
        /// <param name="ie">
        /// IeResourceBlockAssignmentFormat2 object to set values from.
        /// </param>
        /// <param name="formatData">
        /// Reference to current format data
        /// </param>
        /// <param name="context">
        /// TextDecoderContext
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeResourceBlockAssignmentFormat2 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("resourceBlockAssignment", ie.resourceBlockAssignment);
            
            if (ie.OptionalResourceAllocationHeader != null) 
                formatData.AddField("OptionalResourceAllocationHeader", ie.OptionalResourceAllocationHeader);

            if (ie.OptionalresourceBlockSubset != null) 
                formatData.AddField("OptionalresourceBlockSubset", ie.OptionalresourceBlockSubset);

            if (ie.OptionalShiftOfResourceAllocationSpan != null) 
                formatData.AddField("OptionalShiftOfResourceAllocationSpan", ie.OptionalShiftOfResourceAllocationSpan);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeResourceBlockAssignmentFormat2 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeResourceBlockAssignmentFormat2 ie)
        {
            return "ResourceBlockAssignmentFormat2";
        }
    }
    #endregion

    #region IeResourceBlockAssignmentFormat0

    /// <summary>
    /// Formatter methods for Ie IeResourceBlockAssignmentFormat0.
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeResourceBlockAssignmentFormat0
    {
        /// <summary>
        /// Format info for an ResourceBlockAssignmentFormat0 content object.
        /// </summary>
        /// <param name="ie">
        /// IeResourceBlockAssignmentFormat0 object to set values from.
        /// </param>
        /// <param name="formatData">
        /// Reference to current format data
        /// </param>
        /// <param name="context">
        /// TextDecoderContext
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeResourceBlockAssignmentFormat0 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalhoppingBits != null) 
                formatData.AddField("OptionalhoppingBits", ie.OptionalhoppingBits);

            formatData.AddField("ResourceBlockAssignment", ie.ResourceBlockAssignment);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeResourceBlockAssignmentFormat0 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeResourceBlockAssignmentFormat0 ie)
        {
            return "ResourceBlockAssignmentFormat0";
        }
    }
    #endregion

    #region IeFormat3A

    /// <summary>
    /// Formatter methods for Ie IeFormat3A.
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeFormat3A
    {
        /// <summary>
        /// Format info for an Format3A content object.
        /// </summary>
        /// <param name="ie">
        /// IeFormat3A object to set values from.
        /// </param>
        /// <param name="formatData">
        /// Reference to current format data
        /// </param>
        /// <param name="context">
        /// TextDecoderContext
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeFormat3A ie, FormatData formatData, TextDecoderContext context)
        {
            string name = string.Empty;
            
            if (ie.TPCCommandArray != null)
            {
                formatData.BeginArray("TPCCommandArray", string.Empty);
                
                foreach (byte child_data in ie.TPCCommandArray)
                {
                    byte child = child_data;
                    name = string.Format("TPCCommandArray[{0}]", child);
                    formatData.BeginArrayItem(name);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeFormat3A ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeFormat3A ie)
        {
            return "Format3A";
        }
    }
    #endregion

    #region IeFormat3

    /// <summary>
    /// Formatter methods for Ie IeFormat3.
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeFormat3
    {
        /// <summary>
        /// Format info for an Format3 content object.
        /// </summary>
        /// <param name="ie">
        /// IeFormat3 object to set values from.
        /// </param>
        /// <param name="formatData">
        /// Reference to current format data
        /// </param>
        /// <param name="context">
        /// TextDecoderContext
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeFormat3 ie, FormatData formatData, TextDecoderContext context)
        {
            string name = string.Empty;
            
            if (ie.TPCCommandArray != null)
            {
                formatData.BeginArray("TPCCommandArray", string.Empty);
                
                foreach (byte child_data in ie.TPCCommandArray)
                {
                    byte child = child_data;
                    name = string.Format("TPCCommandArray[{0}]", child);
                    formatData.BeginArrayItem(name);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeFormat3 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeFormat3 ie)
        {
            return "Format3";
        }
    }
    #endregion

    #region IeFormat2

    /// <summary>
    /// Formatter methods for Ie IeFormat2.
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeFormat2
    {
        /// <summary>
        /// Format info for an Format2 content object.
        /// </summary>
        /// <param name="ie">
        /// IeFormat2 object to set values from.
        /// </param>
        /// <param name="formatData">
        /// Reference to current format data
        /// </param>
        /// <param name="context">
        /// TextDecoderContext
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeFormat2 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(ie.ResourceBlockAssignment.GetName(), ie.ResourceBlockAssignment.GetValueText());
            ie.ResourceBlockAssignment.FormatIE(formatData, context);
            formatData.EndIE();
            
            formatData.AddField("TPCCommandForPUCCH", ie.TPCCommandForPUCCH);
            
            if (ie.OptionalDownlinkAssignmentIndex != null) 
                formatData.AddField("OptionalDownlinkAssignmentIndex", ie.OptionalDownlinkAssignmentIndex);

            if (ie.OptionalHARQProcessNumberFDD != null) 
                formatData.AddField("OptionalHARQProcessNumberFDD", ie.OptionalHARQProcessNumberFDD);

            if (ie.OptionalHARQProcessNumberTDD != null) 
                formatData.AddField("OptionalHARQProcessNumberTDD", ie.OptionalHARQProcessNumberTDD);

            formatData.AddField("TransportBlockToCodewordSwapFlag", ie.TransportBlockToCodewordSwapFlag);
            formatData.AddField("ModulationAndCodingScheme1", ie.ModulationAndCodingScheme1);
            formatData.AddField("NewDataIndicator1", ie.NewDataIndicator1);
            formatData.AddField("RedundancyVersion1", ie.RedundancyVersion1);
            formatData.AddField("ModulationAndCodingScheme2", ie.ModulationAndCodingScheme2);
            formatData.AddField("NewDataIndicator2", ie.NewDataIndicator2);
            formatData.AddField("RedundancyVersion2", ie.RedundancyVersion2);

            if (ie.OptionalPrecodingInformation2Antennas != null) 
                formatData.AddField("OptionalPrecodingInformation2Antennas", ie.OptionalPrecodingInformation2Antennas);

            if (ie.OptionalPrecodingInformation4Antennas != null) 
                formatData.AddField("OptionalPrecodingInformation4Antennas", ie.OptionalPrecodingInformation4Antennas);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeFormat2 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeFormat2 ie)
        {
            return "Format2";
        }
    }
    #endregion

    #region IeFormat1

    /// <summary>
    /// Formatter methods for Ie IeFormat1.
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeFormat1
    {
        /// <summary>
        /// Format info for an Format1 content object.
        /// </summary>
        /// <param name="ie">
        /// IeFormat1 object to set values from.
        /// </param>
        /// <param name="formatData">
        /// Reference to current format data
        /// </param>
        /// <param name="context">
        /// TextDecoderContext
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeFormat1 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalResourceAllocationHeader != null) 
                formatData.AddField("OptionalResourceAllocationHeader", ie.OptionalResourceAllocationHeader);

            if (ie.OptionalRBGSubset != null) 
                formatData.AddField("OptionalRBGSubset", ie.OptionalRBGSubset);

            if (ie.OptionalResourceAllocationSpanShift != null) 
                formatData.AddField("OptionalResourceAllocationSpanShift", ie.OptionalResourceAllocationSpanShift);

            formatData.AddField("resourceBlockAssignment", ie.resourceBlockAssignment);
            formatData.AddField("ModulationAndCodingScheme", ie.ModulationAndCodingScheme);
            formatData.AddField("HARQProcessNumber", ie.HARQProcessNumber);
            formatData.AddField("NewDataIndicator", ie.NewDataIndicator);
            formatData.AddField("RedundancyVersion", ie.RedundancyVersion);
            formatData.AddField("TPCCommandForPUCCH", ie.TPCCommandForPUCCH);
            
            if (ie.OptionalDownlinkAssignmentIndex != null) 
                formatData.AddField("OptionalDownlinkAssignmentIndex", ie.OptionalDownlinkAssignmentIndex);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeFormat1 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeFormat1 ie)
        {
            return "Format1";
        }
    }
    #endregion

    #region IeFormat0

    /// <summary>
    /// Formatter methods for Ie IeFormat0.
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeFormat0
    {
        /// <summary>
        /// Format info for an Format0 content object.
        /// </summary>
        /// <param name="ie">
        /// IeFormat0 object to set values from.
        /// </param>
        /// <param name="formatData">
        /// Reference to current format data
        /// </param>
        /// <param name="context">
        /// TextDecoderContext
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeFormat0 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("HoppingFlag", ie.HoppingFlag);
            formatData.BeginIE(ie.resourceBlockAssignment.GetName(), ie.resourceBlockAssignment.GetValueText());
            ie.resourceBlockAssignment.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.AddField("ModulationAndCodingSchemeAndRedundancyVersion", ie.ModulationAndCodingSchemeAndRedundancyVersion);
            formatData.AddField("NewDataIndicator", ie.NewDataIndicator);
            formatData.AddField("TPCcommandForScheduledPUSCH", ie.TPCcommandForScheduledPUSCH);
            formatData.AddField("CyclicShiftForDM_RS", ie.CyclicShiftForDM_RS);
            
            if (ie.OptionalUL_Index != null) 
                formatData.AddField("OptionalUL_Index", ie.OptionalUL_Index);

            if (ie.OptionalDownlinkAssignmentIndex != null) 
                formatData.AddField("OptionalDownlinkAssignmentIndex", ie.OptionalDownlinkAssignmentIndex);

            formatData.AddField("CQI_Request", ie.CQI_Request);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeFormat0 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeFormat0 ie)
        {
            return "Format0";
        }
    }
    #endregion
}
