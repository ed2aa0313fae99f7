/*
 * Holds the StreamingVstq value as a double information element and renders it as text with at
 * most three decimals. The descriptor marks it as a streaming user-perception item and passes a
 * name constant to its SinglePropertyAccessor attribute. One instance is created by the static
 * constructor.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using MeasurementCategory = NORRIRA.DataModel.MeasurementCategory;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingVstq : Refinement.InformationElement.InformationElement<StreamingVstq, double>
    {
        #region Overrides of Refinement

        public override string ToString(int key, Unit unit)
        {
            // Parameterless IsValid: key and unit do not take part in this check.
            if (!IsValid())
            {
                return string.Empty;
            }

            // "0.###" keeps up to three decimals and drops trailing zeros, so 3.14159 gives
            // "3.142" and 4.0 gives "4"; the invariant culture always uses a dot, and the unit is
            // not used.
            return ((double)Value).ToString("0.###", CultureInfo.InvariantCulture);
        }

        #endregion
    }

    [Description(InformationElementIdentity.StreamingVstq)]
    [SinglePropertyAccessor(int.MaxValue, InformationElementName, PropertyAccessorType.getDescriptive)]
    [MiscCategory(MiscCategory.Streaming)]
    [MeasurementCategory(DataModel.MeasurementCategory.UserPerception)]
    public sealed partial class StreamingVstqDescriptor : Refinement.InformationElement.ConcreteInformationElementDescriptor<double>
    {
        #region Constructor

        static StreamingVstqDescriptor()
        {
            m_instance = new StreamingVstqDescriptor();
        }

        #endregion

        #region Properties

        public static StreamingVstqDescriptor Instance
        {
            get { return m_instance; }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Must be const because it is used as an attribute argument.
        /// </summary>
        const string InformationElementName = "StreamingVstq";
        private static readonly StreamingVstqDescriptor m_instance;

        #endregion
    }
}
