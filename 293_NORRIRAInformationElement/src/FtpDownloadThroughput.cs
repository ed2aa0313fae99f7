/*
 * Holds a Throughput as an information element and adds a typed accessor for the raw value. It
 * formats the value in a chosen unit only when both the base and DataRate checks pass.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{

    public sealed partial class FtpDownloadThroughput : InformationElement<FtpDownloadThroughput, Throughput>
    {
        public Throughput Throughput
        {
            get
            {

                return base.Value;
            }
        }

        public override bool IsValid(int key, Unit unit)
        {

            return base.IsValid(key, unit) && ((DataRate)base.Value).IsValid;
        }

        public override double? ToDouble(int key, Unit unit)
        {

            return IsValid(key, unit) ? (double?)((DataRate)base.Value).ToDouble(unit) : null;
        }

        public override string ToString(int key, Unit unit)
        {

            return IsValid(key, unit) ? ((DataRate)base.Value).ToString(unit) : string.Empty;
        }
    }
}
