using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLocationInfo_r10
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeLocationInfo_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalNormalScope != null)
            {
                string _name2 = string.Empty;
                if (ie.OptionalNormalScope._choice_2 == 0)
                {
                    _name2 = "ellipsoidPoint_r10";
                }
                else if (ie.OptionalNormalScope._choice_2 == 1)
                {
                    _name2 = "ellipsoidPointWithAltitude_r10";
                }
                else
                {
                    _name2 = "[unknown choice index]";
                }

                formatData.AddField("_choice_ellipsoidLocation_r10", _name2);
                
                if (ie.OptionalNormalScope.Optionalellipsoid_Point_r10 != null)
                {
                    formatData.BeginIE("ellipsoidPoint_r10", ie.OptionalNormalScope.Optionalellipsoid_Point_r10.ellipsoid_Point_r10.GetValueText());
                    ie.OptionalNormalScope.Optionalellipsoid_Point_r10.ellipsoid_Point_r10.FormatIE(formatData, context);
                    formatData.EndIE();
                }

                if (ie.OptionalNormalScope.OptionalellipsoidPointWithAltitude_r10 != null)
                {
                    formatData.BeginIE("ellipsoidPointWithAltitude_r10", ie.OptionalNormalScope.OptionalellipsoidPointWithAltitude_r10.ellipsoidPointWithAltitude_r10.GetValueText());
                    ie.OptionalNormalScope.OptionalellipsoidPointWithAltitude_r10.ellipsoidPointWithAltitude_r10.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }

            if (ie.OptionalExtendedScope != null)
            {
				string _name3 = string.Empty;
                if (ie.OptionalExtendedScope._choice_3 == 0)
                {
					_name3 = "ellipsoidPointWithUncertaintyCircle_r11";
                }
                else if (ie.OptionalExtendedScope._choice_3 == 1)
                {
					_name3 = "ellipsoidPointWithUncertaintyEllipse_r11";
                }
                else if (ie.OptionalExtendedScope._choice_3 == 2)
                {
					_name3 = "ellipsoidPointWithAltitudeAndUncertaintyEllipsoid_r11";
                }
                else if (ie.OptionalExtendedScope._choice_3 == 3)
                {
					_name3 = "ellipsoidArc_r11";
                }
                else if (ie.OptionalExtendedScope._choice_3 == 4)
                {
					_name3 = "polygon_r11";
                }
                else
                {
					_name3 = "[unknown choice index]";
                }
				
                formatData.AddField("_choice_ellipsoidLocation_r11", _name3);

                formatData.BeginIE(ie.OptionalExtendedScope.NumberOfExtendedBytes.GetName(), ie.OptionalExtendedScope.NumberOfExtendedBytes.GetValueText());
                ie.OptionalExtendedScope.NumberOfExtendedBytes.FormatIE(formatData, context);
                formatData.EndIE();

                if (ie.OptionalExtendedScope.OptionalellipsoidPointWithUncertaintyCircle_r11 != null)
                {
                    formatData.BeginIE("ellipsoidPointWithUncertaintyCircle_r11", ie.OptionalExtendedScope.OptionalellipsoidPointWithUncertaintyCircle_r11.ellipsoidPointWithUncertaintyCircle_r11.GetValueText());
                    ie.OptionalExtendedScope.OptionalellipsoidPointWithUncertaintyCircle_r11.ellipsoidPointWithUncertaintyCircle_r11.FormatIE(formatData, context);
                    formatData.EndIE();
                }

                if (ie.OptionalExtendedScope.OptionalellipsoidPointWithUncertaintyEllipse_r11 != null)
                {
                    formatData.BeginIE("ellipsoidPointWithUncertaintyEllipse_r11", ie.OptionalExtendedScope.OptionalellipsoidPointWithUncertaintyEllipse_r11.ellipsoidPointWithUncertaintyEllipse_r11.GetValueText());
                    ie.OptionalExtendedScope.OptionalellipsoidPointWithUncertaintyEllipse_r11.ellipsoidPointWithUncertaintyEllipse_r11.FormatIE(formatData, context);
                    formatData.EndIE();
                }

                if (ie.OptionalExtendedScope.OptionalellipsoidPointWithAltitudeAndUncertaintyEllipsoid_r11 != null)
                {
                    formatData.BeginIE("ellipsoidPointWithAltitudeAndUncertaintyEllipsoid_r11", ie.OptionalExtendedScope.OptionalellipsoidPointWithAltitudeAndUncertaintyEllipsoid_r11.ellipsoidPointWithAltitudeAndUncertaintyEllipsoid_r11.GetValueText());
                    ie.OptionalExtendedScope.OptionalellipsoidPointWithAltitudeAndUncertaintyEllipsoid_r11.ellipsoidPointWithAltitudeAndUncertaintyEllipsoid_r11.FormatIE(formatData, context);
                    formatData.EndIE();
                }

                if (ie.OptionalExtendedScope.OptionalellipsoidArc_r11 != null)
                {
                    formatData.BeginIE("ellipsoidArc_r11", ie.OptionalExtendedScope.OptionalellipsoidArc_r11.ellipsoidArc_r11.GetValueText());
                    ie.OptionalExtendedScope.OptionalellipsoidArc_r11.ellipsoidArc_r11.FormatIE(formatData, context);
                    formatData.EndIE();
                }

                if (ie.OptionalExtendedScope.Optionalpolygon_r11 != null)
                {
                    formatData.BeginIE("polygon_r11", ie.OptionalExtendedScope.Optionalpolygon_r11.polygon_r11.GetValueText());
                    ie.OptionalExtendedScope.Optionalpolygon_r11.polygon_r11.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }

            if (ie.OptionalhorizontalVelocity_r10 != null)
            {
                formatData.BeginIE("horizontalVelocity_r10", ie.OptionalhorizontalVelocity_r10.horizontalVelocity_r10.GetValueText());
                ie.OptionalhorizontalVelocity_r10.horizontalVelocity_r10.FormatIE(formatData, context);
                formatData.EndIE();
            }
            
            if (ie.Optionalgnss_TOD_msec_r10 != null)
            {
                formatData.BeginIE("gnss_TOD_msec_r10", ie.Optionalgnss_TOD_msec_r10.gnss_TOD_msec_r10.GetValueText());
                ie.Optionalgnss_TOD_msec_r10.gnss_TOD_msec_r10.FormatIE(formatData, context);
                formatData.EndIE();
            }
			
            if (ie.OptionalExtension != null)
            {
                ie.OptionalExtension.UnknownExtensionAddition.FormatIE(formatData, context);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeLocationInfo_r10 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeLocationInfo_r10 ie)
        {
            return "locationInfo_r10";
        }
    }
}
