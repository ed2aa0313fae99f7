/*
 * Publishes heading from the GPRMC track made good and the GPVTG true track, gated by
 * FixValidator. The validator receives mode-indicator and fix-indicator information elements
 * through the same choice as the two messages. A message updates the heading, if its value
 * changed, only while the fix is valid and the track field is present. Otherwise the message makes
 * the heading out of context. A mode or fix update that leaves the fix invalid also makes the
 * heading out of context at once, without waiting for the next message.
 */
using System;

using NORRIRA.Decoder.Messages.NMEA;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.NMEA.Position
{
  [ComposerProducerIdentity(ProducerIdentity.GlobalCatalog)]
  [ComposerDependency(MessageIdentity.GPRMC)]
  [ComposerDependency(MessageIdentity.GPVTG)]
  [ComposerDependency(InformationElementIdentity.FixIndicator)]
  [ComposerDependency(InformationElementIdentity.ModeIndicator)]
  [CLSCompliant(false)]
  public class HeadingComposer :
    NORRIRA.Refinement.Shared.HeadingComposer
  {
    /// <summary>
    /// Each composer instance gets its own validator from the constructor, so instances made by
    /// OnCreateDefault do not share fix state.
    /// </summary>
    private readonly FixValidator m_validator;

    protected override IComposerTask OnActivate()
    {
      return
        ComposerTaskBuilder.Choice
          (base.SharedComposerTask,
           ComposerTaskBuilder.Receive<RecommendedMinimumSpecificGpsTransitData>
             (message
                => message.IsMessage(MessageIdentity.GPRMC),
              message =>
              {
                if (message.TryDecodeMessage())
                {
                  // ValidFix reflects only mode and fix elements received earlier; before any have
                  // arrived it is false, so early messages produce out-of-context heading.
                  if (m_validator.ValidFix)
                  {
                    if (message.TrackMadeGood != null)
                    {
                      base.CreateIfChanged(message.UtcTime, message.TrackMadeGood);
                      return;
                    }
                  }
                  // This single-pass loop is reached when the fix is invalid or the track is null.
                  while (true)
                  {
                    base.CreateOutOfContext(message.UtcTime);
                    break;
                  }
                }
              }),
           ComposerTaskBuilder.Receive<TrackMadeGoodGroundspeed>
             (message
                => message.IsMessage(MessageIdentity.GPVTG),
              message =>
              {
                if (message.TryDecodeMessage())
                {
                  if (m_validator.ValidFix)
                  {
                    if (message.TrackDegreesTrue != null)
                    {
                      base.CreateIfChanged(message.UtcTime, message.TrackDegreesTrue);
                      return;
                    }
                  }
                  while (true)
                  {
                    base.CreateOutOfContext(message.UtcTime);
                    break;
                  }
                }
              }),
           m_validator.HandleInformationElements(time =>
           {
             // A valid fix leaves the heading as it is; a new value comes only from the next
             // message carrying a track.
             if (m_validator.ValidFix)
               return;

             base.CreateOutOfContext(time);
           }));
    }

    protected override IComposer OnCreateDefault()
    {
      return new HeadingComposer();
    }

    public HeadingComposer()
    {
      m_validator = new FixValidator();
    }
  }
}
