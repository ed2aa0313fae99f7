using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRAIei = NORRIRA.IdentityRepository.InformationElementIdentity;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describes handover events.
    /// </summary>
    [Description(NORRIRAIei.BatonHandoverId)]
    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor]
    [Group(GroupCategory.RadioLink)]
    [MiscCategory(MiscCategory.Unknown)]
    [RadioTechnology(RadioTechnology.CdmaEvdo)]
    public sealed partial class BatonHandoverDescriptor : EventDescriptor<NotApplicable>
    {
        static readonly BatonHandoverDescriptor OneAndOnlyInstance = new BatonHandoverDescriptor();
        public static BatonHandoverDescriptor Instance { get { return OneAndOnlyInstance; } }
        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            return new BatonHandover((ComplexEventContract)contract);
        }
    }

    /// <summary>
    /// Describes the BatonHandover InformationElement.
    /// </summary>
    public sealed partial class BatonHandover : Event<BatonHandover, BatonHandoverValue>
    {
        /// <summary>
        /// Returns the value of the information element as a string.
        /// </summary>
        public override string ToString()
        {
            return Value.ToString();
        }

        /// <summary>
        /// Gets the uarfcn that the active connection changed to.
        /// </summary>
        [ExportedProperty]
        public Uarfcn NewUarfcn { get { return Value.NewUarfcn; } }

        /// <summary>
        /// Gets the cell parameter id that the active connection changed to.
        /// </summary>
        [ExportedProperty]
        public int? NewCellParameterId { get { return Value.NewCellParameterId; } }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        }

    }

    /// <summary>
    /// Describes handover failure events.
    /// </summary>
    [Description(NORRIRAIei.BatonHandoverFailureId)]
    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor]
    [Group(GroupCategory.RadioLink)]
    [MiscCategory(MiscCategory.Unknown)]
    [RadioTechnology(RadioTechnology.CdmaEvdo)]
    public sealed partial class BatonHandoverFailureDescriptor : EventDescriptor<NotApplicable>
    {
        static readonly BatonHandoverFailureDescriptor OneAndOnlyInstance = new BatonHandoverFailureDescriptor();
        public static BatonHandoverFailureDescriptor Instance { get { return OneAndOnlyInstance; } }
        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            return new BatonHandoverFailure((ComplexEventContract)contract);
        }
    }

    /// <summary>
    /// Describes the BatonHandoverFailure InformationElement.
    /// </summary>
    public sealed partial class BatonHandoverFailure : Event<BatonHandoverFailure, BatonHandoverFailureValue>
    {
        /// <summary>
        /// Returns the string value of the InformationElement.
        /// </summary>
        public override string ToString()
        {
            return Value.ToString();
        }

        /// <summary>
        /// Gets the Uarfcn that the active set could not be changed to.
        /// </summary>
        [ExportedProperty]
        public Uarfcn TargetUarfcn { get { return Value.TargetUarfcn; } }

        /// <summary>
        /// Gets the cell parameter id that the active set could not be changed to.
        /// </summary>
        [ExportedProperty]
        public int? TargetCellParameterId { get { return Value.TargetCellParameterId; } }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        }

    }

    [Refinement.Composer.ComposesInformationElement(IdentityRepository.InformationElementIdentity.BatonHandoverId)]
    [Refinement.Composer.ComposesInformationElement(IdentityRepository.InformationElementIdentity.BatonHandoverFailureId)]
    public abstract class BatonHandoverEventComposer : Refinement.Composer.Composer
    {
        protected void CreateBatonHandover(UtcTime utcTime, BatonHandoverValue value)
        {
            Send(new BatonHandover(utcTime, this.ProviderInstanceIdentity, value));
        }

        protected void CreateBatonHandoverFailure(UtcTime utcTime, BatonHandoverFailureValue value)
        {
            Send(new BatonHandoverFailure(utcTime, this.ProviderInstanceIdentity, value));
        }
    }
}
