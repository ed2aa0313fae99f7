/*
 * Converts the positions of a collection of samples in place with a GeoPositionMath configured
 * from map properties and a MapPositionData. The origin position comes from Latitude and
 * Longitude, Radial0 from Direction and Distance0 from Width. The public overload validates its
 * arguments, reads the properties from a file, and supports cancellation and progress reporting
 * through a BackgroundWorker. The internal overload takes already loaded properties and runs the
 * same loop without checks or progress reporting.
 */
namespace NORRIRA.PinpointMap.Framework
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;

    public static class GeoPositionCalculator
    {
        /// <summary>
        /// Returns the same collection it was given, after replacing each sample's GeoPosition.
        /// When cancellation is requested, the loop stops and the remaining samples keep their
        /// unconverted positions.
        /// </summary>
        public static Collection<Sample> CalculateGeoPosition(Collection<Sample> samples, MapPositionData mapPositionData, string fileName, BackgroundWorker worker)
        {
            if (samples == null)
            {
                throw new ArgumentNullException("samples");
            }

            if (mapPositionData == null)
            {
                throw new ArgumentNullException("mapPositionData");
            }
            else if (!string.IsNullOrEmpty(fileName))
            {
                MapProperties m = MapPropertiesFileReader.ReadMapProperties(fileName);

                GeoPositionMath geoPositionMath = new GeoPositionMath();
                geoPositionMath.mapProperties = m;
                geoPositionMath.GeoPosition0 = new GeoPosition(mapPositionData.Latitude, mapPositionData.Longitude);
                geoPositionMath.Radial0 = mapPositionData.Direction;
                geoPositionMath.Distance0 = mapPositionData.Width;

                int i = 0;
                int lastprogress = -1;
                foreach (var s in samples)
                {
                    if (worker.CancellationPending)
                    {
                        break;
                    }
                    else
                    {
                        GeoPosition geoPosition = geoPositionMath.CalculateGeoPosition(s.GeoPosition);
                        s.GeoPosition = geoPosition;

                        // Progress stays within 30 to 39, because i runs from 0 to Count - 1. For
                        // example, with 50 samples and i = 25, the value is 30 + 250/50 = 35.
                        // Reports are sent only when the integer value changes.
                        int currentprogress = 30 + ((i * 10) / samples.Count); 

                        if(currentprogress != lastprogress)
                        {
                            worker.ReportProgress(currentprogress);
                            lastprogress = currentprogress;
                        }

                        i++;
                    }
                }
            }
            else
            {
                throw new ArgumentException("File name cannot be null or empty", fileName);
            }

            return samples;
        }

        /// <summary>
        /// No null checks here: callers must pass non-null arguments, and every sample is converted
        /// because there is no cancellation.
        /// </summary>
        internal static Collection<Sample> CalculateGeoPosition(Collection<Sample> samples, MapPositionData mapPositionData, MapProperties mapProperties)
        {
            GeoPositionMath geoPositionMath = new GeoPositionMath();
            geoPositionMath.mapProperties = mapProperties;
            geoPositionMath.GeoPosition0 = new GeoPosition(mapPositionData.Latitude, mapPositionData.Longitude);
            geoPositionMath.Radial0 = mapPositionData.Direction;
            geoPositionMath.Distance0 = mapPositionData.Width;

            foreach (var s in samples)
            {
                GeoPosition geoPosition = geoPositionMath.CalculateGeoPosition(s.GeoPosition);
                s.GeoPosition = geoPosition;
            }

            return samples;
        }
    }
}
