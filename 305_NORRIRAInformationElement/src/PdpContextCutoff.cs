/*
 * Defines the PDP context cutoff event, which carries no value, with its singleton descriptor and
 * an abstract composer that raises it. The event converts to a NoValueEventContract, and the
 * descriptor rebuilds it from only the contract's time and provider identity. A composer subclass
 * calls Create with just a time; the composer supplies the provider identity and sends the event.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [DescriptionAttribute(114769),
     ContractType(typeof(NoValueEventContract)),
     SinglePropertyAccessor(int.MaxValue, "PdpContextCutoff", PropertyAccessorType.Value),
     MeasurementCategoryAttribute(MeasurementCategory.GPRS),
     MiscCategoryAttribute(MiscCategory.Data)]
    public sealed partial class PdpContextCutoffDescriptor : EventDescriptor<NotApplicable>
    {
        private const String InformationElementName = "PdpContextCutoff";

        private static readonly PdpContextCutoffDescriptor MInstance = new PdpContextCutoffDescriptor();
        
        public static PdpContextCutoffDescriptor Instance { get { return MInstance; } }
        
        #region EventDescriptor members

        /// <summary>
        /// Needs no cast because only base contract members are read, and there is no payload to
        /// restore.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new PdpContextCutoff(
                contract.Time,
                new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }
        #endregion
    }
    public sealed partial class PdpContextCutoff : Event<PdpContextCutoff, NotApplicable>
    {        
        #region Event members
        
        /// <summary>
        /// This method implments an InformationElement's aspect of converting up to a Contract.
        /// </summary>        
        protected override InformationElementContract ToContract()
        {            
            return new NoValueEventContract(this);
        }
        #endregion

        #region Object overrides
        /// <summary>
        /// Empty because the event has no value to display.
        /// </summary>
        public override String ToString() 
        {
            return String.Empty;
        }
        #endregion
    }    

    #region Composers
    /// <summary>
    /// Matches the descriptor's DescriptionAttribute, which pairs this composer with
    /// PdpContextCutoff.
    /// </summary>
    [ComposesInformationElementAttribute(114769)]
    public abstract class PdpContextCutoffComposer : NORRIRA.Refinement.Composer.Composer
    {
        /// <summary>
        /// The only input is the time, because the event has no value.
        /// </summary>
        protected void Create(UtcTime utcTime)
        {
            this.Send(new PdpContextCutoff(utcTime, this.ProviderInstanceIdentity));
        }
    }
    #endregion
}
