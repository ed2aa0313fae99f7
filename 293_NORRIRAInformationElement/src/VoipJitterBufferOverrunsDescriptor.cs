/*
 * Supplies the one descriptor instance for jitter buffer overruns, built in the static
 * constructor. It relies on the VoipFerDescriptor base and is linked to its identity through the
 * Description attribute.
 */
namespace NORRIRA.InformationElement
{
  using NORRIRA.Domain.Refinement;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.InformationElement;

  [Description(InformationElementIdentity.VoipJitterBufferOverruns)]
  public sealed partial class VoipJitterBufferOverrunsDescriptor : VoipFerDescriptor
  {
    private static readonly VoipJitterBufferOverrunsDescriptor m_instance;

    static VoipJitterBufferOverrunsDescriptor()
    {
      m_instance = new VoipJitterBufferOverrunsDescriptor();
    }

    public static VoipJitterBufferOverrunsDescriptor Instance
    {
      get { return m_instance; }
    }
  }
}
