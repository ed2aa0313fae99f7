/*
 * Wraps a MultiMethodThroughputValue as an event carrying two throughput figures, one for method A
 * and one for method B, alongside session identity and the time-based flag. Every exported getter
 * reads straight from Value. ToContract passes this event to the payload's Data, and
 * FtpDownloadMeanDataRateDescriptor.FromContract performs the reverse from a ComplexEventContract.
 */
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NotApplicable = NORRIRA.Refinement.InformationElement.NotApplicable;

namespace NORRIRA.InformationElement
{
    public sealed partial class FtpDownloadMeanDataRate
        : Event<FtpDownloadMeanDataRate,MultiMethodThroughputValue>
    {
        public override string ToString()
        {
            return Value.ToString();
        }

        /// <summary>
        /// Both throughputs come from the one payload, so a single event reports both methods side
        /// by side.
        /// </summary>
        [ExportedProperty]
        public NORRIRA.Business.Throughput ThroughputMethodA
        {
            get { return Value.ThroughputMethodA; }
        }

        [ExportedProperty]
        public NORRIRA.Business.Throughput ThroughputMethodB
        {
            get { return Value.ThroughputMethodB; }
        }

        [ExportedProperty]
        public int SessionIdentity
        {
            get { return Value.SessionIdentity; }
        }

        [ExportedProperty]
        public bool IsTimeBasedMeasurement
        {
            get { return Value.IsTimeBasedMeasurement; }
        }

        protected override InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        }
    }
}
