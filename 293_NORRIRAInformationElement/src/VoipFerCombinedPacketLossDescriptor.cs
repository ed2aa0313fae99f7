/*
 * Holds the single shared descriptor for the combined packet loss element, created once in the
 * static constructor. It takes its behaviour from VoipFerDescriptor and is tied to its identity by
 * the Description attribute.
 */
namespace NORRIRA.InformationElement
{
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.InformationElement;
  using NORRIRA.Domain.Refinement;

  [Description(InformationElementIdentity.VoipFerCombinedPacketLoss)]
  public sealed partial class VoipFerCombinedPacketLossDescriptor : VoipFerDescriptor
  {
    private static readonly VoipFerCombinedPacketLossDescriptor m_instance;

    static VoipFerCombinedPacketLossDescriptor()
    {
      m_instance = new VoipFerCombinedPacketLossDescriptor();
    }

    public static VoipFerCombinedPacketLossDescriptor Instance
    {
      get { return m_instance; }
    }
  }
}
