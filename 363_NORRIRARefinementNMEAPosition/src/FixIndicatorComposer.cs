/*
 * Turns decoded GPGSA messages into the shared fix-indicator output and adds that handling to the
 * base class's shared task. Both run as alternatives of one choice. Messages that fail to decode,
 * or that carry no fix mode, produce nothing. No fix and 2D fix make the indicator out of context.
 * Other modes are published only when the value changes.
 */
using System;

using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.NMEA;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.NMEA.Position
{
  [ComposerProducerIdentity(ProducerIdentity.GlobalCatalog)]
  [ComposerDependency(MessageIdentity.GPGSA)]
  [CLSCompliant(false)]
  public class FixIndicatorComposer :
    Refinement.Shared.FixIndicatorComposer
  {
    protected override IComposerTask OnActivate()
    {
      // The base task comes first in the choice, so GPGSA messages are handled alongside whatever
      // the shared composer already receives.
      return
        ComposerTaskBuilder.Choice
          (base.SharedComposerTask,
           ComposerTaskBuilder.Receive<GpsDopActiveSatellites>
             (message
                => message.IsMessage(MessageIdentity.GPGSA), OnGpsDopActiveSatellites));
    }

    protected override IComposer OnCreateDefault()
    {
      return new FixIndicatorComposer();
    }

    private void OnGpsDopActiveSatellites(GpsDopActiveSatellites message)
    {
      // Both conditions must hold; a message that decodes but has no fix mode is ignored rather
      // than marked out of context.
      if (message.TryDecodeMessage() && message.FixMode.HasValue)
      {
        var fix = message.FixMode.Value;
        switch (fix)
        {
          // NoFix and Fix2D share one branch, so a 2D fix is treated like no fix and never
          // published as a value.
          case FixMode.NoFix:
          case FixMode.Fix2D:
            base.CreateOutOfContext(message.UtcTime);
            return;
          default:
            base.CreateIfChanged(message.UtcTime, fix == FixMode.Fix3D ? NORRIRA.Business.Positioning.FixIndicator.Fix3D : NORRIRA.Business.Positioning.FixIndicator.Fix2D);
            return;
        }
      }
    }
  }
}
