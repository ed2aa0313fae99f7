/*
 * Holds five quality-of-service bytes for a PDP context: delay, reliability and precedence class,
 * and mean and peak throughput. They are filled either from a decoded IeQualityOfService element
 * or from raw bytes. Setters are private, so the values stay fixed once a constructor returns.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain;

namespace NORRIRA.Refinement.Shared.ServingChannel
{
    /// <summary>
    /// QualityOfService info found in several places in the code depending on the service. 
    /// Common properties are moved into this class, service-specific properties remain 
    /// in their own class (PdpContextActivationResult).
    /// </summary>
    public class PdpQualityOfService
    {
        private byte delayClass;
        private byte reliabilityClass;
        private byte precendenceClass;
        private byte meanThroughput;
        private byte peakThroughput;

        /// <summary>
        /// Copies each of the five values from the decoded element unchanged, with no range check
        /// or translation.
        /// </summary>
        public PdpQualityOfService(
            IeQualityOfService qos)
        {
            this.DelayClass = qos.DelayClass;
            this.ReliabilityClass = qos.ReliabilityClass;
            this.PrecendenceClass = qos.PrecedenceClass;
            this.MeanThroughput = qos.MeanThroughput;
            this.PeakThroughput = qos.PeakThroughput;
        }

        /// <summary>
        /// Parameters put precedence before reliability, which is not the field order. Positional
        /// callers must pass them in this sequence. Each byte is stored exactly as given.
        /// </summary>
        public PdpQualityOfService(
            byte delayClass,
            byte precedenceClass,
            byte reliabilityClass,
            byte meanThroughput,
            byte peakThroughput)
        {
            this.DelayClass = delayClass;
            this.PrecendenceClass = precedenceClass;
            this.ReliabilityClass = reliabilityClass;
            this.MeanThroughput = meanThroughput;
            this.PeakThroughput = peakThroughput;
        }

        /// <summary>
        /// Only the constructors assign these properties, so an instance never changes after
        /// creation.
        /// </summary>
        public byte DelayClass
        {
            get { return this.delayClass; }
            private set { this.delayClass = value; }
        }

        public byte ReliabilityClass
        {
            get { return this.reliabilityClass; }
            private set { this.reliabilityClass = value; }
        }

        public byte PrecendenceClass
        {
            get { return this.precendenceClass; }
            private set { this.precendenceClass = value; }
        }

        public byte MeanThroughput
        {
            get { return this.meanThroughput; }
            private set { this.meanThroughput = value; }
        }

        public byte PeakThroughput
        {
            get { return this.peakThroughput; }
            private set { this.peakThroughput = value; }
        }
    }
}
