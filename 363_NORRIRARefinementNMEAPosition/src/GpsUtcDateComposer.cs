/*
 * Derives the GPS UTC date from GPRMC messages and adds this to the shared composer's task as an
 * alternative. A decoded message with a usable mode and a date value publishes that date at the
 * message's time. Any other decoded message makes the date out of context. Messages that fail to
 * decode produce nothing.
 */
using System;

using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.NMEA;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.NMEA.Position
{
  [ComposerProducerIdentity(ProducerIdentity.GlobalCatalog)]
  [ComposerDependency(MessageIdentity.GPRMC)]
  [CLSCompliant(false)]
  public class GpsUtcDateComposer :
    NORRIRA.Refinement.Shared.GpsUtcDateComposer
  {
    protected override IComposerTask OnActivate()
    {
      return
        ComposerTaskBuilder.Choice
          (ComposerTaskBuilder.Receive<RecommendedMinimumSpecificGpsTransitData>
             (msg
                => msg.IsMessage(MessageIdentity.GPRMC), OnNmeaRecommendedMinimumSpecificGpsTransitData),
           base.SharedComposerTask);
    }

    protected override IComposer OnCreateDefault()
    {
      return new GpsUtcDateComposer();
    }

    private void OnNmeaRecommendedMinimumSpecificGpsTransitData(RecommendedMinimumSpecificGpsTransitData msg)
    {
      if (msg.TryDecodeMessage())
      {
        // Both a mode other than NoFix and a present date are required; missing either one falls
        // through to the out-of-context path.
        if (msg.ModeIndicator != NORRIRA.Decoder.Messages.NMEA.ModeIndicator.NoFix && msg.DateTime.HasValue)
        {
          base.Create(msg.UtcTime, msg.DateTime.Value);
          return;
        }
        // The loop body runs exactly once because of the break, so this is a single out-of-context
        // call.
        while (true)
        {
          base.CreateOutOfContext(msg.UtcTime);
          break;
        }
      }
    }
  }
}
