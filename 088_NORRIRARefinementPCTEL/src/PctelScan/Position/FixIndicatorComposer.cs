/*
 * Turns PCTEL GPS message responses into a fix indicator, on top of the shared composer task
 * inherited from the base class. A response with an error status, or with a GPS mode of NoFix or
 * Unknown, yields an out-of-context value. Any other mode is mapped to a 2D or 3D fix and handed
 * to CreateIfChanged.
 */
using NORRIRA.Business.Positioning;
using NORRIRA.Common.LANSARO.Codes;
using Gps = NORRIRA.Common.LANSARO.Gps;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.PCTEL.PctelScan.Position
{
    [ComposerProducerIdentity(ProducerIdentity.PCTELGpsReceiver)]
    [ComposerProducerIdentity(ProducerIdentity.PctelScanPosition)]
    [ComposerDependency(MessageIdentity.GpsMessageReponse)]
    public class FixIndicatorComposer : Shared.FixIndicatorComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                SharedComposerTask,
                ComposerTaskBuilder.Receive<GpsMessageResponse>(msg => msg.IsMessage(MessageIdentity.GpsMessageReponse), OnPctelGpsMessageResponse)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new FixIndicatorComposer();
        }

        private void OnPctelGpsMessageResponse(GpsMessageResponse msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The error status is checked before the mode, so the mode of a failed response is
                // never read.
                if (ExtendsMessageStatus.IsError(msg.Status))
                {
                    CreateOutOfContext(msg.UtcTime);
                }
                else
                {
                    UpdateFixIndicator(msg.UtcTime, msg.GpsMode);
                }
            }
        }

        private void UpdateFixIndicator(DataModel.UtcTime utcTime, Gps.Mode gpsMode)
        {
            if (gpsMode == Gps.Mode.NoFix || gpsMode == Gps.Mode.Unknown)
            {
                CreateOutOfContext(utcTime);
            }
            else
            {
                // Only TwoDite maps to TwoD; every other mode that reaches here becomes ThreeD, so
                // a new Gps.Mode member would be reported as a 3D fix.
                CreateIfChanged(utcTime, gpsMode == Gps.Mode.TwoDite ? FixIndicator.TwoD : FixIndicator.ThreeD);
            }
        }
    }
}
