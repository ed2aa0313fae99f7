using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;

    using NORRIRA.Decoder.Text.SharedUtility;


    /// <summary>
    /// Formats IE 'AcquisitionSatInfo'
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeAcquisitionSatInfo
    {

        public static void FormatIE(this Messages.L3.IeAcquisitionSatInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("satID", IeSatID.GetValueText(ie.satID));
            NORRIRA.Decoder.Text.L3.IeSatID.FormatIE(ie.satID, formatData, context);
            formatData.EndIE();


            formatData.AddField("doppler0thOrder", ie.doppler0thOrder);


            if (ie.OptionalextraDopplerInfo != null)
            {
                formatData.BeginIE("extraDopplerInfo", IeExtraDopplerInfo.GetValueText(ie.OptionalextraDopplerInfo));
                NORRIRA.Decoder.Text.L3.IeExtraDopplerInfo.FormatIE(ie.OptionalextraDopplerInfo, formatData, context);
                formatData.EndIE();

            }


            formatData.AddField("codePhase", ie.codePhase);


            formatData.AddField("integerCodePhase", ie.integerCodePhase);


            formatData.AddField("gps-BitNumber", ie.gps_BitNumber);


            String codePhaseSearchWindow_str = String.Empty;
            codePhaseSearchWindow_str = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.CodePhaseSearchWindowTable.Lookup(ie.codePhaseSearchWindow));

            formatData.AddField("codePhaseSearchWindow", codePhaseSearchWindow_str);



            if (ie.OptionalazimuthAndElevation != null)
            {
                formatData.BeginIE("azimuthAndElevation", IeAzimuthAndElevation.GetValueText(ie.OptionalazimuthAndElevation));
                NORRIRA.Decoder.Text.L3.IeAzimuthAndElevation.FormatIE(ie.OptionalazimuthAndElevation, formatData, context);
                formatData.EndIE();

            }

        }

        public static string GetValueText(this Messages.L3.IeAcquisitionSatInfo ie)
        {
            return String.Empty;
        }

        public static string GetName(this Messages.L3.IeAcquisitionSatInfo ie)
        {
            return "AcquisitionSatInfo";
        }

    }
}
