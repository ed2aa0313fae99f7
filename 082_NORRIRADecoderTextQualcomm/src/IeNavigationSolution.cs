using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Qualcomm
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeNavigationSolution
{
    /// <summary>
    ///  Format
    /// </summary>
    public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeNavigationSolution ie, FormatData formatData, TextDecoderContext context)
    {
        formatData.AddField("Position Flags", ie.POS_FLAG);
        formatData.AddField("Failure Flags", ie.FAILURE_FLAG);
        formatData.AddField("week number", ie.WEEK_NUMBER);
        formatData.AddField("Fix time in Ms", ie.FIX_TIME_MS);
        formatData.AddField("UTC Fix Time in Ms", ie.UTC_FIX_TIME_MS);
        formatData.AddField("Range residual count", ie.REF_COUNT);
        formatData.AddField("Position count", ie.POS_COUNT);
        formatData.AddField("Initial Position Latitude (Degrees)", ie.INIT_POS_LALO_Latitude);
        formatData.AddField("Initial Position Longitude (Degrees)", ie.INIT_POS_LALO_Longitude);
        formatData.AddField("Initial Position Altitude", ie.INIT_POS_LALO_Altitude);
        formatData.AddField("Raw Position Latitude (Degrees)", ie.RAW_POS_LALO_Latitude);
        formatData.AddField("Raw Position Langitude (Degrees)", ie.RAW_POS_LALO_Longitude);
        formatData.AddField("Raw Position Altitude (Degrees)", ie.RAW_POS_LALO_Altitude);
        formatData.AddField("Position Latitude (Degree)", ie.POS_LALO_Latitude);
        formatData.AddField("Position Longitude (Degrees)", ie.POS_LALO_Longitude);
        formatData.AddField("Position Altitude (Degree)", ie.POS_LALO_Altitude);
        formatData.AddField("Veast in Meter/seconds", ie.VEL_ENU_Veast);
        formatData.AddField("Vnorth in Meter/seconds", ie.VEL_ENU_Vnorth);
        formatData.AddField("Vup in Meter/seconds", ie.VEL_ENU_Vup);
        formatData.AddField("filtered position sigmas (GDOP) in meters", ie.POS_SIGMA);
        formatData.AddField("Latitude position sigma (in meters)", ie.POS_SIGMA_LALO_Latitude);
        formatData.AddField("Longitude position sigma (in meters)", ie.POS_SIGMA_LALO_Longitude);
        formatData.AddField("Vertical (altitude) position sigma (in meters)", ie.POS_SIGMA_VERTICAL);
        formatData.AddField("Velocity sigmas (meters/second)", ie.VEL_SIGMA);
        formatData.AddField("clock bias", ie.CLOCK_BIAS);
        formatData.AddField("clock drift rate", ie.CLOCK_DRIFT_RATE);
        formatData.AddField("filtered altitude value", ie.FILTERED_ALT);
        formatData.AddField("altitude sigma", ie.ALT_SIGMA);
        formatData.AddField("Magnetic Deviation", ie.MAG_DEVIATION);
        // PDOP - Position Dilution of Precision
        formatData.AddField("PDOP", ie.PDOP);
        // HDOP - Horizontal Dilution of Precision
        formatData.AddField("HDOP", ie.HDOP);
        // VDOP - Vertical Dilution of Precision
        formatData.AddField("VDOP", ie.VDOP);
        formatData.AddField("Fix Info", ie.FIX_INFO);
        formatData.AddField("NUM SV being used", ie.NUM_SVS);
        formatData.AddField("Total SV to consider", ie.TOTAL_SVS);
        if (ie.SV_PRN_ARRAY != null)
        {
            formatData.BeginArray("Sv PRN", string.Empty);
            foreach (byte element in ie.SV_PRN_ARRAY)
            {
                string arraystrvalue = string.Format(" {0} ", element);
                formatData.BeginArrayItem(arraystrvalue);
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }
        if (ie.IODE_ARRAY != null)
        {
            formatData.BeginArray("Issue of Data Event", string.Empty);
            foreach (byte element in ie.IODE_ARRAY)
            {
                string arraystrvalue = string.Format(" {0} ", element);
                formatData.BeginArrayItem(arraystrvalue);
                formatData.EndArrayItem();
            }

            formatData.EndArray();
        }
        if (ie.SV_WEIGHT_ARRAY != null)
        {
            formatData.BeginArray("weight assigned to each SV in position determination algorithm", string.Empty);
            foreach (uint element in ie.SV_WEIGHT_ARRAY)
            {
                string arraystrvalue = string.Format(" {0} ", element);
                formatData.BeginArrayItem(arraystrvalue);
                formatData.EndArrayItem();
            }

            formatData.EndArray();
        }
        if (ie.SV_RESIDUAL_ARRAY != null)
        {
            formatData.BeginArray("Range residual for each SV", string.Empty);
            foreach (uint element in ie.SV_RESIDUAL_ARRAY)
            {
                string arraystrvalue = string.Format(" {0} ", element);
                formatData.BeginArrayItem(arraystrvalue);
                formatData.EndArrayItem();
            }

            formatData.EndArray();
        }
    }

    /// <summary>
    /// Gets the value text. 
    /// </summary>
    public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeNavigationSolution ie)
    {
        return string.Empty;
    }

    /// <summary>
    /// Gets the name. 
    /// </summary>
    public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeNavigationSolution ie)
    {
        return "Navigation Solution (0x108)";
    }
} // class IeNavigationSolution
} // namespace
