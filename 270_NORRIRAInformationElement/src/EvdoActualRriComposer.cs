using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Parent class in hierarchy of Composers that are responsible for 
    /// building <see cref="EvdoActualRri"/>
    /// information elements descendants (concrete implementations that are selected by a Factory of type <see cref="EvdoActualRri"/>)
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.LL_EVDO_ACTUAL_RRI)]
    public abstract class EvdoActualRriComposer : Composer
    {
        /// <summary>
        /// Creates an EvdoActualRri InformationElement and populates it with
        /// the specified values, and forwards the Information Element to consumers (modules).
        /// </summary>
        /// <param name="utcTime">Time of measurement</param>
        /// <param name="value">Value for the Evdo Actual Rri</param>
        protected void Create(UtcTime utcTime, Throughput value)
        {
            // The element is stored before it is sent, so LatestEvdoActualRri always holds the
            // last element published, and CreateOutOfContext depends on that.
            this.LatestEvdoActualRri = new EvdoActualRri(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEvdoActualRri);
        }

        /// <summary>
        /// Creates the Evdo Actual Rri InformationElement setting it OutOfContext attribute to indicate
        /// to subscribers that needed to create Pi that this Information element is
        /// no longer in context.
        /// This called is on the BeginCreate of the forward link so never forward information element element InContext
        /// </summary>
        /// <param name="utcTime">Time of last valid message</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before a first value has been created. An out-of-context element is
            // sent only while the last element published is still in context.
            if (this.LatestEvdoActualRri != null)
            {
                if (this.LatestEvdoActualRri.InContext)
                {
                    // This element is built without a value. Storing it replaces the in-context
                    // element, so the next call tests this one instead.
                    this.LatestEvdoActualRri = new EvdoActualRri(utcTime, this.ProviderInstanceIdentity);
                    this.Send(this.LatestEvdoActualRri);
                }
            }
        }

        /// <summary>
        /// Gets or sets Information Element Evdo Actual Rri.
        /// </summary>
        protected EvdoActualRri LatestEvdoActualRri { get; private set; }
    }
}
