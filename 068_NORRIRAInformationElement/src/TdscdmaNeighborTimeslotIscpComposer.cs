/*
 * Holds one pending TD-SCDMA neighbor timeslot ISCP value between input processing and the final
 * compose step. Derived composers call SetValue or SetValueOutOfContext, and a later setter call
 * overwrites an earlier one. OnFinalCompose2 then emits at most one element per step, either an
 * in-context element or an out-of-context one.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.TdscdmaNeighborTimeslotIscp)]
    [ComposerDependency(MessageIdentity.MeasurementParametersReported)]
    public abstract class TdscdmaNeighborTimeslotIscpComposer : Composer
    {
        /// <summary>
        /// Set by either setter and cleared by OnFinalCompose2, so a final compose step with no
        /// setter call before it emits nothing.
        /// </summary>
        private bool timeToCreate;
        private IDictionary<int, ReceivedSignalCodePower> currentValue;

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (this.timeToCreate)
            {
                this.timeToCreate = false;

                // Special rule since the composer should still compose even though the reported value is empty
                if (this.currentValue != null)
                {
                    this.Create(producerInput.UtcTime, this.currentValue);
                }
                else
                {
                    this.CreateOutOfContext(producerInput.UtcTime);
                }
            }
        }

        protected void SetValue(IDictionary<int, ReceivedSignalCodePower> value)
        {
            this.currentValue = value;
            this.timeToCreate = true;
        }

        protected void SetValueOutOfContext()
        {
            this.currentValue = null;
            this.timeToCreate = true;
        }

        protected TdscdmaNeighborTimeslotIscp LatestTdscdmaNeighborTimeslotIscp { get; private set; }

        /// <summary>
        /// A null or empty dictionary is treated like no value and goes to the out-of-context path.
        /// </summary>
        protected void Create(UtcTime utcTime, IDictionary<int, ReceivedSignalCodePower> value)
        {
            if (value != null && value.Count > 0)
            {
                this.LatestTdscdmaNeighborTimeslotIscp = new TdscdmaNeighborTimeslotIscp(utcTime, this.ProviderInstanceIdentity, value);
                Send(this.LatestTdscdmaNeighborTimeslotIscp);
            }
            else
            {
                this.CreateOutOfContext(utcTime);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // An out-of-context element is sent only when the last sent element exists and was in
            // context. Repeated empty reports therefore send nothing further, and no
            // out-of-context element comes before the first value.
            if (InformationElement.IsNotNullAndInContext(this.LatestTdscdmaNeighborTimeslotIscp))
            {
                this.LatestTdscdmaNeighborTimeslotIscp = new TdscdmaNeighborTimeslotIscp(utcTime, this.ProviderInstanceIdentity);
                Send(this.LatestTdscdmaNeighborTimeslotIscp);
            }
        }
    }
}
