using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;

    using NORRIRA.Decoder.Text.SharedUtility;


    /// <summary>
    /// Formats IE 'GanssReqGenericData_v860ext'
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGanssReqGenericData_v860ext
    {

        public static void FormatIE(this Messages.L3.IeGanssReqGenericData_v860ext ie, FormatData formatData, TextDecoderContext context)
        {
            var sbasId_loc = ie.OptionalsbasId;
            if (sbasId_loc != null)
            {
                String sbasId_str = String.Empty;
                sbasId_str = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.UE_Positioning_GANSS_SBAS_IDTable.Lookup(ie.OptionalsbasId.Value));

                formatData.AddField("sbasId", sbasId_str);

            }


            if (ie.OptionalganssAddNavigationModel != null)
            {
                formatData.BeginIE("ganssAddNavigationModel: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalganssAddNavigationModel));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalganssAddNavigationModel, formatData, context);
                formatData.EndIE();

            }

            if (ie.OptionalganssAddUTCmodel != null)
            {
                formatData.BeginIE("ganssAddUTCmodel: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalganssAddUTCmodel));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalganssAddUTCmodel, formatData, context);
                formatData.EndIE();

            }

            if (ie.OptionalganssAuxInfo != null)
            {
                formatData.BeginIE("ganssAuxInfo: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalganssAuxInfo));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalganssAuxInfo, formatData, context);
                formatData.EndIE();

            }

            if (ie.OptionalganssAddADchoices != null)
            {
                var orbitModelID_loc = ie.OptionalganssAddADchoices.OptionalorbitModelID;
                if (orbitModelID_loc != null)
                {
                    formatData.AddField("orbitModelID", ie.OptionalganssAddADchoices.OptionalorbitModelID);

                }

                var clockModelID_loc = ie.OptionalganssAddADchoices.OptionalclockModelID;
                if (clockModelID_loc != null)
                {
                    formatData.AddField("clockModelID", ie.OptionalganssAddADchoices.OptionalclockModelID);

                }

                var utcModelID_loc = ie.OptionalganssAddADchoices.OptionalutcModelID;
                if (utcModelID_loc != null)
                {
                    formatData.AddField("utcModelID", ie.OptionalganssAddADchoices.OptionalutcModelID);

                }

                var almanacModelID_loc = ie.OptionalganssAddADchoices.OptionalalmanacModelID;
                if (almanacModelID_loc != null)
                {
                    formatData.AddField("almanacModelID", ie.OptionalganssAddADchoices.OptionalalmanacModelID);

                }

            }

        }

        public static string GetValueText(this Messages.L3.IeGanssReqGenericData_v860ext ie)
        {
            return String.Empty;
        }

        public static string GetName(this Messages.L3.IeGanssReqGenericData_v860ext ie)
        {
            return "GanssReqGenericData_v860ext";
        }

    }
}
