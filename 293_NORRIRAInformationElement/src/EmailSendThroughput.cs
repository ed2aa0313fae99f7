/*
 * Holds a Throughput as an information element, returned as a number or as text in a chosen unit.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{

    public sealed partial class EmailSendThroughput : InformationElement<EmailSendThroughput, Throughput>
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
    }
}
