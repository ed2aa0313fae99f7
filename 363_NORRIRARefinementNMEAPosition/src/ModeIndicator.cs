using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.NMEA.Position
{
  internal sealed class ModeIndicator :
    InternalInformationElement<ModeIndicator, int>
  {
    // Written: the constructors ModeIndicatorComposer calls (they stood nowhere): an out-of-context element, and one
    // holding the NMEA mode as int, both described by ModeIndicatorDescriptor.
    public ModeIndicator(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
      : base(default(int), ModeIndicatorDescriptor.Instance, utcTime, providerInstanceIdentity, false)
    {
    }

    public ModeIndicator(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Decoder.Messages.NMEA.ModeIndicator value)
      : base((int)value, ModeIndicatorDescriptor.Instance, utcTime, providerInstanceIdentity)
    {
    }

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
