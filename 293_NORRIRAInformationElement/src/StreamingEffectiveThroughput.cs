using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement.Contract;
using System;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingEffectiveThroughput : InformationElement<StreamingEffectiveThroughput, Throughput>
    {
        #region Properties

        public Throughput Throughput
        {
            get
            {
                return Value;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Because this overrides IsValid, calls made through the base type also apply the DataRate
        /// check.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            if (!base.IsValid(key, unit))
            {
                return false;
            }
            // Rejects a value that passes the base check but whose DataRate view is not valid.
            if (!((DataRate)Value).IsValid)
            {
                return false;
            }
            return true;
        }

        public override Double? ToDouble(int key, Unit unit)
        {
            if (IsValid(key, unit) == false)
            {
                return null;
            }

            // Only reached after both checks pass; DataRate converts the number into the requested
            // unit.
            return ((DataRate)Value).ToDouble(unit);
        }

        public override String ToString(int key, Unit unit)
        {
            if (IsValid(key, unit) == false)
            {
                return String.Empty;
            }
            // Formats through DataRate in the requested unit once both checks have passed.
            return ((DataRate)Value).ToString(unit);
        }

        #endregion Methods
    }

    [DescriptionAttribute(InformationElementIdentity.StreamingEffectiveThroughput)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.PropertyExpression)]
    public sealed partial class StreamingEffectiveThroughputDescriptor : DataThroughputDescriptor
    {
        public static StreamingEffectiveThroughputDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }

        /// <summary>
        /// Runs once before first use, so m_instance is set a single time and shared by every
        /// caller.
        /// </summary>
        static StreamingEffectiveThroughputDescriptor()
        {
            m_instance = new StreamingEffectiveThroughputDescriptor();
        }

        private static readonly StreamingEffectiveThroughputDescriptor m_instance;
    }
}
