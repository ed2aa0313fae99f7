/*
 * Holds one sub-band's average power and RS CINR as raw Int16 values in hundredths of a dB, with
 * 68% and 95% confidence intervals, and converts the raw values when they are read. Int16.MaxValue
 * marks a value as missing, and for it the getters return null or EpsRsCinr.InvalidValue.
 * Serialize, Deserialize and SerializeSize share one fixed layout: two version bytes, the two
 * Int16 values, then four deviation bytes.
 */
using System;
using System.IO;

using NORRIRA.Business;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Lte
{
    [Serializable]
    public class RsCinrSubBandValue
        : SerializableItem
    {
        /// <summary>
        /// Sentinel for a missing value; both raw fields start at it, so a new instance reports a
        /// null power and EpsRsCinr.InvalidValue until they are set.
        /// </summary>
        private const Int16 Invalid = Int16.MaxValue;

        private Version currentVersion = SerializeVersion.Version_1_0;

        private Int16 averagePower = Invalid;

        private Int16 rsCinr = Invalid;
        /// <summary>
        /// Null until assigned; Deserialize always creates both.
        /// </summary>
        private LteRatioConfidenceInterval confidenceInterval68PercentOfsRsCinr;
        private LteRatioConfidenceInterval confidenceInterval95PercentOfsRsCinr;


        /// <summary>
        /// Gets or sets the Average Power in 0.01 dB
        /// </summary>
        public Int16 RawAveragePower
        {
            get { return averagePower; }

            internal set { averagePower = value; }
        }

        /// <summary>
        /// Gets the Average Power in dB
        /// </summary>
        public double? AveragePower
        {
            get { 
                if (RawAveragePower != Invalid)
                {
                    // Hundredths to dB: raw -1234 gives -12.34, while the sentinel 32767 yields
                    // null instead.
                    return RawAveragePower / 100.0;
                }
                return null;
            }
        }

        /// <summary>
        /// Gets or sets the RS CINR in 0.01 dB
        /// </summary>
        public Int16 RawRsCinr
        {
            get { return rsCinr; }
            internal set { rsCinr = value; }
        }

        /// <summary>
        /// Gets the RSCINR in ratio value.
        /// </summary>
        public EpsRsCinr RsCinr
        {
            get
            {
                if (RawRsCinr != Invalid)
                {
                    // Same hundredths scaling, so raw 1550 becomes EpsRsCinr(15.5).
                    return new EpsRsCinr(RawRsCinr / 100.0);
                }
                return EpsRsCinr.InvalidValue;
            }
        }

        /// <summary>
        /// Gets or sets the RS CINR in dB, bounded to lower and higher deviations with 68% confidence.
        /// </summary>
        public LteRatioConfidenceInterval ConfidenceInterval68PercentOfsRsCinr
        {
            get { return confidenceInterval68PercentOfsRsCinr; }
            internal set { confidenceInterval68PercentOfsRsCinr = value; }
        }

        /// <summary>
        /// Gets or sets the RS CINR in dB, bounded to lower and higher deviations with 95% confidence.
        /// </summary>
        public LteRatioConfidenceInterval ConfidenceInterval95PercentOfsRsCinr
        {
            get { return confidenceInterval95PercentOfsRsCinr; }
            internal set { confidenceInterval95PercentOfsRsCinr = value; }
        }

        /// <summary>
        /// Reads the version header first; below Version_1_0 nothing else is read, and the result
        /// keeps the Invalid raw values and null intervals.
        /// </summary>
        internal static RsCinrSubBandValue Deserialize(BinaryReader reader)
        {
            var versionMajor = reader.ReadByte();
            var versionMinor = reader.ReadByte();
            var version = new Version(versionMajor, versionMinor);

            var value = new RsCinrSubBandValue();

            if (version >= SerializeVersion.Version_1_0)
            {
                value.RawAveragePower = reader.ReadInt16();
                value.RawRsCinr = reader.ReadInt16();

                // Initializer assignments run in order, so the first byte read is the lower
                // deviation and the second the higher, matching Serialize.
                value.ConfidenceInterval68PercentOfsRsCinr = new LteRatioConfidenceInterval
                {
                    DeviationToLowerRatio = reader.ReadByte(),
                    DeviationToHigherRatio = reader.ReadByte()
                };

                value.ConfidenceInterval95PercentOfsRsCinr = new LteRatioConfidenceInterval
                {
                    DeviationToLowerRatio = reader.ReadByte(),
                    DeviationToHigherRatio = reader.ReadByte()
                };
            }

            return value;
        }
        /// <summary>
        /// Order must mirror Deserialize: version, power, CINR, then the 68% and 95% interval
        /// bytes, lower before higher.
        /// </summary>
        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);

            writer.Write(this.RawAveragePower);
            writer.Write(this.RawRsCinr);

            writer.Write(this.ConfidenceInterval68PercentOfsRsCinr.DeviationToLowerRatio);
            writer.Write(this.ConfidenceInterval68PercentOfsRsCinr.DeviationToHigherRatio);

            writer.Write(this.ConfidenceInterval95PercentOfsRsCinr.DeviationToLowerRatio);
            writer.Write(this.ConfidenceInterval95PercentOfsRsCinr.DeviationToHigherRatio);
        }
        /// <summary>
        /// No variable part: 2 version bytes, two 2-byte Int16 values and four deviation bytes, 10
        /// in total.
        /// </summary>
        internal override int SerializeSize()
        {
            return 2 +
                    2 +
                    2 +
                    1 +
                    1 +
                    1 +
                    1;
        }
    }
}
