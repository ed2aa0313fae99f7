/*
 * Singleton descriptor for TcpWindowScaleFactor events. Its attributes declare a
 * ComplexEventContract, and it turns such contracts back into events.
 */
using JetBrains.Annotations;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.TcpWindowScaleFactor)]
    [SinglePropertyAccessor(int.MaxValue, "Event information", PropertyAccessorType.EventInformation)]
    [MiscCategory(MiscCategory.Other)]
    [MeasurementCategory(MeasurementCategory.Float)]
    [ContractType(typeof(ComplexEventContract))]
    public sealed partial class TcpWindowScaleFactorDescriptor : EventDescriptor<NotApplicable>
    {
        #region Class Members

        /// <summary>
        /// Created once in the static constructor, before Instance is first read.
        /// </summary>
        private static readonly TcpWindowScaleFactorDescriptor OneAndOnlyInstance;

        #endregion

        #region Properties

        public static TcpWindowScaleFactorDescriptor Instance { get { return OneAndOnlyInstance; } }

        #endregion

        #region Methods

        /// <summary>
        /// The cast throws InvalidCastException for any contract that is not a
        /// ComplexEventContract, so only contracts of the type named in the ContractType attribute
        /// can be rebuilt into events.
        /// </summary>
        [NotNull]
        protected override Domain.Refinement.InformationElement FromContract([NotNull]InformationElementContract contract)
        {
            return new TcpWindowScaleFactor((ComplexEventContract) contract);
        }

        #endregion

        #region Constructor

        static TcpWindowScaleFactorDescriptor()
        {
            OneAndOnlyInstance = new TcpWindowScaleFactorDescriptor();
        }

        #endregion
    }
}
