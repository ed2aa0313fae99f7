/*
 * Keeps the most recent mode-indicator and fix-indicator information elements and judges from them
 * whether a position fix counts as valid. HandleInformationElements builds a task that stores each
 * element as it arrives and then calls the owner back with that element's time. ValidFix reads the
 * stored elements on each call, so the result follows the latest arrivals.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Messages.NMEA;
using NORRIRA.Business.Positioning;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.NMEA.Position
{
  internal class FixValidator
  {
    private ModeIndicator m_mode;
    private NORRIRA.InformationElement.FixIndicator m_fix;
    /// <summary>
    /// The mode indicator wins whenever it is known: for example, an in-context mode of NoFix gives
    /// false even if the fix indicator says 3D. Only when the mode is Unknown does the fix
    /// indicator decide.
    /// </summary>
    internal Boolean ValidFix
    {
      get
      {
        if (Mode != NORRIRA.Decoder.Messages.NMEA.ModeIndicator.Unknown)
        {
          return Mode != NORRIRA.Decoder.Messages.NMEA.ModeIndicator.NoFix;
        }
        return Fix != NORRIRA.Business.Positioning.FixIndicator.NoFix;
      }
    }
    /// <summary>
    /// A mode element that is missing or out of context counts as Unknown, which hands the decision
    /// to the fix indicator.
    /// </summary>
    private NORRIRA.Decoder.Messages.NMEA.ModeIndicator Mode { get => ((m_mode != null && m_mode.InContext)) ? m_mode.Value : NORRIRA.Decoder.Messages.NMEA.ModeIndicator.Unknown; }
    
    /// <summary>
    /// A fix element that is missing or out of context counts as NoFix, so with neither element
    /// present ValidFix is false.
    /// </summary>
    private NORRIRA.Business.Positioning.FixIndicator Fix { get => (m_fix == null) ? NORRIRA.Business.Positioning.FixIndicator.NoFix : ((!m_fix.InContext) ? NORRIRA.Business.Positioning.FixIndicator.NoFix : m_fix.Value); }

    /// <summary>
    /// The element is stored before the callback runs, so the owner can query ValidFix inside
    /// Updated and see the new state.
    /// </summary>
    internal IComposerTask HandleInformationElements(Action<UtcTime> Updated)
    {
      return
        ComposerTaskBuilder.Choice
          (ComposerTaskBuilder.Receive<ModeIndicator>
             (ie => ie.IsInformationElement(InformationElementIdentity.ModeIndicator),
              ie =>
              {
                  m_mode = ie;
                  Updated(ie.UtcTime);
              }),
           ComposerTaskBuilder.Receive<NORRIRA.InformationElement.FixIndicator>
             (ie => ie.IsInformationElement(InformationElementIdentity.FixIndicator),
              ie =>
              {
                  m_fix = ie;
                  Updated(ie.UtcTime);
              })
             );
    }
  }
}
