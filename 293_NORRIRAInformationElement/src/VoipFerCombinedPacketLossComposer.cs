/*
 * Lets derived composers emit combined packet loss elements. Create stores and sends an element
 * that has a value. CreateOutOfContext sends one without a value, but only when the element sent
 * before it exists and reports InContext.
 */
namespace NORRIRA.InformationElement
{
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.Composer;
  using NORRIRA.Refinement.InformationElement;

  [ComposesInformationElement(InformationElementIdentity.VoipFerCombinedPacketLoss)]
  public abstract class VoipFerCombinedPacketLossComposer : Composer
  {
    protected void Create(DataModel.UtcTime utcTime, double value)
    {
      LatestVoipFerCombinedPacketLoss = new VoipFerCombinedPacketLoss(utcTime, ProviderInstanceIdentity, value);
      Send(LatestVoipFerCombinedPacketLoss);
    }

    protected void CreateOutOfContext(DataModel.UtcTime utcTime)
    {
      if (LatestVoipFerCombinedPacketLoss != null && LatestVoipFerCombinedPacketLoss.InContext)
      {
        LatestVoipFerCombinedPacketLoss = new VoipFerCombinedPacketLoss(utcTime, ProviderInstanceIdentity);
        Send(LatestVoipFerCombinedPacketLoss);
      }
    }

    /// <summary>
    /// Null until Create first assigns it. CreateOutOfContext never assigns it while it is null.
    /// </summary>
    protected VoipFerCombinedPacketLoss LatestVoipFerCombinedPacketLoss { get; private set; }
  }
}
