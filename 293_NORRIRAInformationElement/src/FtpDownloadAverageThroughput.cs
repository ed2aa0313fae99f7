/*
 * Holds a Throughput as an information element and formats it in a chosen unit once both the base
 * and DataRate checks pass. It can also turn itself into a contract that carries a nullable
 * double.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{

    public sealed partial class FtpDownloadAverageThroughput : InformationElement<FtpDownloadAverageThroughput, Throughput>
    {

        public override bool IsValid(int key, Unit unit)
        {

            return base.IsValid(key, unit) && ((DataRate)base.Value).IsValid;
        }

        public override double? ToDouble(int key, Unit unit)
        {

            return !IsValid(key, unit) ? default(double?) : ((DataRate)base.Value).ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {

            return !IsValid(key, unit) ? string.Empty : ((DataRate)base.Value).ToString(unit);
        }

        protected override InformationElementContract ToContract()
        {

            // The delegate reads the value in KilobitsPerSecond, whatever unit other callers use.
            // FtpDownloadAverageThroughputDescriptor.FromContract expects this same contract type.
            return new InformationElementContract<double?>(this, () => ((DataRate)base.Value).ToDouble(Unit.KilobitsPerSecond));
        }
    }
}
