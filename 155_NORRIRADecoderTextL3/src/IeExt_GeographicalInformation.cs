using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeExt_GeographicalInformation
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeExt_GeographicalInformation ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("type Of Shape", string.Format("({0}) {1}", ie.typeOfShape, typeOfShapeTypeTable.Lookup(ie.typeOfShape)));
			formatData.AddField("spare", ie.spare);
			if (ie.OptionalEllipsoidPoint != null)
			{
				formatData.AddField("Degrees Of Longitude/Latitude", string.Format("{0:f6} / {1:f6}", 180.0 * ie.OptionalEllipsoidPoint.DegreesOfLongitude / 8388607.0, 90.0 * ie.OptionalEllipsoidPoint.DegreesOfLatitude / 8388607.0));
				formatData.AddField("HTTP Link", string.Format(System.Globalization.CultureInfo.InvariantCulture, "http://maps.google.com/maps?f=q&hl=sv&geocode=&q={0:f6},{1:f6}&ie=UTF8&z=15&iwloc=addr", 90.0 * ie.OptionalEllipsoidPoint.DegreesOfLatitude / 8388607.0, 180.0 * ie.OptionalEllipsoidPoint.DegreesOfLongitude / 8388607.0));
			}
			if (ie.OptionaluncertaintyCircle != null)
			{
				formatData.AddField("Degrees Of Longitude/Latitude", string.Format("{0:f6} / {1:f6}", 180.0 * ie.OptionaluncertaintyCircle.DegreesOfLongitude / 8388607.0, 90.0 * ie.OptionaluncertaintyCircle.DegreesOfLatitude / 8388607.0));
				formatData.AddField("HTTP Link", string.Format(System.Globalization.CultureInfo.InvariantCulture, "http://maps.google.com/maps?f=q&hl=sv&geocode=&q={0:f6},{1:f6}&ie=UTF8&z=15&iwloc=addr", 90.0 * ie.OptionaluncertaintyCircle.DegreesOfLatitude / 8388607.0, 180.0 * ie.OptionaluncertaintyCircle.DegreesOfLongitude / 8388607.0));
				formatData.AddField("UncertaintyCode", ie.OptionaluncertaintyCircle.UncertaintyCode);
			}
			if (ie.OptionaluncertaintyEllipse != null)
			{
				formatData.AddField("Degrees Of Longitude/Latitude", string.Format("{0:f6} / {1:f6}", 180.0 * ie.OptionaluncertaintyEllipse.DegreesOfLongitude / 8388607.0, 90.0 * ie.OptionaluncertaintyEllipse.DegreesOfLatitude / 8388607.0));
				formatData.AddField("HTTP Link", string.Format(System.Globalization.CultureInfo.InvariantCulture, "http://maps.google.com/maps?f=q&hl=sv&geocode=&q={0:f6},{1:f6}&ie=UTF8&z=15&iwloc=addr", 90.0 * ie.OptionaluncertaintyEllipse.DegreesOfLatitude / 8388607.0, 180.0 * ie.OptionaluncertaintyEllipse.DegreesOfLongitude / 8388607.0));
				formatData.AddField("UncertaintySemi_majorAxis", ie.OptionaluncertaintyEllipse.UncertaintySemi_majorAxis);
				formatData.AddField("UncertaintySemi_minorAxis", ie.OptionaluncertaintyEllipse.UncertaintySemi_minorAxis);
				formatData.AddField("AngleOfMajorAxis", ie.OptionaluncertaintyEllipse.AngleOfMajorAxis);
				formatData.AddField("Confidence", ie.OptionaluncertaintyEllipse.Confidence);
			}
			if (ie.OptionalaltitudeAndUncertaintyEllipsoid != null)
			{
				formatData.AddField("Degrees Of Longitude/Latitude", string.Format("{0:f6} / {1:f6}", 180.0 * ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLongitude / 8388607.0, 90.0 * ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLatitude / 8388607.0));
				formatData.AddField("HTTP Link", string.Format(System.Globalization.CultureInfo.InvariantCulture, "http://maps.google.com/maps?f=q&hl=sv&geocode=&q={0:f6},{1:f6}&ie=UTF8&z=15&iwloc=addr", 90.0 * ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLatitude / 8388607.0, 180.0 * ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLongitude / 8388607.0));
				formatData.AddField("Altitude", ie.OptionalaltitudeAndUncertaintyEllipsoid.Altitude);
				formatData.AddField("UncertaintySemi_majorAxis", ie.OptionalaltitudeAndUncertaintyEllipsoid.UncertaintySemi_majorAxis);
				formatData.AddField("UncertaintySemi_minorAxis", ie.OptionalaltitudeAndUncertaintyEllipsoid.UncertaintySemi_minorAxis);
				formatData.AddField("AngleOfMajorAxis", ie.OptionalaltitudeAndUncertaintyEllipsoid.AngleOfMajorAxis);
				formatData.AddField("UncertaintyAltitude", ie.OptionalaltitudeAndUncertaintyEllipsoid.UncertaintyAltitude);
				formatData.AddField("Confidence", ie.OptionalaltitudeAndUncertaintyEllipsoid.Confidence);
			}
			if (ie.OptionalEllipsoidArc != null)
			{
				formatData.AddField("Degrees Of Longitude/Latitude", string.Format("{0:f6} / {1:f6}", 180.0 * ie.OptionalEllipsoidArc.DegreesOfLongitude / 8388607.0, 90.0 * ie.OptionalEllipsoidArc.DegreesOfLatitude / 8388607.0));
				formatData.AddField("HTTP Link", string.Format(System.Globalization.CultureInfo.InvariantCulture, "http://maps.google.com/maps?f=q&hl=sv&geocode=&q={0:f6},{1:f6}&ie=UTF8&z=15&iwloc=addr", 90.0 * ie.OptionalEllipsoidArc.DegreesOfLatitude / 8388607.0, 180.0 * ie.OptionalEllipsoidArc.DegreesOfLongitude / 8388607.0));
				formatData.AddField("InnerRadius", ie.OptionalEllipsoidArc.InnerRadius);
				formatData.AddField("UncertaintyRadius", ie.OptionalEllipsoidArc.UncertaintyRadius);
				formatData.AddField("OffsetAngle", ie.OptionalEllipsoidArc.OffsetAngle);
				formatData.AddField("IncludedAngle", ie.OptionalEllipsoidArc.IncludedAngle);
				formatData.AddField("Confidence", ie.OptionalEllipsoidArc.Confidence);
			}
			if(ie.Optionaladdress != null)
			{
				formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.Optionaladdress), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.Optionaladdress));
				NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.Optionaladdress,formatData,context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeExt_GeographicalInformation ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeExt_GeographicalInformation ie)
		{
			return "Ext_GeographicalInformation";
		}
	}
}
