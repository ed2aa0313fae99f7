/*
 * Exposes the one shared descriptor for the decoding-errors element, built in the static
 * constructor. Its behaviour comes from the VoipFerDescriptor base, and the Description attribute
 * ties it to the VoipDecodingErrors identity.
 */
namespace NORRIRA.InformationElement
{
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.InformationElement;
  using NORRIRA.Domain.Refinement;

  [Description(InformationElementIdentity.VoipDecodingErrors)]
  public sealed partial class VoipDecodingErrorsDescriptor : VoipFerDescriptor
  {
    private static readonly VoipDecodingErrorsDescriptor m_instance;

    static VoipDecodingErrorsDescriptor()
    {
      m_instance = new VoipDecodingErrorsDescriptor();
    }

    public static VoipDecodingErrorsDescriptor Instance
    {
      get { return m_instance; }
    }
  }
}
