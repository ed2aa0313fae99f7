/*
 * Holds four average MOS figures as an immutable value: audio, absolute video, relative video and
 * combined audio-video. It is built either from four doubles or by reading four keyed doubles from
 * a ComplexEventContract. Data writes the same four keys into a fresh ComplexEventData, so a value
 * can be turned into event data and read back. Comparison walks the fields in a fixed order, and
 * the hash combines all four fields.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using System.Text;
    using NORRIRA.Business;
    using NORRIRA.Refinement.Contract;

    public sealed class StreamingQualityMosValue : BusinessEntity<StreamingQualityMosValue>
    {
        /// <summary>
        /// These constants hold the same text as the literal keys in the contract constructor and
        /// in Data. If one key changes, the literals must change to match, or values written by
        /// Data won't be read back.
        /// </summary>
        private const string AvgAudioMosKey = "AverageAudioMOS";

        private const string AvgAbsoluteVideoMosKey = "AverageAbsoluteVideoMOS";

        private const string AvgRelativeVideoMosKey = "AverageRelativeVideoMOS";

        private const string AvgAudioVideoMosKey = "AverageAudioVideoMOS";

        private readonly double avgAudioMos;

        private readonly double avgAbsoluteVideoMos;

        private readonly double avgRelativeVideoMos;

        private readonly double avgAudioVideoMos;

        public StreamingQualityMosValue(double avgAudioMos, double avgAbsoluteVideoMos, double avgRelativeVideoMos, double avgAudioVideoMos)
        {
            this.avgAudioMos = avgAudioMos;
            this.avgAbsoluteVideoMos = avgAbsoluteVideoMos;
            this.avgRelativeVideoMos = avgRelativeVideoMos;
            this.avgAudioVideoMos = avgAudioVideoMos;
        }

        /// <summary>
        /// A null contract throws at contract.Data before any field is set.
        /// </summary>
        public StreamingQualityMosValue(ComplexEventContract contract)
        {
            ComplexEventData data = contract.Data;
            this.avgAudioMos = data.GetDouble("AverageAudioMOS", 0);
            this.avgAbsoluteVideoMos = data.GetDouble("AverageAbsoluteVideoMOS", 0);
            this.avgRelativeVideoMos = data.GetDouble("AverageRelativeVideoMOS", 0);
            this.avgAudioVideoMos = data.GetDouble("AverageAudioVideoMOS", 0);
        }

        public ComplexEventData Data
        {
            get
            {
                // A new object is built on every get, so changing the returned data never alters
                // this value.
                ComplexEventData data = new ComplexEventData();

                data.Add("AverageAudioMOS", this.avgAudioMos);
                data.Add("AverageAbsoluteVideoMOS", this.avgAbsoluteVideoMos);
                data.Add("AverageRelativeVideoMOS", this.avgRelativeVideoMos);
                data.Add("AverageAudioVideoMOS", this.avgAudioVideoMos);

                return data;
            }
        }

        /// <summary>
        /// Prints one labelled line per field, with a line break after every line including the
        /// last. Invariant culture keeps the decimal point fixed, so 3.5 prints as "3.5" whatever
        /// the thread culture is.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Avg Audio MOS          : ");
            sb.AppendLine(this.avgAudioMos.ToString(CultureInfo.InvariantCulture));
            sb.Append("Avg Absolute Video MOS : ");
            sb.AppendLine(this.avgAbsoluteVideoMos.ToString(CultureInfo.InvariantCulture));
            sb.Append("Avg Relative Video MOS : ");
            sb.AppendLine(this.avgRelativeVideoMos.ToString(CultureInfo.InvariantCulture));
            sb.Append("Avg Audio Video MOS    : ");
            sb.AppendLine(this.avgAudioVideoMos.ToString(CultureInfo.InvariantCulture));
            return sb.ToString();
        }

        protected override int OnCompareTo(StreamingQualityMosValue other)
        {
            if (other == null)
            {
                // A null other makes this instance compare as greater.
                return 1;
            }

            // The comparisons are listed in field order: audio, absolute video, relative video,
            // then audio-video. double.CompareTo treats NaN as equal to NaN and smaller than any
            // number.
            return BusinessEntity.ChainedCompareTo(new Func<int>[]
            {
                () => this.avgAudioMos.CompareTo(other.avgAudioMos),
                () => this.avgAbsoluteVideoMos.CompareTo(other.avgAbsoluteVideoMos),
                () => this.avgRelativeVideoMos.CompareTo(other.avgRelativeVideoMos),
                () => this.avgAudioVideoMos.CompareTo(other.avgAudioVideoMos)
            });
        }

        public override int GetHashCode()
        {
            // XOR makes the order of fields irrelevant: values (1,2,3,4) and (2,1,3,4) hash alike,
            // though their comparison differs.
            return this.avgAudioMos.GetHashCode() ^ this.avgAbsoluteVideoMos.GetHashCode() ^ this.avgRelativeVideoMos.GetHashCode() ^ this.avgAudioVideoMos.GetHashCode();
        }

        public double AvgAudioMos
        {
            get { return this.avgAudioMos; }
        }

        public double AvgAbsoluteVideoMos
        {
            get { return this.avgAbsoluteVideoMos; }
        }

        public double AvgRelativeVideoMos
        {
            get { return this.avgRelativeVideoMos; }
        }

        public double AvgAudioVideoMos
        {
            get { return this.avgAudioVideoMos; }
        }
    }
}
