#pragma warning disable 0162, 0219, 0414

using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Extension class for IeSysInfoType19_vb30ext.
    /// This class contains Format method for this type.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType19_vb30ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType19_vb30ext ie, FormatData formatData, TextDecoderContext context)
        {
            // if cell_fach_meas_ind is present
            if (ie.Optionalcell_fach_meas_ind != null)
            {
                // declare local variable
                string localcell_fach_meas_ind;

                // calculate this enum
                 
                    // assign default output string
                    localcell_fach_meas_ind = string.Empty;

                        // Leaf case
                        if (ie.Optionalcell_fach_meas_ind.cell_fach_meas_ind == 0)
                        {
                            localcell_fach_meas_ind = "high-priority-layers";
                        }
                        // Leaf case
                        else if (ie.Optionalcell_fach_meas_ind.cell_fach_meas_ind == 1)
                        {
                            localcell_fach_meas_ind = "all-layers";
                        }
                        else
                        {
                            localcell_fach_meas_ind = "ERROR Unknown enum";
                        }
                        formatData.AddField("cell-fach-meas-ind", localcell_fach_meas_ind);
            }
        }

        /// <summary>
        /// Get the a representative text value for this IE
        /// </summary>
        /// <returns>A text string representation of this IE</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType19_vb30ext ie)
        {
            // Format Value and return it
            return string.Empty;
        }

        /// <summary>
        /// Name this IE
        /// </summary>
        /// <returns>A text string of this IE's name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType19_vb30ext ie)
        {
            return "SysInfoType19_vb30ext";
        }
    }
}
