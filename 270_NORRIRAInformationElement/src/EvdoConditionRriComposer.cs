using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Parent class in hierarchy of Composers that are responsible for 
    /// building <see cref="EvdoConditionRri"/>
    /// information elements descendants (concrete implementations that are selected by a Factory of type <see cref="EvdoConditionRri"/>)
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.LL_EVDO_CONDITION_RRI)]
    public abstract class EvdoConditionRriComposer : Composer
    {
        /// <summary>
        /// Creates an EvdoConditionRri InformationElement and populates it with
        /// the specified values, and forwards the Information Element to consumers (modules).
        /// </summary>
        /// <param name="utcTime">Time of measurement</param>
        /// <param name="value">Value for the Evdo Condition Rri</param>
        protected void Create(UtcTime utcTime, Throughput value)
        {
            // The element is stored before it is sent, so LatestEvdoConditionRri always holds the
            // last element published, and CreateOutOfContext depends on that.
            this.LatestEvdoConditionRri = new EvdoConditionRri(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEvdoConditionRri);
        }

        /// <summary>
        /// Creates the Evdo Condition Rri InformationElement setting it OutOfContext attribute to indicate
        /// to subscribers that needed to create Pi that this Information element is
        /// no longer in context.
        /// This called is on the BeginCreate of the forward link so never forward information element element InContext
        /// </summary>
        /// <param name="utcTime">Time of last valid message</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before a first value has been created. An out-of-context element is
            // sent only while the last element published is still in context.
            if (this.LatestEvdoConditionRri != null)
            {
                if (this.LatestEvdoConditionRri.InContext)
                {
                    // This element is built without a value. Storing it replaces the in-context
                    // element, so the next call tests this one instead of the old one.
                    this.LatestEvdoConditionRri = new EvdoConditionRri(utcTime, this.ProviderInstanceIdentity);
                    this.Send(this.LatestEvdoConditionRri);
                }
            }
        }

        /// <summary>
        /// Gets or sets Information Element Evdo Condition Rri.
        /// </summary>
        protected EvdoConditionRri LatestEvdoConditionRri { get; private set; }
    }
}
