/*
 * Converts Qualcomm LTE downlink dedicated configuration messages into EPS transmission mode
 * values for the shared base composer. OnActivate offers a receive task for that message next to
 * the base task. The handler decodes the message, walks the optional version and antenna
 * configuration, and maps the antenna transmission mode through a static table that the static
 * constructor fills once. A mode that is not in the table becomes the enum's default value.
 */
using System.Collections.Generic;
using NORRIRA.Business.Eps;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.LL_QUALCOMM)]
    [ComposerDependency(MessageIdentity.QualcommLteDownlinkDedicatedConfiguration)]
    public class EpsTransmissionModeComposer : NORRIRA.Refinement.Shared.EpsTransmissionModeComposer
    {
        /// <summary>
        /// Maps Qualcomm antenna modes to EPS values. Entries are added only in the static
        /// constructor and only read afterwards.
        /// </summary>
        private static readonly Dictionary<AntennaTransmissionMode, EpsTransmissionModeValue> TransmissionModeLookupTable;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                // Source messages
                ComposerTaskBuilder.Receive<QualcommLteDownlinkDedicatedConfiguration>(
                    msg => msg.IsMessage(MessageIdentity.QualcommLteDownlinkDedicatedConfiguration),
                    OnQualcommLteDownlinkDedicatedConfiguration),

            // Dependencies
            BaseComposerTask);
        }
        protected override IComposer OnCreateDefault()
        {
            return new EpsTransmissionModeComposer();
        }

        /// <summary>
        ///     Receipt of message <see cref="QualcommLteDownlinkDedicatedConfiguration" /> will produce
        ///     <see cref="EpsTransmissionMode" />
        /// </summary>
        /// <param name="msg">QualcommLteDownlinkDedicatedConfiguration, Include message logpacket: LteDownlinkDedicatedConfiguration</param>
        private void OnQualcommLteDownlinkDedicatedConfiguration(QualcommLteDownlinkDedicatedConfiguration msg)
        {
            // A message that fails to decode produces no output.
            if (!msg.TryDecodeMessage())
                return;

            // Messages without the version 1 section carry no antenna configuration, so they
            // produce nothing.
            if (msg.OptionalVersion1 == null)
                return;

            IeLteDownlinkDedicatedAntennaConfiguration.TagConfiguration configuration = msg.OptionalVersion1.AntennaConfiguration.OptionalConfiguration;
            // With no optional configuration there is no transmission mode to report, and the
            // previous value is left as it is.
            if (configuration == null)
                return;

            // Passes the packet time and the mapped value to the base class, which decides whether
            // a new value is created.
            base.CreateIfChanged(msg.UtcTime, ConvertToTransmissionModeValue(configuration.TransmissionMode));
        }

        /// <summary>
        /// Looks up the mode in the table. For example, TransmissionModeTxDiversity returns
        /// TransmitDiversity.
        /// </summary>
        private static EpsTransmissionModeValue ConvertToTransmissionModeValue(AntennaTransmissionMode transmissionMode)
        {
            if (TransmissionModeLookupTable.TryGetValue(transmissionMode, out EpsTransmissionModeValue value))
            {
                return value;
            }

            // Any of the AntennaTransmissionMode members that are not among the seven keys falls
            // through to default(EpsTransmissionModeValue).
            return default;
        }

        /// <summary>
        /// Runs once before the type is first used. Dictionary.Add throws on a duplicate key, so
        /// each mode may appear only once in this list.
        /// </summary>
        static EpsTransmissionModeComposer()
        {
            TransmissionModeLookupTable = new Dictionary<AntennaTransmissionMode, EpsTransmissionModeValue>();
            TransmissionModeLookupTable.Add(AntennaTransmissionMode.TransmissionModeTxDiversity, EpsTransmissionModeValue.TransmitDiversity);
            TransmissionModeLookupTable.Add(AntennaTransmissionMode.TransmissionModeOlSpatialMultiplexing, EpsTransmissionModeValue.OpenLoopSpatialMultiplexing);
            TransmissionModeLookupTable.Add(AntennaTransmissionMode.TransmissionModeCsSpatialMultiplexing, EpsTransmissionModeValue.ClosedLoopSpatialMultiplexing);
            TransmissionModeLookupTable.Add(AntennaTransmissionMode.TransmissionModeMultiUser, EpsTransmissionModeValue.MultiUserMimo);
            TransmissionModeLookupTable.Add(AntennaTransmissionMode.TransmissionModeClSingleRankPrecoding, EpsTransmissionModeValue.ClosedLoopRankOnePrecoding);
            TransmissionModeLookupTable.Add(AntennaTransmissionMode.TransmissionModeMultiLayerBeamformingPrecoding, EpsTransmissionModeValue.BeamForming);
            TransmissionModeLookupTable.Add(AntennaTransmissionMode.TransmissionModeSingleAntennaPortZero, EpsTransmissionModeValue.SingleAntennaPortZero);
        }

    }
}
