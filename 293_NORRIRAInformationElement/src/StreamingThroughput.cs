/*
 * Defines streaming throughput as a Throughput information element with a descriptor, and adds a
 * conversion to and from a contract. IsValid combines the base check with the Throughput's own
 * validity, and the conversion methods depend on it. ToContract wraps the element in an
 * InformationElementContract<double?> whose value a lambda computes in kilobits per second. The
 * descriptor's FromContract casts an incoming contract to that same generic type and builds a new
 * StreamingThroughput from it. The ContractType attribute names that type.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using InformationElementBaseType = NORRIRA.Refinement.InformationElement.InformationElement<NORRIRA.InformationElement.StreamingThroughput, NORRIRA.Business.Throughput>;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingThroughput : InformationElementBaseType
    {
        #region InformationElement<StreamingThroughput, Throughput> methods

        /// <summary>
        /// Fails when either the base key-and-unit check or Value.IsValid is false; Value is read
        /// only after the base check passes.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            if (!base.IsValid(key, unit))
                return false;

            if (Value.IsValid)
                return true;

            return false;
        }

        public override double? ToDouble(int key, Unit unit)
        {
            // Uses the override above, so an invalid Throughput converts to null.
            if (!IsValid(key, unit))
            {
                return null;
            }

            return Value.ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            return Value.ToString(unit);
        }

        #endregion

        #region Public members

        /// <summary>
        /// Typed name for the stored Throughput.
        /// </summary>
        public Throughput Throughput
        {
            get { return Value; }
        }

        #endregion

        #region Contract

        /// <summary>
        /// The value is given as a lambda, so Value is read in kilobits per second each time the
        /// contract invokes it, not when the contract is built. The unit is fixed here, whatever
        /// unit a caller uses elsewhere.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<double?>(this, () => Value.ToDouble(Unit.KilobitsPerSecond));
        }

        #endregion
    }

    [Description(InformationElementIdentity.StreamingThroughput)]
    [SinglePropertyAccessor]
    [ContractType(typeof(InformationElementContract<double?>))]
    public sealed partial class StreamingThroughputDescriptor : DataThroughputDescriptor
    {
        public static StreamingThroughputDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// The cast expects the InformationElementContract&lt;double?&gt; that ToContract produces
        /// and the ContractType attribute declares. A contract of any other type throws
        /// InvalidCastException.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new StreamingThroughput((InformationElementContract<double?>) informationElementContract);
        }

        #region Private constructs

        /// <summary>
        /// Single descriptor created at type initialization and returned by Instance.
        /// </summary>
        private static readonly StreamingThroughputDescriptor OneAndOnlyInstance = new StreamingThroughputDescriptor();

        #endregion //Private constructs
    }
}
