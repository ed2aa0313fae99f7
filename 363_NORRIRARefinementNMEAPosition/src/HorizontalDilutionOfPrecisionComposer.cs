/*
 * Publishes horizontal dilution of precision from GPGSA messages and adds this to the shared
 * composer's task as an alternative. A decoded message with an HDOP value publishes it. One
 * without HDOP makes the output out of context. Messages that fail to decode are ignored.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.NMEA;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.NMEA.Position
{
  [ComposerProducerIdentity(ProducerIdentity.GlobalCatalog)]
  [ComposerDependency(MessageIdentity.GPGSA)]
  [CLSCompliant(false)]
  public class HorizontalDilutionOfPrecisionComposer :
    NORRIRA.Refinement.Shared.HorizontalDilutionOfPrecisionComposer
  {
    protected override IComposerTask OnActivate()
    {
      return
        ComposerTaskBuilder.Choice
          (ComposerTaskBuilder.Receive<GpsDopActiveSatellites>
             (msg
                => msg.IsMessage(MessageIdentity.GPGSA), OnGpsDopActiveSatellites),
           base.SharedComposerTask);
    }

    protected override IComposer OnCreateDefault()
    {
      return new HorizontalDilutionOfPrecisionComposer();
    }

    private void OnGpsDopActiveSatellites(GpsDopActiveSatellites msg)
    {
      if (msg.TryDecodeMessage())
      {
        // Unlike heading, the value is created on every message rather than only on change, and no
        // fix check is applied.
        if(msg.Hdop != null)
          base.Create(msg.UtcTime, msg.Hdop.Value);
        else
        {
          base.CreateOutOfContext(msg.UtcTime);
        }
      }
    }
  }
}
