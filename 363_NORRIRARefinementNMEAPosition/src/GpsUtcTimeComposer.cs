/*
 * Derives GPS UTC time of day from two sources, GPGGA and GPRMC, and adds both to the shared
 * composer's task as alternatives of one choice. Each source publishes its time value only when
 * its own validity field allows it. Otherwise that message makes the time out of context. Since
 * either message can set or clear the value, the latest decoded message of either kind determines
 * the current state.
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
  [ComposerDependency(MessageIdentity.GPGGA)]
  [CLSCompliant(false)]
  public class GpsUtcTimeComposer :
    NORRIRA.Refinement.Shared.GpsUtcTimeComposer
  {
    protected override IComposerTask OnActivate()
    {
      return
        ComposerTaskBuilder.Choice
          (ComposerTaskBuilder.Receive<GlobalPositioningSystemFixData>
             (msg
                => msg.IsMessage(MessageIdentity.GPGGA), OnGlobalPositioningSystemFixData),
           ComposerTaskBuilder.Receive<RecommendedMinimumSpecificGpsTransitData>
             (msg
                => msg.IsMessage(MessageIdentity.GPRMC), OnRecommendedMinimumSpecificGpsTransitData),
           base.SharedComposerTask);
    }

    protected override IComposer OnCreateDefault()
    {
      return new GpsUtcTimeComposer();
    }

    private void OnGlobalPositioningSystemFixData(GlobalPositioningSystemFixData msg)
    {
      if (msg.TryDecodeMessage())
      {
        // GPGGA validity comes from its quality indicator, not from a mode indicator; any quality
        // other than Invalid counts, provided a time is present.
        if (msg.GpsQualityIndicator != GpsQualityIndicator.Invalid && msg.Time.HasValue)
        {
          base.Create(msg.UtcTime, msg.Time.Value);
          return;
        }
        // The break ends the loop after one pass, so this is a single out-of-context call.
        while (true)
        {
          base.CreateOutOfContext(msg.UtcTime);
          break;
        }
      }
    }

    private void OnRecommendedMinimumSpecificGpsTransitData(RecommendedMinimumSpecificGpsTransitData msg)
    {
      if (msg.TryDecodeMessage())
      {
        // Same rule as the GPRMC date: a mode of NoFix, or a missing time, makes the time out of
        // context.
        if ((msg.ModeIndicator != NORRIRA.Decoder.Messages.NMEA.ModeIndicator.NoFix && msg.Time.HasValue))
          base.Create(msg.UtcTime, msg.Time.Value);
        else
          base.CreateOutOfContext(msg.UtcTime);
      }
    }
  }
}
