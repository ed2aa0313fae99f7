/*
 * Base class for composers that send EpsPuschResourceBlocksPercentage elements and keep the last
 * one sent in LatestEpsPuschResourceBlocksPercentage. Create always builds an element with a value
 * and sends it. CreateOutOfContext sends an element built without a value, but only when an
 * earlier element exists and was in context. Repeated out-of-context calls therefore send one such
 * element at most, until Create runs again.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using Domain = NORRIRA.Domain.Refinement;
    using Refinement = NORRIRA.Refinement.InformationElement;
    using NORRIRA.IdentityRepository;
    using Composer = NORRIRA.Refinement.Composer;


    [Composer.ComposesInformationElement(InformationElementIdentity.EpsPuschResourceBlocksPercentage)]
    public abstract class EpsPuschResourceBlocksPercentageComposer : Composer.Composer
    {

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // When nothing has been sent yet there is no context to leave, so the call does
            // nothing.
            if (LatestEpsPuschResourceBlocksPercentage != null)
            {
                // If the last element is already out of context, its marker was sent before, and
                // returning here stops a duplicate.
                if (!LatestEpsPuschResourceBlocksPercentage.InContext)
                {
                    return;
                }
                else
                {
                    LatestEpsPuschResourceBlocksPercentage = new EpsPuschResourceBlocksPercentage(utcTime, this.ProviderInstanceIdentity);
                    Send(LatestEpsPuschResourceBlocksPercentage);
                }
            }
        }

        protected void Create(UtcTime utcTime, Double value)
        {
            LatestEpsPuschResourceBlocksPercentage = new EpsPuschResourceBlocksPercentage(utcTime, this.ProviderInstanceIdentity, value);
            Send(LatestEpsPuschResourceBlocksPercentage);
        }
        
        /// <summary>
        /// Null until Create first runs, because CreateOutOfContext never acts on null.
        /// </summary>
        protected EpsPuschResourceBlocksPercentage LatestEpsPuschResourceBlocksPercentage { get; private set; }
    }
}
