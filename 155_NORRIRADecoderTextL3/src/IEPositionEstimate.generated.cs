namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using Ies = NORRIRA.Decoder.Messages.L3;
    using Tables = NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    /// <summary>
    /// IePositionEstimate.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePositionEstimate
    {
        /// <summary>
        /// FormatIE.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this Ies.IePositionEstimate ie, FormatData formatData, TextDecoderContext context)
        {
            var tmpStr = string.Empty;

            if (ie._choice_2 == 0)
            {
                tmpStr = "ellipsoidPoint";
            }
            else if (ie._choice_2 == 1)
            {
                tmpStr = "ellipsoidPointUncertCircle";
            }
            else if (ie._choice_2 == 2)
            {
                tmpStr = "ellipsoidPointUncertEllipse";
            }
            else if (ie._choice_2 == 3)
            {
                tmpStr = "ellipsoidPointAltitude";
            }
            else if (ie._choice_2 == 4)
            {
                tmpStr = "ellipsoidPointAltitudeEllipse";
            }
            else
            {
                tmpStr = "ERROR Unknown choice";
            }

            formatData.AddField("PositionEstimate", tmpStr);

            if (ie.OptionalellipsoidPoint != null)
            {
                formatData.BeginIE("ellipsoidPoint", IeEllipsoidPoint.GetValueText(ie.OptionalellipsoidPoint));
                IeEllipsoidPoint.FormatIE(ie.OptionalellipsoidPoint, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalellipsoidPointUncertCircle != null)
            {
                formatData.BeginIE("ellipsoidPointUncertCircle", IeEllipsoidPointUncertCircle.GetValueText(ie.OptionalellipsoidPointUncertCircle));
                IeEllipsoidPointUncertCircle.FormatIE(ie.OptionalellipsoidPointUncertCircle, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalellipsoidPointUncertEllipse != null)
            {
                formatData.BeginIE("ellipsoidPointUncertEllipse", IeEllipsoidPointUncertEllipse.GetValueText(ie.OptionalellipsoidPointUncertEllipse));
                IeEllipsoidPointUncertEllipse.FormatIE(ie.OptionalellipsoidPointUncertEllipse, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalellipsoidPointAltitude != null)
            {
                formatData.BeginIE("ellipsoidPointAltitude", IeEllipsoidPointAltitude.GetValueText(ie.OptionalellipsoidPointAltitude));
                IeEllipsoidPointAltitude.FormatIE(ie.OptionalellipsoidPointAltitude, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalellipsoidPointAltitudeEllipse != null)
            {
                formatData.BeginIE("ellipsoidPointAltitudeEllipse", IeEllipsoidPointAltitudeEllipsoide.GetValueText(ie.OptionalellipsoidPointAltitudeEllipse));
                IeEllipsoidPointAltitudeEllipsoide.FormatIE(ie.OptionalellipsoidPointAltitudeEllipse, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// GetValueText.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>string.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetValueText(this Ies.IePositionEstimate ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// GetName.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>string.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetName(this Ies.IePositionEstimate ie)
        {
            return "PositionEstimate";
        }
    }
}
