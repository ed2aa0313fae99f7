/*
 * Wraps a streaming video bit rate as an information element whose value is a Rate, formatting it
 * as text or as a number in a requested unit, and returning empty text or null when IsValid
 * rejects the key and unit. ToContract packs the value into an InformationElementContract<double?>
 * whose delegate yields the rate in Unit.Preferred. The descriptor's FromContract rebuilds an
 * element from that same contract type, so the two form a round trip. The descriptor is one shared
 * instance, created in its static constructor and reached through Instance.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingVideoBitRate : Refinement.InformationElement.InformationElement<StreamingVideoBitRate, Rate>
    {
        #region Overrides of Refinement<DataRate>

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            // Value is cast to DataRate so the rate can be formatted in the caller's unit.
            return ((DataRate)Value).ToString(unit);
        }

        public override double? ToDouble(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }

            return ((DataRate)Value).ToDouble(unit);
        }

        protected override void Publish()
        {
            Publish(this);
        }

        protected override InformationElementContract ToContract()
        {
            // The delegate reads Value each time it is invoked, not when the contract is built.
            return new InformationElementContract<double?>(this,
                                                           () => ((DataRate) Value).ToDouble(Unit.Preferred));
        }

        #endregion
    }

    [Description(InformationElementIdentity.StreamingVideoBitRate)]
    [SinglePropertyAccessor(PropertyAccessorType.getRaw)]
    [ContractType(typeof(InformationElementContract<double?>))]
    public sealed partial class StreamingVideoBitRateDescriptor : RateDescriptor
    {
        #region Properties

        public static StreamingVideoBitRateDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        #region Overrides of InformationElementDescriptor

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast matches the contract type that ToContract produces and that the
            // ContractType attribute names.
            return new StreamingVideoBitRate((InformationElementContract<double?>) informationElementContract);
        }

        #endregion

        #region Constructor

        static StreamingVideoBitRateDescriptor()
        {
            // The static constructor runs before Instance is first read, so Instance never returns
            // an unset field.
            OneAndOnlyInstance = new StreamingVideoBitRateDescriptor();
        }

        #endregion

        #region Fields

        private static readonly StreamingVideoBitRateDescriptor OneAndOnlyInstance;

        #endregion
    }
}
