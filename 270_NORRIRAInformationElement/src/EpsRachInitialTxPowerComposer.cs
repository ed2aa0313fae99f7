/*
 * Base class for composers that send EpsRachInitialTxPower elements and keep the last one sent.
 * CreateIfChanged sends when there is no earlier element, when the last one was out of context, or
 * when the value differs. CreateOutOfContext sends a marker without a value, once, after an
 * in-context element. Both methods store the new element before sending it, so each later decision
 * compares against what was last sent.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using Domain = NORRIRA.Domain.Refinement;
    using Refinement = NORRIRA.Refinement.InformationElement;
    using Composer = NORRIRA.Refinement.Composer;

    [Composer.ComposesInformationElement(InformationElementIdentity.EpsRachInitialTxPower)]
    public abstract class EpsRachInitialTxPowerComposer : Composer.Composer
    {
        /// <summary>
        /// Sends a EpsRachInitialTxPower message that is outside of context.
        /// </summary>
        /// <param name="utcTime">
        /// The time stamp of the EpsRachInitialTxPower that will be sent.
        /// </param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // When nothing has been sent yet there is no context to leave, so no marker is sent.
            if (this.LatestEpsRachInitialTxPower != null)
            {
                // A marker follows only an in-context element, so repeated calls send one marker
                // at most.
                if (this.LatestEpsRachInitialTxPower.InContext)
                {
                    this.LatestEpsRachInitialTxPower = new EpsRachInitialTxPower(utcTime, this.ProviderInstanceIdentity);
                    this.Send(this.LatestEpsRachInitialTxPower);
                }
            }
        }


        protected void CreateIfChanged(UtcTime utcTime, Double value)
        {
            // Double.CompareTo treats NaN as equal to NaN, so a repeated NaN is also suppressed.
            // For example, if the last element is 5.0 and in context, a new 5.0 sends nothing and
            // a new 5.5 is sent.
            if (this.LatestEpsRachInitialTxPower == null || !this.LatestEpsRachInitialTxPower.InContext ||
                this.LatestEpsRachInitialTxPower.Value.CompareTo(value) != 0)
            {
                this.LatestEpsRachInitialTxPower = new EpsRachInitialTxPower(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestEpsRachInitialTxPower);
            }
        }

        /// <summary>
        /// Null until CreateIfChanged first sends, because CreateOutOfContext never acts on null.
        /// </summary>
        protected EpsRachInitialTxPower LatestEpsRachInitialTxPower
        {
            get; private set;
        }
    }
}
