/*
 * Holds a Throughput value as an information element and renders it in a unit the caller chooses.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{

    public sealed partial class EmailSendAverageThroughput : InformationElement<EmailSendAverageThroughput, Throughput>
    {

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
