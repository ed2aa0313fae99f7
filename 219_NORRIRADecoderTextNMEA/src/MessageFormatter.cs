/*
 * Turns decoded NMEA message objects into labeled text fields for a text decoder. Each attributed
 * static class pairs a typed FormatMessage extension with an untyped overload. The untyped
 * overload casts a DataModel.Message, reports through its bool whether the cast matched, and is
 * wrapped by CreateFormatMessageHandler in a FormatMessageHandler delegate. The typed formatters
 * first look up the Sentence formatter by type name through TextUtility and invoke it by
 * reflection, so any error field comes before the message fields; they then add one field per
 * value that is present. IeSatelliteInfo supplies the name, value text and fields for nested
 * satellite entries, and NMEATextDecoder names Sentence as its start type and registers the NMEA
 * producer.
 */
#define CODE_ANALYSIS

namespace NORRIRA.Decoder.Text.NMEA
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;

    using NmeaMessages = NORRIRA.Decoder.Messages.NMEA;


    /// <summary>
    /// The Message attribute ties this formatter to MessageIdentity.NmeaBearingOriginToDestination
    /// and DisplayName gives its readable title; the other formatter classes below follow the same
    /// pattern with their own identities.
    /// </summary>
    [Message(MessageIdentity.NmeaBearingOriginToDestination)]
    [DisplayName("Bearing origin to destination")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public static class BearingOriginToDestination
    {
        /// <summary>
        /// Adds the shared Sentence fields, then up to four fields in this order: true bearing,
        /// magnetic bearing, destination waypoint identifier and origin waypoint identifier. Each
        /// value is written only when present, so a message with every value missing yields only
        /// what the Sentence formatter adds, which may be nothing.
        /// </summary>
        public static void FormatMessage(
            this NmeaMessages.BearingOriginToDestination message,
            FormatData formatter,
            TextDecoderContext context)
        {
            // call base class?
            MethodInfo formatBase = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.NMEA.Sentence", Assembly.GetExecutingAssembly());
            // The lookup goes by the type name string within the executing assembly; when it finds
            // nothing this step is skipped silently and only this class's own fields are written.
            if (formatBase != null)
            {
                // Invoked with a null target, so the found method must be static, and the argument
                // array must match its three parameters in order (message, formatter, context) or
                // Invoke throws. Running it first puts any error field ahead of the message's own
                // fields.
                formatBase.Invoke(null, new object[] { message, formatter, context });
            }

            //// format bearing true             
            if (message.BearingDegreesTrue.HasValue)
            {
                formatter.AddField("Bearing true (degrees)", message.BearingDegreesTrue);
            }

            //// format bearing magnetic
            if (message.BearingDegreesMagnetic.HasValue)
            {
                formatter.AddField("Bearing magnetic (degrees)", message.BearingDegreesMagnetic.Value);
            }

            //// format waypoint id to
            if (message.ToWaypoint.HasValue)
            {
                formatter.AddField("Destination waypoint identifier", message.ToWaypoint.Value);
            }

            //// format waypoint id from
            if (message.FromWaypoint.HasValue)
            {
                formatter.AddField("Origination waypoint identifier", message.FromWaypoint.Value);
            }
        }

        /// <summary>
        /// Untyped entry point matching the FormatMessageHandler signature. The as-cast yields null
        /// for a null message or one of another type, so nothing is written and false is returned;
        /// a BearingOriginToDestination, or any type derived from it, is formatted and true is
        /// returned.
        /// </summary>
        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool handled = false;
            NmeaMessages.BearingOriginToDestination decoded = message as NmeaMessages.BearingOriginToDestination;
            if (decoded != null)
            {
                FormatMessage(decoded, formatter, context);
                handled = true;
            }

            return handled;
        }

        /// <summary>
        /// The delegate binds to the overload taking NORRIRA.DataModel.Message, because that is the
        /// one matching the delegate's signature. The typed extension overload has a different
        /// first parameter type.
        /// </summary>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }



    [Message(MessageIdentity.GeographicPositionLatitudeLongitude)]
    [DisplayName("Geographic position latitude longitude")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public static class GeographicPositionLatitudeLongitude
    {
        /// <summary>
        /// Formats a position report: shared Sentence fields, then latitude, longitude, UTC time,
        /// the active flag and the mode indicator, each only when present. Latitude and longitude
        /// are reference values checked against null and passed as objects, while the rest are
        /// nullable values unwrapped first.
        /// </summary>
        public static void FormatMessage(
           this NmeaMessages.GeographicPositionLatitudeLongitude message, 
           FormatData formatter, 
           TextDecoderContext context)
        {
            // call base class?
            MethodInfo formatBase = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.NMEA.Sentence", Assembly.GetExecutingAssembly());
            if (formatBase != null)
            {
                formatBase.Invoke(null, new object[] { message, formatter, context });
            }

            if (message.Latitude != null)
            {
                formatter.AddField("Latitude", message.Latitude);
            }

            if (message.Longitude != null)
            {
                formatter.AddField("Longitude", message.Longitude);
            }

            if (message.Time.HasValue)
            {
                // Adding the time-of-day span to the default DateTime, midnight of
                // DateTime.MinValue, lets the custom format below apply; a span of 12:35:19.5
                // gives "123519.50". A span of a day or more rolls into the date part so only its
                // hour of day shows, and a negative span would fall before DateTime.MinValue and
                // throw.
                DateTime value = new DateTime() + message.Time.Value;
                formatter.AddField("Utc time", value.ToString("HHmmss.ff", CultureInfo.InvariantCulture));
            }

            if (message.Active.HasValue)
            {
                formatter.AddField("Active", message.Active.Value);
            }


            //// format mode indicator
            if (message.ModeIndicator.HasValue)
            {
                // The mode indicator is written as its ToString text rather than as the raw value.
                formatter.AddField("ModeIndicator", message.ModeIndicator.Value.ToString());
            }
        }

        /// <summary>
        /// Same cast-and-report contract as the other untyped overloads, here for
        /// GeographicPositionLatitudeLongitude.
        /// </summary>
        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool handled = false;
            NmeaMessages.GeographicPositionLatitudeLongitude decoded = message as NmeaMessages.GeographicPositionLatitudeLongitude;
            if (decoded != null)
            {
                FormatMessage(decoded, formatter, context);
                handled = true;
            }

            return handled;
        }

        /// <summary>
        /// Wraps the untyped overload, the only one whose parameter list matches the delegate.
        /// </summary>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }


    [Message(MessageIdentity.NMEA_GGA)]
    [DisplayName("Global positioning fix data")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public static class GlobalPositioningSystemFixData
    {
        /// <summary>
        /// Formats a fix report after the shared Sentence fields, in a fixed order: UTC time,
        /// latitude, longitude, quality indicator, satellite count, horizontal dilution, antenna
        /// height, geoidal separation, differential data age and reference station id, each only
        /// when present.
        /// </summary>
        public static void FormatMessage(
           this NmeaMessages.GlobalPositioningSystemFixData message,
           FormatData formatter,
           TextDecoderContext context)
        {
            // call base class?
            MethodInfo formatBase = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.NMEA.Sentence", Assembly.GetExecutingAssembly());
            if (formatBase != null)
            {
                formatBase.Invoke(null, new object[] { message, formatter, context });
            }

            //// format time
            if (message.Time.HasValue)
            {
                DateTime value = new DateTime() + message.Time.Value;
                formatter.AddField("Utc time", value.ToString("HHmmss.ff", CultureInfo.InvariantCulture));
            }

            //// format latitude
            if (message.Latitude != null)
            {
                formatter.AddField("Latitude", message.Latitude);
            }

            //// format longitude
            if (message.Longitude != null)
            {
                formatter.AddField("Longitude", message.Longitude);
            }

            //// format gps quality indicator
            if (message.GpsQualityIndicator.HasValue)
            {
                formatter.AddField("Gps quality indicator", message.GpsQualityIndicator.Value);
            }

            //// format number of satellites in view
            if (message.NumberOfSatellitesInView.HasValue)
            {
                formatter.AddField("Number of satellites in view", message.NumberOfSatellitesInView.Value);
            }

            //// format horizontal dilution of precision
            if (message.HorizontalDilutionOfPrecision.HasValue)
            {
                formatter.AddField("Horizontal ditution of precision", message.HorizontalDilutionOfPrecision.Value);
            }

            //// format antenna height
            if (message.AntennaHeight != null)
            {
                // Only the Meters reading of the height object is written, so the field holds a
                // plain number in meters with no unit text; the geoidal height below is handled
                // the same way.
                formatter.AddField("Antenna altitude", message.AntennaHeight.Meters);
            }

            //// format geodial separation
            if (message.GeoidalHeight != null)
            {
                formatter.AddField("Geodial separation", message.GeoidalHeight.Meters);
            }


            //// format age of differential gps data
            if (message.AgeOfDifferentialGpsData.HasValue)
            {
                formatter.AddField(
                    "Age of differential gps data", message.AgeOfDifferentialGpsData.Value);
            }


            //// format differential reference station id
            if (message.DifferentialReferenceStationId.HasValue)
            {
                formatter.AddField(
                    "Differential reference station Id", message.DifferentialReferenceStationId.Value);
            }
        }

        /// <summary>
        /// Untyped overload for the fix report; returns false without writing anything when the
        /// message is not a GlobalPositioningSystemFixData.
        /// </summary>
        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool handled = false;
            NmeaMessages.GlobalPositioningSystemFixData decoded = message as NmeaMessages.GlobalPositioningSystemFixData;
            if (decoded != null)
            {
                FormatMessage(decoded, formatter, context);
                handled = true;
            }

            return handled;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }


    [Message(MessageIdentity.NMEA_GSA)]
    [DisplayName("Gps dop active satellites")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public static class GpsDopActiveSatellites
    {
        /// <summary>
        /// Writes only the shared Sentence fields. The selection mode, fix mode, satellite list and
        /// dilution values are added by the untyped overload below after it calls this method, so
        /// calling this extension directly produces only the Sentence part.
        /// </summary>
        public static void FormatMessage(
           this NmeaMessages.GpsDopActiveSatellites message,
           FormatData formatter,
           TextDecoderContext context)
        {
            // call base class?
            MethodInfo formatBase = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.NMEA.Sentence", Assembly.GetExecutingAssembly());
            if (formatBase != null)
            {
                formatBase.Invoke(null, new object[] { message, formatter, context });
            }
        }

        /// <summary>
        /// This untyped overload also writes the message's own fields, which the others leave to
        /// the typed method. The typed call runs first so the Sentence fields lead, and a failed
        /// cast returns false before any field is touched.
        /// </summary>
        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool handled = false;
            NmeaMessages.GpsDopActiveSatellites decoded = message as NmeaMessages.GpsDopActiveSatellites;
            if (decoded != null)
            {
                FormatMessage(decoded, formatter, context);
                handled = true;
            }

            // Guards the field code below, which dereferences decoded; null here means the message
            // was not of this type.
            if (decoded == null)
            {
                return handled;
            }


            //// format selection mode
            if (decoded.SelectionMode.HasValue)
            {
                formatter.AddField("Selection mode", decoded.SelectionMode.Value);
            }


            //// format fix mode
            if (decoded.FixMode.HasValue)
            {
                formatter.AddField("Fix mode", decoded.FixMode.Value);
            }


            //// format satellite ids
            if (decoded.SatelliteIds != null)
            {
                // Every array item gets the same empty indent string.
                string indent = string.Empty;
                // BeginArray, each BeginArrayItem/EndArrayItem pair and EndArray must stay
                // balanced and in this order. An empty list still writes the array opening and
                // closing with no items, while a null list skips the block entirely.
                formatter.BeginArray("Satellite Ids", string.Empty);
                // Each id becomes its own item holding one "Satellite" field; duplicate ids are
                // written as many times as they appear.
                foreach (byte satelliteId in decoded.SatelliteIds)
                {
                    formatter.BeginArrayItem(indent);
                    formatter.AddField("Satellite", satelliteId);
                    formatter.EndArrayItem();
                }
                formatter.EndArray();
            }


            //// format pdop
            if (decoded.Pdop.HasValue)
            {
                // The three dilution values follow the satellite list in the order position,
                // horizontal, vertical, each only when present.
                formatter.AddField("Pdop", decoded.Pdop.Value);
            }

            //// format hdop
            if (decoded.Hdop.HasValue)
            {
                formatter.AddField("Hdop", decoded.Hdop.Value);
            }

            //// format vdop
            if (decoded.Vdop.HasValue)
            {
                formatter.AddField("Vdop", decoded.Vdop.Value);
            }

            // Reached only after a successful cast, so this always returns true.
            return handled;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }



    [Message(MessageIdentity.GpsSatellitesInView)]
    [DisplayName("Gps satellites in view")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public static class GpsSatellitesInView
    {
        /// <summary>
        /// Formats one satellites-in-view sentence. After the Sentence fields come the message
        /// count, this message's number and the satellite total, then a nested list with one entry
        /// per satellite.
        /// </summary>
        public static void FormatMessage(
           this NmeaMessages.GpsSatellitesInView message,
           FormatData formatter,
           TextDecoderContext context)
        {
            // call base class?
            MethodInfo formatBase = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.NMEA.Sentence", Assembly.GetExecutingAssembly());
            if (formatBase != null)
            {
                formatBase.Invoke(null, new object[] { message, formatter, context });
            }

            //// format total number of messages                     
            if (message.TotalNumberOfMessages.HasValue)
            {
                formatter.AddField("Number of messages", message.TotalNumberOfMessages.Value);
            }

            //// format message number                     
            if (message.MessageNumber.HasValue)
            {
                formatter.AddField("Message number", message.MessageNumber.Value);
            }

            //// format satellites in view
            if (message.SatellitesInView.HasValue)
            {
                formatter.AddField("Satellites in view", message.SatellitesInView.Value);
            }


            // A null list writes no array at all; an empty list writes an array with no entries.
            if (message.SatelliteInformation != null)
            {
                string indent = string.Empty;
                formatter.BeginArray("Satellite info list", string.Empty);
                foreach (NmeaMessages.IeSatelliteInfo ieSatelliteInfo in message.SatelliteInformation)
                {
                    // Nesting is array item first, then information element, and they close in the
                    // reverse order below.
                    formatter.BeginArrayItem(indent);
                    // The element heading is the constant name from GetName, and its value is the
                    // satellite number, or "?" when it is missing. The element's own fields go
                    // between BeginIE and EndIE, which must stay paired inside the array item.
                    formatter.BeginIE(IeSatelliteInfo.GetName(ieSatelliteInfo), IeSatelliteInfo.GetValueText(ieSatelliteInfo));
                    // Called in static form; the same method also works as an extension on the
                    // element.
                    IeSatelliteInfo.FormatIE(ieSatelliteInfo, formatter);
                    formatter.EndIE();
                    formatter.EndArrayItem();
                }
                formatter.EndArray();
            }
        }

        /// <summary>
        /// Returns true only for a GpsSatellitesInView or a type derived from it.
        /// </summary>
        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool handled = false;
            NmeaMessages.GpsSatellitesInView decoded = message as NmeaMessages.GpsSatellitesInView;
            if (decoded != null)
            {
                FormatMessage(decoded, formatter, context);
                handled = true;
            }

            return handled;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }



    /// <summary>
    /// Helpers for one satellite entry of a satellites-in-view list. The class carries no Message
    /// attribute and no handler; GpsSatellitesInView calls its members directly for each element.
    /// </summary>
    public static class IeSatelliteInfo
    {
        
        /// <summary>
        /// Adds elevation, azimuth and signal-to-noise ratio in that order, each only when present.
        /// The satellite number is not written here because GetValueText puts it in the element
        /// heading.
        /// </summary>
        public static void FormatIE(
            this NmeaMessages.IeSatelliteInfo ie,
            FormatData formatData)
        {
            if (ie.ElevationInDegrees.HasValue)
            {
                formatData.AddField("Elevation (degrees)", ie.ElevationInDegrees.Value);
            }


            //// format azimut
            if (ie.AzimuthDegrees.HasValue)
            {
                formatData.AddField(
                    "Azimuth (degrees)", ie.AzimuthDegrees.Value);
            }


            //// format signal to noise ratio
            if (ie.SignalToNoiseRatio.HasValue)
            {
                formatData.AddField(
                    "Signal to noice ratio",ie.SignalToNoiseRatio.Value);
            }
        }

        /// <summary>
        /// Returns the satellite number formatted with the invariant culture, so 17 gives "17".
        /// With no number the placeholder "?" is returned, so the heading value is never null.
        /// </summary>
        public static string GetValueText(this NmeaMessages.IeSatelliteInfo ie)
        {
            string text = "?";

            //// format satelite number
            if (ie.SatelliteNumber.HasValue)
            {
                text = ie.SatelliteNumber.Value.ToString(CultureInfo.InvariantCulture);
            }

            return text;
        }

        /// <summary>
        /// SuppressMessageAttribute is conditional on the CODE_ANALYSIS symbol defined at the top
        /// of the file, so this attribute is kept in the build. The parameter is unused because
        /// every element gets the same name.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "extension methods must have this arument")]
        public static string GetName(this NmeaMessages.IeSatelliteInfo ie)
        {
            return "Satellite number";
        }
    }


    /// <summary>
    /// Text decoder for NMEA input. It overrides two hooks of the framework base class: the type
    /// that formatting starts from and the producer it declares support for.
    /// </summary>
    public class NMEATextDecoder : NORRIRA.Decoder.Framework.Text.Decoder
    {
        protected override Type StartType
        {
            get
            {
                // Unqualified Sentence resolves to the formatter class in this namespace, not to
                // the message type, which is reached only through the NmeaMessages alias.
                return typeof(Sentence);
            }
        }

        protected override void OnRegisterSupportedItems()
        {
            // Registers the NMEA producer identity as the item this decoder supports.
            base.AddSupportedItem(ProducerIdentity.NMEA);
        }
    }


    [Message(MessageIdentity.NMEA_RMC)]
    [DisplayName("Recommended minimum specific gps transit data")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public static class RecommendedMinimumSpecificGpsTransitData
    {
        /// <summary>
        /// Formats transit data after the Sentence fields: time, latitude, longitude, speed, track,
        /// date, magnetic variation and its direction, and the mode indicator, each only when
        /// present. A single DateTime value feeds both the time field and the date field.
        /// </summary>
        public static void FormatMessage(
            this NmeaMessages.RecommendedMinimumSpecificGpsTransitData message,
            FormatData formatter,
            TextDecoderContext context)
        {
            // call base class?
            MethodInfo formatBase = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.NMEA.Sentence", Assembly.GetExecutingAssembly());
            if (formatBase != null)
            {
                formatBase.Invoke(null, new object[] { message, formatter, context });
            }

            //// format time
            if (message.DateTime.HasValue)
            {
                // This value is already a DateTime, unlike the spans in the fix and position
                // formatters, so only its time of day is formatted here; 12:35:19 gives
                // "123519.00".
                formatter.AddField("Utc time", message.DateTime.Value.ToString("HHmmss.ff", CultureInfo.InvariantCulture));
            }

            //// format latitude
            if (message.Latitude != null)
            {
                formatter.AddField("Latitude", message.Latitude);
            }

            //// format longitude
            if (message.Longitude != null)
            {
                formatter.AddField("Longitude", message.Longitude);
            }


            //// format speed over ground
            if (message.SpeedOverGround != null)
            {
                // Speed is turned into text through its ToString overload with the Knots unit, so
                // the field holds a string rather than the speed object.
                formatter.AddField(
                    "Speed over ground", message.SpeedOverGround.ToString(NORRIRA.DataModel.Unit.Knots));
            }


            //// format track made good
            if (message.TrackMadeGood != null)
            {
                formatter.AddField(
                    "Track made good", message.TrackMadeGood.Value);
            }


            //// format date
            if (message.DateTime.HasValue)
            {
                // The same DateTime is written again with a day, month and two-digit-year pattern,
                // so the time and date fields appear together or not at all.
                formatter.AddField("Date", message.DateTime.Value.ToString("ddMMyy", CultureInfo.InvariantCulture));
            }

            // format magnetic variation
            if (message.MagneticVariation.HasValue)
            {
                formatter.AddField(
                    "Magnetic variation", message.MagneticVariation.Value);
            }


            // format magnetic variation direction
            if (message.VariationEastOrWest.HasValue)
            {
                formatter.AddField(
                    "Variation direction", message.VariationEastOrWest.Value);
            }

            if (message.ModeIndicator.HasValue)
            {
                formatter.AddField("ModeIndicator", message.ModeIndicator.Value.ToString());
            }
        }

        /// <summary>
        /// Returns false without writing anything when the cast to the transit data type fails.
        /// </summary>
        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool handled = false;
            NmeaMessages.RecommendedMinimumSpecificGpsTransitData decoded = message as NmeaMessages.RecommendedMinimumSpecificGpsTransitData;
            if (decoded != null)
            {
                FormatMessage(decoded, formatter, context);
                handled = true;
            }

            return handled;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }


    [Message(MessageIdentity.RecommendMinimumNavigationInformation)]
    [DisplayName("Recommend minimum navigation informationn")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public static class RecommendMinimumNavigationInformation
    {
        /// <summary>
        /// Formats navigation guidance after the Sentence fields: active flag, cross-track error,
        /// steering direction, to and from waypoints, destination latitude and longitude, range and
        /// bearing to destination, closing velocity, arrival flag and mode indicator, each only
        /// when present.
        /// </summary>
        public static void FormatMessage(
           this NmeaMessages.RecommendMinimumNavigationInformation message,
           FormatData formatter,
           TextDecoderContext context)
        {
            // call base class?
            MethodInfo formatBase = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.NMEA.Sentence", Assembly.GetExecutingAssembly());
            if (formatBase != null)
            {
                formatBase.Invoke(null, new object[] { message, formatter, context });
            }

            //// format active
            if (message.Active.HasValue)
            {
                formatter.AddField("Active", message.Active.Value);
            }

            //// format cross track error
            if (message.CrossTrackError.HasValue)
            {
                formatter.AddField("Cross track errror", message.CrossTrackError);
            }

            //// format direction to steer
            if (message.DirectionToSteer.HasValue)
            {
                formatter.AddField("Direction to steer", message.DirectionToSteer.Value);
            }

            //// format to waypoint id
            if (message.ToWaypoint.HasValue)
            {
                formatter.AddField("To waypoint", message.ToWaypoint.Value);
            }

            //// format from waypoint id
            if (message.FromWaypoint.HasValue)
            {
                formatter.AddField("From waypoint", message.FromWaypoint.Value);
            }

            //// format destination waypoint latitude
            if (message.DestinationWaypointLatitude != null)
            {
                formatter.AddField("Destination waypoint latitude", message.DestinationWaypointLatitude);
            }

            //// format destination waypoint longitude
            if (message.DestinationWaypointLongitude != null)
            {
                formatter.AddField("Destination waypoint longitude", message.DestinationWaypointLongitude);
            }

            //// format range to destination
            if (message.RangeToDestination != null)
            {
                formatter.AddField("Range to destination", message.RangeToDestination);
            }

            //// format bearing to destination
            if (message.BearingToDestination.HasValue)
            {
                formatter.AddField("Bearing to destination", message.BearingToDestination.Value);
            }

            //// format destination closing velocity
            if (message.DestinationClosingVelocity != null)
            {
                // Closing velocity is rendered through ToString with the KilometersPerHour unit,
                // so this field is text in that unit, unlike the raw values around it.
                formatter.AddField(
                    "Destination closing velocity", message.DestinationClosingVelocity.ToString(NORRIRA.DataModel.Unit.KilometersPerHour));
            }

            //// format arrived
            if (message.Arrived.HasValue)
            {
                formatter.AddField("Arrived", message.Arrived.Value);
            }

            //// format mode indicator
            if (message.ModeIndicator.HasValue)
            {
                formatter.AddField("ModeIndicator", message.ModeIndicator.Value.ToString());
            }
        }

        /// <summary>
        /// Returns false without writing anything when the message is not a
        /// RecommendMinimumNavigationInformation.
        /// </summary>
        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool handled = false;
            NmeaMessages.RecommendMinimumNavigationInformation decoded = message as NmeaMessages.RecommendMinimumNavigationInformation;
            if (decoded != null)
            {
                FormatMessage(decoded, formatter, context);
                handled = true;
            }

            return handled;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }



    /// <summary>
    /// Formatter for the common sentence base. Every message-specific typed formatter above looks
    /// it up by its full type name and invokes it first, so renaming or moving this class changes
    /// what those lookups find.
    /// </summary>
    [Message(MessageIdentity.NmeaSentence)]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public static class Sentence
    {
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Parameters not needed but signature must be this way")]
        public static void FormatMessage(
            this NmeaMessages.Sentence message,
            FormatData formatter,
            TextDecoderContext context)
        {
            // Only error frames add a field; a valid sentence contributes nothing, so such output
            // starts directly with the message fields.
            if (message.IsErrorFrame)
            {
                formatter.AddField("Error", message.Error);
            }
        }

        /// <summary>
        /// Returns true for any message whose type is Sentence or derives from it.
        /// </summary>
        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool handled = false;
            NmeaMessages.Sentence decoded = message as NmeaMessages.Sentence;
            if (decoded != null)
            {
                FormatMessage(decoded, formatter, context);
                handled = true;
            }

            return handled;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }


    /// <summary>
    /// Formatter registered for the talker sentence identity.
    /// </summary>
    [Message(MessageIdentity.NmeaTalkerSentence)]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public static class TalkerSentence
    {
        /// <summary>
        /// The typed method writes nothing and, unlike the message-specific formatters, does not
        /// invoke the Sentence formatter, so this path adds no fields.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Parameters not needed but signature must be this way")]
        public static void FormatMessage(
            this NmeaMessages.TalkerSentence message,
            FormatData formatter,
            TextDecoderContext context)
        {
        }

        /// <summary>
        /// Still returns true for a matching message, so the message is reported as handled even
        /// though no field was added.
        /// </summary>
        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool handled = false;
            NmeaMessages.TalkerSentence decoded = message as NmeaMessages.TalkerSentence;
            if (decoded != null)
            {
                FormatMessage(decoded, formatter, context);
                handled = true;
            }

            return handled;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
