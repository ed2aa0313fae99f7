using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.NMEA.Position
{
  internal sealed class ModeIndicator :
    InternalInformationElement<ModeIndicator, int>
  {
    /// <summary>
    /// Stored as int. This hides the base Value behind the NMEA enum.
    /// </summary>
    public new NORRIRA.Decoder.Messages.NMEA.ModeIndicator Value
    {
      get
      {
        return (NORRIRA.Decoder.Messages.NMEA.ModeIndicator)base.Value;
      }
    }
  }
}
