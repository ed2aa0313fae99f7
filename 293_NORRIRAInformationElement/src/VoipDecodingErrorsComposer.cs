/*
 * Lets derived composers emit decoding-errors elements that carry a double value. After an
 * in-context element, it can send one element with no value that marks the measurement as out of
 * context. The last element sent is kept to decide this.
 */
namespace NORRIRA.InformationElement
{
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.Composer;
  using NORRIRA.Refinement.InformationElement;

  [ComposesInformationElement(InformationElementIdentity.VoipDecodingErrors)]
  public abstract class VoipDecodingErrorsComposer : Composer
  {
    protected void Create(DataModel.UtcTime utcTime, double value)
    {
      LatestVoipDecodingErrors = new VoipDecodingErrors(utcTime, ProviderInstanceIdentity, value);
      Send(LatestVoipDecodingErrors);
    }

    /// <summary>
    /// Sends nothing before the first Create call, or while the latest element is not in context.
    /// </summary>
    protected void CreateOutOfContext(DataModel.UtcTime utcTime)
    {
      if (LatestVoipDecodingErrors != null && LatestVoipDecodingErrors.InContext)
      {
        LatestVoipDecodingErrors = new VoipDecodingErrors(utcTime, ProviderInstanceIdentity);
        Send(LatestVoipDecodingErrors);
      }
    }

    protected VoipDecodingErrors LatestVoipDecodingErrors { get; private set; }
  }
}
