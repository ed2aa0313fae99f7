using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This class is used to compose the eutran rrc connection established and reject events.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EutranRrcConnectionEstablished)]
    [ComposesInformationElement(InformationElementIdentity.EutranRrcConnectionReject)]
    public abstract class EutranRrcConnectionComposer : Composer
    {                
        /// <summary>
        /// This method is used to create the rrc connection established event.
        /// </summary>
        /// <param name="utcTime">Utc time.</param>
        /// <param name="value">The eutran rrc connection established event value.</param>
        protected void CreateEutranRrcEstablished(UtcTime utcTime, EutranRrcEstablishmentCauseValue value)
        {
            Send(new EutranRrcEstablished(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// This method is used to create the rrc connection reject event.
        /// </summary>
        /// <param name="utcTime">Utc time.</param>
        protected void CreateEutranRrcConnectionReject(UtcTime utcTime)
        {
            Send(new EutranRrcConnectionReject(utcTime, ProviderInstanceIdentity));
        }

    }

    /// <summary>
    /// The event called rrc connection reject.
    /// Is the event that indicates the LTE Rrc connection is rejected.
    /// </summary>
    public sealed partial class EutranRrcConnectionReject : Event<EutranRrcConnectionReject, NotApplicable>
    {
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// The empty event called EutranRrcConnectionReject event.
    /// Is the event that indicates the Eutran Rrc Connection Reject.
    /// </summary>
    [RadioTechnology(RadioTechnology.Eutran)]
    [SinglePropertyAccessor(Domain.Refinement.PropertyAccessorType.Exported)]
    [MiscCategory(Domain.Refinement.MiscCategory.UnomapToCategoryYet)]
    [Description(InformationElementIdentity.EutranRrcConnectionReject)]
    public sealed partial class EutranRrcConnectionRejectDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly EutranRrcConnectionRejectDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Returns the singleton instance of this event.
        /// </summary>
        public static EutranRrcConnectionRejectDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static EutranRrcConnectionRejectDescriptor()
        {
            OneAndOnlyInstance = new EutranRrcConnectionRejectDescriptor();
        }
    }
}
