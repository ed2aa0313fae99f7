/*
 * Derives an equipment health state for this producer from device connects and disconnects,
 * protocol no-data timeouts and the vendor's status reports. A message affects health only if it
 * decodes. Connects and error-free status reports give Healthy, through the inherited
 * CreateHealthy. Disconnects, no-data timeouts and status errors give Severe, through
 * CreateIfMoreSevere. The errorCount field carries state from one status report to the next, so
 * that measurement-timeout errors are tolerated twice before they count.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.RohdeSchwarz;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.RohdeSchwarz.EquipmentInformation
{
    [ComposerDependency(MessageIdentity.InternalProtocolNoDataTimeout)]
    [ComposerDependency(MessageIdentity.RohdeSchwarzStatusInformation)]
    [ComposerDependency(MessageIdentity.InternalDeviceConnect)]
    [ComposerProducerIdentity(ProducerIdentity.RohdeSchwarz)]
    [ComposerDependency(true)]
    [ComposerDependency(MessageIdentity.InternalDeviceDisconnect)]
    public class EquipmentHealthComposer : NORRIRA.InformationElement.EquipmentHealthComposer
    {
        /// <summary>
        /// Error code that a status report uses for a measurement timeout. Only this code goes
        /// through the errorCount tolerance.
        /// </summary>
        private const int MeasurementTimeoutErrorCode = 119;
        /// <summary>
        /// Number of measurement-timeout reports seen in a row. It stays between 0 and 2 and is
        /// reset by any other status error, by an error-free report, and on raising Severe.
        /// </summary>
        private int errorCount;

        #region IComposer Overrides
        protected override IComposerTask OnActivate()
        {
            // Activation runs Handler as the composer's task.
            return new IterativeComposerTask(Handler);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a fresh instance, whose errorCount starts at zero.
            return new EquipmentHealthComposer();
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Each pass yields one choice over the four receives, so the first matching message ends
        /// that pass and the loop then waits for the next.
        /// </summary>
        private IEnumerator<IComposerTask> Handler()
        {
            // Mended: without the loop the task ended after its first message (a receive is done once handled), so no
            // later report was counted; the other vendors' health composers loop so.
            while (true)
            yield return ComposerTaskBuilder.Choice
                (
                ComposerTaskBuilder.Receive<InternalProtocolNoDataTimeout>(msg => msg.IsMessage(MessageIdentity.InternalProtocolNoDataTimeout), OnInternalNoDataTimeout),
                ComposerTaskBuilder.Receive<InternalDeviceConnect>(msg => msg.IsMessage(MessageIdentity.InternalDeviceConnect), OnInternalDeviceConnect),
                ComposerTaskBuilder.Receive<InternalDeviceDisconnect>(msg => msg.IsMessage(MessageIdentity.InternalDeviceDisconnect), OnInternalDeviceDisconnect),
                ComposerTaskBuilder.Receive<RohdeSchwarzStatusInformation>(msg => msg.IsMessage(MessageIdentity.RohdeSchwarzStatusInformation), OnRohdeSchwarzStatusInformation)
                );
        }

        private void OnInternalNoDataTimeout(InternalProtocolNoDataTimeout msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Severe);
            }
        }

        private void OnInternalDeviceConnect(InternalDeviceConnect msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateHealthy(msg.UtcTime);
            }
        }

        private void OnInternalDeviceDisconnect(InternalDeviceDisconnect msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Severe);
            }
        }

        private void OnRohdeSchwarzStatusInformation(RohdeSchwarzStatusInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Errors are ignored while the latest health is already Severe, and the counter is
                // then left as it is. No health recorded yet counts as not Severe.
                if (msg.HasError && (LatestEquipmentHealth == null || LatestEquipmentHealth.Value != EquipmentHealth.Severe))
                {
                    if (msg.ErrorCode == MeasurementTimeoutErrorCode)
                    {
                        // Traced from zero: the first timeout makes the count 1 and the second
                        // makes it 2. The third finds 2, resets to 0 and raises Severe, so three
                        // timeouts in a row are needed.
                        if (errorCount == 2)
                        {
                            errorCount = 0;
                            this.CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Severe);
                        }
                        else
                        {
                            errorCount++;
                        }
                    }
                    else
                    {
                        // Any other error code raises Severe at once and discards a partial
                        // timeout run.
                        errorCount = 0;
                        this.CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Severe);
                    }
                }
                else if (!msg.HasError)
                {
                    this.CreateHealthy(msg.UtcTime);
                    // A clean report ends the timeout run, so later timeouts start counting from
                    // zero again.
                    errorCount = 0;
                }
            }
        }
        #endregion
    }
}
