namespace NORRIRA.Decoder.Text.L3
{
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSS_Ext_GeographicalInformation
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSS_Ext_GeographicalInformation ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Type of Shape", string.Format("({0}) {1}", ie.typeOfShape, Tables.typeOfShapeTypeTable.Lookup(ie.typeOfShape)));
			formatData.AddField("spare", ie.spare);
			if (ie.OptionalEllipsoidPoint != null)
			{
				string buffer0 = string.Empty;
				if ((ie.OptionalEllipsoidPoint.DegreesOfLongitude & 0x800000u) != 0 && (ie.OptionalEllipsoidPoint.DegreesOfLatitude & 0x800000u) != 0)
				{
					buffer0 = string.Format("{0:f6} / -{1:f6}", (180.0 * ((int)(ie.OptionalEllipsoidPoint.DegreesOfLongitude & 0x7FFFFF) - 8388608) / 8388607.0), 90.0 * (ie.OptionalEllipsoidPoint.DegreesOfLatitude & 0x7FFFFF) / 8388607.0);
				}
				else if ((ie.OptionalEllipsoidPoint.DegreesOfLongitude & 0x800000u) == 0 && (ie.OptionalEllipsoidPoint.DegreesOfLatitude & 0x800000u) != 0)
				{
					buffer0 = string.Format("{0:f6} / -{1:f6}", (180.0 * (ie.OptionalEllipsoidPoint.DegreesOfLongitude & 0x7FFFFF) / 8388607.0), 90.0 * (ie.OptionalEllipsoidPoint.DegreesOfLatitude & 0x7FFFFF) / 8388607.0);
				}
				else if ((ie.OptionalEllipsoidPoint.DegreesOfLongitude & 0x800000u) != 0 && (ie.OptionalEllipsoidPoint.DegreesOfLatitude & 0x800000u) == 0)
				{
					buffer0 = string.Format("{0:f6} / {1:f6}", (180.0 * ((int)(ie.OptionalEllipsoidPoint.DegreesOfLongitude & 0x7FFFFF) - 8388608) / 8388607.0), 90.0 * (ie.OptionalEllipsoidPoint.DegreesOfLatitude & 0x7FFFFF) / 8388607.0);
				}
				else
				{
					buffer0 = string.Format("{0:f6} / {1:f6}", (180.0 * (ie.OptionalEllipsoidPoint.DegreesOfLongitude & 0x7FFFFF) / 8388607.0), 90.0 * (ie.OptionalEllipsoidPoint.DegreesOfLatitude & 0x7FFFFF) / 8388607.0);
				}
				formatData.AddField("Degrees Of Longitude/Latitude", buffer0);
				string buffer1 = string.Empty;
				if ((ie.OptionalEllipsoidPoint.DegreesOfLongitude & 0x800000u) != 0 && (ie.OptionalEllipsoidPoint.DegreesOfLatitude & 0x800000u) != 0)
				{
					buffer1 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "http://maps.google.com/maps?f=q&hl=sv&geocode=&q=-{0:f6},{1:f6}&ie=UTF8&z=15&iwloc=addr", 90.0 * (ie.OptionalEllipsoidPoint.DegreesOfLatitude & 0x7FFFFF) / 8388607.0, 180.0 * ((int)(ie.OptionalEllipsoidPoint.DegreesOfLongitude & 0x7FFFFF) - 8388608) / 8388607.0);
				}
				else if ((ie.OptionalEllipsoidPoint.DegreesOfLongitude & 0x800000u) == 0 && (ie.OptionalEllipsoidPoint.DegreesOfLatitude & 0x800000u) != 0)
				{
					buffer1 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "http://maps.google.com/maps?f=q&hl=sv&geocode=&q=-{0:f6},{1:f6}&ie=UTF8&z=15&iwloc=addr", 90.0 * (ie.OptionalEllipsoidPoint.DegreesOfLatitude & 0x7FFFFF) / 8388607.0, 180.0 * (ie.OptionalEllipsoidPoint.DegreesOfLongitude & 0x7FFFFF) / 8388607.0);
				}
				else if ((ie.OptionalEllipsoidPoint.DegreesOfLongitude & 0x800000u) != 0 && (ie.OptionalEllipsoidPoint.DegreesOfLatitude & 0x800000u) == 0)
				{
					buffer1 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "http://maps.google.com/maps?f=q&hl=sv&geocode=&q={0:f6},{1:f6}&ie=UTF8&z=15&iwloc=addr", 90.0 * (ie.OptionalEllipsoidPoint.DegreesOfLatitude & 0x7FFFFF) / 8388607.0, 180.0 * ((int)(ie.OptionalEllipsoidPoint.DegreesOfLongitude & 0x7FFFFF) - 8388608) / 8388607.0);
				}
				else
				{
					buffer1 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "http://maps.google.com/maps?f=q&hl=sv&geocode=&q={0:f6},{1:f6}&ie=UTF8&z=15&iwloc=addr", 90.0 * (ie.OptionalEllipsoidPoint.DegreesOfLatitude & 0x7FFFFF) / 8388607.0, 180.0 * (ie.OptionalEllipsoidPoint.DegreesOfLongitude & 0x7FFFFF) / 8388607.0);
				}
				formatData.AddField("HTTP Link", buffer1);
			}
			if (ie.OptionaluncertaintyCircle != null)
			{
				string buffer2 = string.Empty;
				if ((ie.OptionaluncertaintyCircle.DegreesOfLongitude & 0x800000u) != 0 && (ie.OptionaluncertaintyCircle.DegreesOfLatitude & 0x800000u) != 0)
				{
					buffer2 = string.Format("{0:f6} / -{1:f6}", (180.0 * ((int)(ie.OptionaluncertaintyCircle.DegreesOfLongitude & 0x7FFFFF) - 8388608) / 8388607.0), 90.0 * (ie.OptionaluncertaintyCircle.DegreesOfLatitude & 0x7FFFFF) / 8388607.0);
				}
				else if ((ie.OptionaluncertaintyCircle.DegreesOfLongitude & 0x800000u) == 0 && (ie.OptionaluncertaintyCircle.DegreesOfLatitude & 0x800000u) != 0)
				{
					buffer2 = string.Format("{0:f6} / -{1:f6}", (180.0 * (ie.OptionaluncertaintyCircle.DegreesOfLongitude & 0x7FFFFF) / 8388607.0), 90.0 * (ie.OptionaluncertaintyCircle.DegreesOfLatitude & 0x7FFFFF) / 8388607.0);
				}
				else if ((ie.OptionaluncertaintyCircle.DegreesOfLongitude & 0x800000u) != 0 && (ie.OptionaluncertaintyCircle.DegreesOfLatitude & 0x800000u) == 0)
				{
					buffer2 = string.Format("{0:f6} / {1:f6}", (180.0 * ((int)(ie.OptionaluncertaintyCircle.DegreesOfLongitude & 0x7FFFFF) - 8388608) / 8388607.0), 90.0 * (ie.OptionaluncertaintyCircle.DegreesOfLatitude & 0x7FFFFF) / 8388607.0);
				}
				else
				{
					buffer2 = string.Format("{0:f6} / {1:f6}", (180.0 * (ie.OptionaluncertaintyCircle.DegreesOfLongitude & 0x7FFFFF) / 8388607.0), 90.0 * (ie.OptionaluncertaintyCircle.DegreesOfLatitude & 0x7FFFFF) / 8388607.0);
				}
				formatData.AddField("Degrees Of Longitude/Latitude", buffer2);
				string buffer3 = string.Empty;
				if ((ie.OptionaluncertaintyCircle.DegreesOfLongitude & 0x800000u) != 0 && (ie.OptionaluncertaintyCircle.DegreesOfLatitude & 0x800000u) != 0)
				{
					buffer3 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "http://maps.google.com/maps?f=q&hl=sv&geocode=&q=-{0:f6},{1:f6}&ie=UTF8&z=15&iwloc=addr", 90.0 * (ie.OptionaluncertaintyCircle.DegreesOfLatitude & 0x7FFFFF) / 8388607.0, 180.0 * ((int)(ie.OptionaluncertaintyCircle.DegreesOfLongitude & 0x7FFFFF) - 8388608) / 8388607.0);
				}
				else if ((ie.OptionaluncertaintyCircle.DegreesOfLongitude & 0x800000u) == 0 && (ie.OptionaluncertaintyCircle.DegreesOfLatitude & 0x800000u) != 0)
				{
					buffer3 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "http://maps.google.com/maps?f=q&hl=sv&geocode=&q=-{0:f6},{1:f6}&ie=UTF8&z=15&iwloc=addr", 90.0 * (ie.OptionaluncertaintyCircle.DegreesOfLatitude & 0x7FFFFF) / 8388607.0, 180.0 * (ie.OptionaluncertaintyCircle.DegreesOfLongitude & 0x7FFFFF) / 8388607.0);
				}
				else if ((ie.OptionaluncertaintyCircle.DegreesOfLongitude & 0x800000u) != 0 && (ie.OptionaluncertaintyCircle.DegreesOfLatitude & 0x800000u) == 0)
				{
					buffer3 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "http://maps.google.com/maps?f=q&hl=sv&geocode=&q={0:f6},{1:f6}&ie=UTF8&z=15&iwloc=addr", 90.0 * (ie.OptionaluncertaintyCircle.DegreesOfLatitude & 0x7FFFFF) / 8388607.0, 180.0 * ((int)(ie.OptionaluncertaintyCircle.DegreesOfLongitude & 0x7FFFFF) - 8388608) / 8388607.0);
				}
				else
				{
					buffer3 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "http://maps.google.com/maps?f=q&hl=sv&geocode=&q={0:f6},{1:f6}&ie=UTF8&z=15&iwloc=addr", 90.0 * (ie.OptionaluncertaintyCircle.DegreesOfLatitude & 0x7FFFFF) / 8388607.0, 180.0 * (ie.OptionaluncertaintyCircle.DegreesOfLongitude & 0x7FFFFF) / 8388607.0);
				}
				formatData.AddField("HTTP Link", buffer3);
				formatData.AddField("UncertaintyCode", ie.OptionaluncertaintyCircle.UncertaintyCode);
			}
			if (ie.OptionaluncertaintyEllipse != null)
			{
				string buffer4 = string.Empty;
				if ((ie.OptionaluncertaintyEllipse.DegreesOfLongitude & 0x800000u) != 0 && (ie.OptionaluncertaintyEllipse.DegreesOfLatitude & 0x800000u) != 0)
				{
					buffer4 = string.Format("{0:f6} / -{1:f6}", (180.0 * ((int)(ie.OptionaluncertaintyEllipse.DegreesOfLongitude & 0x7FFFFF) - 8388608) / 8388607.0), 90.0 * (ie.OptionaluncertaintyEllipse.DegreesOfLatitude & 0x7FFFFF) / 8388607.0);
				}
				else if ((ie.OptionaluncertaintyEllipse.DegreesOfLongitude & 0x800000u) == 0 && (ie.OptionaluncertaintyEllipse.DegreesOfLatitude & 0x800000u) != 0)
				{
					buffer4 = string.Format("{0:f6} / -{1:f6}", (180.0 * (ie.OptionaluncertaintyEllipse.DegreesOfLongitude & 0x7FFFFF) / 8388607.0), 90.0 * (ie.OptionaluncertaintyEllipse.DegreesOfLatitude & 0x7FFFFF) / 8388607.0);
				}
				else if ((ie.OptionaluncertaintyEllipse.DegreesOfLongitude & 0x800000u) != 0 && (ie.OptionaluncertaintyEllipse.DegreesOfLatitude & 0x800000u) == 0)
				{
					buffer4 = string.Format("{0:f6} / {1:f6}", (180.0 * ((int)(ie.OptionaluncertaintyEllipse.DegreesOfLongitude & 0x7FFFFF) - 8388608) / 8388607.0), 90.0 * (ie.OptionaluncertaintyEllipse.DegreesOfLatitude & 0x7FFFFF) / 8388607.0);
				}
				else
				{
					buffer4 = string.Format("{0:f6} / {1:f6}", (180.0 * (ie.OptionaluncertaintyEllipse.DegreesOfLongitude & 0x7FFFFF) / 8388607.0), 90.0 * (ie.OptionaluncertaintyEllipse.DegreesOfLatitude & 0x7FFFFF) / 8388607.0);
				}
				formatData.AddField("Degrees Of Longitude/Latitude", buffer4);
				string buffer5 = string.Empty;
				if ((ie.OptionaluncertaintyEllipse.DegreesOfLongitude & 0x800000u) != 0 && (ie.OptionaluncertaintyEllipse.DegreesOfLatitude & 0x800000u) != 0)
				{
					buffer5 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "http://maps.google.com/maps?f=q&hl=sv&geocode=&q=-{0:f6},{1:f6}&ie=UTF8&z=15&iwloc=addr", 90.0 * (ie.OptionaluncertaintyEllipse.DegreesOfLatitude & 0x7FFFFF) / 8388607.0, 180.0 * ((int)(ie.OptionaluncertaintyEllipse.DegreesOfLongitude & 0x7FFFFF) - 8388608) / 8388607.0);
				}
				else if ((ie.OptionaluncertaintyEllipse.DegreesOfLongitude & 0x800000u) == 0 && (ie.OptionaluncertaintyEllipse.DegreesOfLatitude & 0x800000u) != 0)
				{
					buffer5 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "http://maps.google.com/maps?f=q&hl=sv&geocode=&q=-{0:f6},{1:f6}&ie=UTF8&z=15&iwloc=addr", 90.0 * (ie.OptionaluncertaintyEllipse.DegreesOfLatitude & 0x7FFFFF) / 8388607.0, 180.0 * (ie.OptionaluncertaintyEllipse.DegreesOfLongitude & 0x7FFFFF) / 8388607.0);
				}
				else if ((ie.OptionaluncertaintyEllipse.DegreesOfLongitude & 0x800000u) != 0 && (ie.OptionaluncertaintyEllipse.DegreesOfLatitude & 0x800000u) == 0)
				{
					buffer5 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "http://maps.google.com/maps?f=q&hl=sv&geocode=&q={0:f6},{1:f6}&ie=UTF8&z=15&iwloc=addr", 90.0 * (ie.OptionaluncertaintyEllipse.DegreesOfLatitude & 0x7FFFFF) / 8388607.0, 180.0 * ((int)(ie.OptionaluncertaintyEllipse.DegreesOfLongitude & 0x7FFFFF) - 8388608) / 8388607.0);
				}
				else
				{
					buffer5 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "http://maps.google.com/maps?f=q&hl=sv&geocode=&q={0:f6},{1:f6}&ie=UTF8&z=15&iwloc=addr", 90.0 * (ie.OptionaluncertaintyEllipse.DegreesOfLatitude & 0x7FFFFF) / 8388607.0, 180.0 * (ie.OptionaluncertaintyEllipse.DegreesOfLongitude & 0x7FFFFF) / 8388607.0);
				}
				formatData.AddField("HTTP Link", buffer5);
				formatData.AddField("UncertaintySemi_majorAxis", ie.OptionaluncertaintyEllipse.UncertaintySemi_majorAxis);
				formatData.AddField("UncertaintySemi_minorAxis", ie.OptionaluncertaintyEllipse.UncertaintySemi_minorAxis);
				formatData.AddField("AngleOfMajorAxis", ie.OptionaluncertaintyEllipse.AngleOfMajorAxis);
				formatData.AddField("Confidence", ie.OptionaluncertaintyEllipse.Confidence);
			}
			if (ie.OptionalaltitudeAndUncertaintyEllipsoid != null)
			{
				string buffer6 = string.Empty;
				if ((ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLongitude & 0x800000u) != 0 && (ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLatitude & 0x800000u) != 0)
				{
					buffer6 = string.Format("{0:f6} / -{1:f6}", (180.0 * ((int)(ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLongitude & 0x7FFFFF) - 8388608) / 8388607.0), 90.0 * (ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLatitude & 0x7FFFFF) / 8388607.0);
				}
				else if ((ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLongitude & 0x800000u) == 0 && (ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLatitude & 0x800000u) != 0)
				{
					buffer6 = string.Format("{0:f6} / -{1:f6}", (180.0 * (ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLongitude & 0x7FFFFF) / 8388607.0), 90.0 * (ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLatitude & 0x7FFFFF) / 8388607.0);
				}
				else if ((ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLongitude & 0x800000u) != 0 && (ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLatitude & 0x800000u) == 0)
				{
					buffer6 = string.Format("{0:f6} / {1:f6}", (180.0 * ((int)(ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLongitude & 0x7FFFFF) - 8388608) / 8388607.0), 90.0 * (ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLatitude & 0x7FFFFF) / 8388607.0);
				}
				else
				{
					buffer6 = string.Format("{0:f6} / {1:f6}", (180.0 * (ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLongitude & 0x7FFFFF) / 8388607.0), 90.0 * (ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLatitude & 0x7FFFFF) / 8388607.0);
				}
				formatData.AddField("Degrees Of Longitude/Latitude", buffer6);
				string buffer7 = string.Empty;
				if ((ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLongitude & 0x800000u) != 0 && (ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLatitude & 0x800000u) != 0)
				{
					buffer7 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "http://maps.google.com/maps?f=q&hl=sv&geocode=&q=-{0:f6},{1:f6}&ie=UTF8&z=15&iwloc=addr", 90.0 * (ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLatitude & 0x7FFFFF) / 8388607.0, 180.0 * ((int)(ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLongitude & 0x7FFFFF) - 8388608) / 8388607.0);
				}
				else if ((ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLongitude & 0x800000u) == 0 && (ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLatitude & 0x800000u) != 0)
				{
					buffer7 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "http://maps.google.com/maps?f=q&hl=sv&geocode=&q=-{0:f6},{1:f6}&ie=UTF8&z=15&iwloc=addr", 90.0 * (ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLatitude & 0x7FFFFF) / 8388607.0, 180.0 * (ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLongitude & 0x7FFFFF) / 8388607.0);
				}
				else if ((ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLongitude & 0x800000u) != 0 && (ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLatitude & 0x800000u) == 0)
				{
					buffer7 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "http://maps.google.com/maps?f=q&hl=sv&geocode=&q={0:f6},{1:f6}&ie=UTF8&z=15&iwloc=addr", 90.0 * (ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLatitude & 0x7FFFFF) / 8388607.0, 180.0 * ((int)(ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLongitude & 0x7FFFFF) - 8388608) / 8388607.0);
				}
				else
				{
					buffer7 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "http://maps.google.com/maps?f=q&hl=sv&geocode=&q={0:f6},{1:f6}&ie=UTF8&z=15&iwloc=addr", 90.0 * (ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLatitude & 0x7FFFFF) / 8388607.0, 180.0 * (ie.OptionalaltitudeAndUncertaintyEllipsoid.DegreesOfLongitude & 0x7FFFFF) / 8388607.0);
				}
				formatData.AddField("HTTP Link", buffer7);
				formatData.AddField("Altitude", ie.OptionalaltitudeAndUncertaintyEllipsoid.Altitude);
				formatData.AddField("UncertaintySemi_majorAxis", ie.OptionalaltitudeAndUncertaintyEllipsoid.UncertaintySemi_majorAxis);
				formatData.AddField("UncertaintySemi_minorAxis", ie.OptionalaltitudeAndUncertaintyEllipsoid.UncertaintySemi_minorAxis);
				formatData.AddField("AngleOfMajorAxis", ie.OptionalaltitudeAndUncertaintyEllipsoid.AngleOfMajorAxis);
				formatData.AddField("UncertaintyAltitude", ie.OptionalaltitudeAndUncertaintyEllipsoid.UncertaintyAltitude);
				formatData.AddField("Confidence", ie.OptionalaltitudeAndUncertaintyEllipsoid.Confidence);
			}
			if (ie.OptionalEllipsoidArc != null)
			{
				string buffer8 = string.Empty;
				if ((ie.OptionalEllipsoidArc.DegreesOfLongitude & 0x800000u) != 0 && (ie.OptionalEllipsoidArc.DegreesOfLatitude & 0x800000u) != 0)
				{
					buffer8 = string.Format("{0:f6} / -{1:f6}", (180.0 * ((int)(ie.OptionalEllipsoidArc.DegreesOfLongitude & 0x7FFFFF) - 8388608) / 8388607.0), 90.0 * (ie.OptionalEllipsoidArc.DegreesOfLatitude & 0x7FFFFF) / 8388607.0);
				}
				else if ((ie.OptionalEllipsoidArc.DegreesOfLongitude & 0x800000u) == 0 && (ie.OptionalEllipsoidArc.DegreesOfLatitude & 0x800000u) != 0)
				{
					buffer8 = string.Format("{0:f6} / -{1:f6}", (180.0 * (ie.OptionalEllipsoidArc.DegreesOfLongitude & 0x7FFFFF) / 8388607.0), 90.0 * (ie.OptionalEllipsoidArc.DegreesOfLatitude & 0x7FFFFF) / 8388607.0);
				}
				else if ((ie.OptionalEllipsoidArc.DegreesOfLongitude & 0x800000u) != 0 && (ie.OptionalEllipsoidArc.DegreesOfLatitude & 0x800000u) == 0)
				{
					buffer8 = string.Format("{0:f6} / {1:f6}", (180.0 * ((int)(ie.OptionalEllipsoidArc.DegreesOfLongitude & 0x7FFFFF) - 8388608) / 8388607.0), 90.0 * (ie.OptionalEllipsoidArc.DegreesOfLatitude & 0x7FFFFF) / 8388607.0);
				}
				else
				{
					buffer8 = string.Format("{0:f6} / {1:f6}", (180.0 * (ie.OptionalEllipsoidArc.DegreesOfLongitude & 0x7FFFFF) / 8388607.0), 90.0 * (ie.OptionalEllipsoidArc.DegreesOfLatitude & 0x7FFFFF) / 8388607.0);
				}
				formatData.AddField("Degrees Of Longitude/Latitude", buffer8);
				string buffer9 = string.Empty;
				if ((ie.OptionalEllipsoidArc.DegreesOfLongitude & 0x800000u) != 0 && (ie.OptionalEllipsoidArc.DegreesOfLatitude & 0x800000u) != 0)
				{
					buffer9 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "http://maps.google.com/maps?f=q&hl=sv&geocode=&q=-{0:f6},{1:f6}&ie=UTF8&z=15&iwloc=addr", 90.0 * (ie.OptionalEllipsoidArc.DegreesOfLatitude & 0x7FFFFF) / 8388607.0, 180.0 * ((int)(ie.OptionalEllipsoidArc.DegreesOfLongitude & 0x7FFFFF) - 8388608) / 8388607.0);
				}
				else if ((ie.OptionalEllipsoidArc.DegreesOfLongitude & 0x800000u) == 0 && (ie.OptionalEllipsoidArc.DegreesOfLatitude & 0x800000u) != 0)
				{
					buffer9 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "http://maps.google.com/maps?f=q&hl=sv&geocode=&q=-{0:f6},{1:f6}&ie=UTF8&z=15&iwloc=addr", 90.0 * (ie.OptionalEllipsoidArc.DegreesOfLatitude & 0x7FFFFF) / 8388607.0, 180.0 * (ie.OptionalEllipsoidArc.DegreesOfLongitude & 0x7FFFFF) / 8388607.0);
				}
				else if ((ie.OptionalEllipsoidArc.DegreesOfLongitude & 0x800000u) != 0 && (ie.OptionalEllipsoidArc.DegreesOfLatitude & 0x800000u) == 0)
				{
					buffer9 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "http://maps.google.com/maps?f=q&hl=sv&geocode=&q={0:f6},{1:f6}&ie=UTF8&z=15&iwloc=addr", 90.0 * (ie.OptionalEllipsoidArc.DegreesOfLatitude & 0x7FFFFF) / 8388607.0, 180.0 * ((int)(ie.OptionalEllipsoidArc.DegreesOfLongitude & 0x7FFFFF) - 8388608) / 8388607.0);
				}
				else
				{
					buffer9 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "http://maps.google.com/maps?f=q&hl=sv&geocode=&q={0:f6},{1:f6}&ie=UTF8&z=15&iwloc=addr", 90.0 * (ie.OptionalEllipsoidArc.DegreesOfLatitude & 0x7FFFFF) / 8388607.0, 180.0 * (ie.OptionalEllipsoidArc.DegreesOfLongitude & 0x7FFFFF) / 8388607.0);
				}
				formatData.AddField("HTTP Link", buffer9);
				formatData.AddField("InnerRadius", ie.OptionalEllipsoidArc.InnerRadius);
				formatData.AddField("UncertaintyRadius", ie.OptionalEllipsoidArc.UncertaintyRadius);
				formatData.AddField("OffsetAngle", ie.OptionalEllipsoidArc.OffsetAngle);
				formatData.AddField("IncludedAngle", ie.OptionalEllipsoidArc.IncludedAngle);
				formatData.AddField("Confidence", ie.OptionalEllipsoidArc.Confidence);
			}
			if (ie.Optionaladdress != null)
			{
				formatData.BeginIE(SharedUtility.IeHexString_8bit.GetName(ie.Optionaladdress), SharedUtility.IeHexString_8bit.GetValueText(ie.Optionaladdress));
				SharedUtility.IeHexString_8bit.FormatIE(ie.Optionaladdress, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSS_Ext_GeographicalInformation ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSS_Ext_GeographicalInformation ie)
		{
			return "Ext Geographical Information";
		}
	}
}
