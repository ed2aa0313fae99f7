/*
 * Base class for composers that send EpsRachNumberOfTransmits elements while tracking the last one
 * sent. CreateIfChanged filters out repeats of the current in-context value. CreateOutOfContext
 * ends an in-context run with a single element that has no value. Each method stores the new
 * element in LatestEpsRachNumberOfTransmits before sending it, so later calls compare against what
 * was actually sent.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using Domain = NORRIRA.Domain.Refinement;
    using Refinement = NORRIRA.Refinement.InformationElement;
    using Composer = NORRIRA.Refinement.Composer;

    [Composer.ComposesInformationElement(InformationElementIdentity.EpsRachNumberOfTransmits)]
    public abstract class EpsRachNumberOfTransmitsComposer : Composer.Composer
    {
        /// <summary>
        /// Sends a EpsRachNumberOfTransmits message that is outside of context.
        /// </summary>
        /// <param name="utcTime">
        /// The time stamp of the EpsRachNumberOfTransmits that will be sent.
        /// </param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // When nothing has been sent yet there is no context to leave, so the call does
            // nothing.
            if (this.LatestEpsRachNumberOfTransmits != null)
            {
                // If the last element is already out of context, its marker was already sent, and
                // returning here stops a duplicate.
                if (!this.LatestEpsRachNumberOfTransmits.InContext)
                    return;
                // Stored before sending, so the next call sees the out-of-context state and sends
                // no second marker.
                this.LatestEpsRachNumberOfTransmits = new EpsRachNumberOfTransmits(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsRachNumberOfTransmits);
            }
        }

        
        protected void CreateIfChanged(UtcTime utcTime, Int32 value)
        {
            // Sends on first use, after an out-of-context marker, or when the value changes. For
            // example, if the last value is 3 and in context, a new 3 sends nothing and a new 4
            // sends 4.
            if (this.LatestEpsRachNumberOfTransmits == null || !this.LatestEpsRachNumberOfTransmits.InContext ||
                this.LatestEpsRachNumberOfTransmits.Value.CompareTo(value) != 0)
            {
                // Storing the new element first means the next comparison uses this value.
                this.LatestEpsRachNumberOfTransmits = new EpsRachNumberOfTransmits(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestEpsRachNumberOfTransmits);
            }
        }

        /// <summary>
        /// Gets or sets the latest EpsRachNumberOfTransmits.
        /// </summary>
        /// <seealso cref="NORRIRA.InformationElement.EpsRachNumberOfTransmits"/>
        protected EpsRachNumberOfTransmits LatestEpsRachNumberOfTransmits
        {
            // Null until CreateIfChanged first sends, because CreateOutOfContext never acts on
            // null.
            get;
            private set;
        }
    }
}
