/*
 * Base for composers that emit FirstAck information elements.
 */
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [Refinement.Composer.ComposesInformationElement(InformationElementIdentity.FirstAck)]
    public abstract class FirstAckComposer : Refinement.Composer.Composer
    {
        #region Methods

        /// <summary>
        /// Builds the FirstAck from the timestamp, the inherited provider instance identity and the
        /// value, then hands it to the inherited Send.
        /// </summary>
        protected void CreateFirstAck(DataModel.UtcTime utcTime, DataServiceTypeAndSessionIdentity value)
        {
            Send(new FirstAck(utcTime, ProviderInstanceIdentity, value));
        }

        #endregion
    }
}
