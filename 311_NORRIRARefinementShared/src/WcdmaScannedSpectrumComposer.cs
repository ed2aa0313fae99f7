/*
 * Abstract base for WCDMA scanned spectrum composers. BaseComposerTask routes protocol reports and
 * equipment disconnects to private handlers. CreateOutOfContext marks the frequency, RSSI and
 * sweeps-to-average outputs out of context together. A disconnect always triggers
 * CreateOutOfContext. A protocol report triggers it only when it decodes and reports a connected
 * device that is not spectrum scanning.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using IdentityLibrary = NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Refinement.Utility;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    #region WcdmaScannedSpectrumComposer

    [ComposerDependency(IdentityLibrary.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(IdentityLibrary.MessageIdentity.WcdmaProtocolReport)]
    public abstract class WcdmaScannedSpectrumComposer : NORRIRA.InformationElement.WcdmaScannedSpectrumComposer
    {
        /// <summary>
        /// A new Choice task is built on each get. Derived classes can use it, alone or inside a
        /// larger task, to get the disconnect and protocol-report handling.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get {
                return ComposerTaskBuilder.Choice(new IComposerTask[]{
                ComposerTaskBuilder.Receive<WcdmaProtocolReport>(msg => msg.IsMessage(IdentityLibrary.MessageIdentity.WcdmaProtocolReport), OnWcdmaProtocolReport), 
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(IdentityLibrary.InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)});
            }
        }

        /// <summary>
        /// All three outputs get the same time stamp, so they go out of context as one group.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            CreateWcdmaScannedSpectrumAnalysisFrequency(utcTime);
            CreateWcdmaScannedSpectrumAnalysisRssi(utcTime);
            CreateWcdmaScannedSpectrumAnalysisNumberOfSweepsToAverage(utcTime);
        }

        private void OnWcdmaProtocolReport(WcdmaProtocolReport msg)
        {
            // Messages that fail to decode are ignored and leave the outputs unchanged.
            if (msg.TryDecodeMessage())
            {
                // Each optional level is checked before the next is read. A report missing the DTI
                // status or its OPT part produces nothing.
                if (msg.OptionalDtiStatus != null)
                {
                    if (msg.OptionalDtiStatus.OptionalOPT != null)
                    {
                        // With Connected 1 and SpectrumScanning 0 the outputs go out of context.
                        // With Connected 0, or with SpectrumScanning 1, nothing is created here.
                        if (msg.OptionalDtiStatus.OptionalOPT.Connected != 0)
                        {
                            if (msg.OptionalDtiStatus.OptionalOPT.SpectrumScanning != 1)
                            {
                                CreateOutOfContext(msg.UtcTime);
                            }
                        }
                    }
                }
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect puts the three spectrum outputs out of context at the disconnect time.
            CreateOutOfContext(ie.UtcTime);
        }
    }

    #endregion
}
