/*
 * Lets a derived composer raise two streaming reproduction events: a start delay that carries a
 * Duration, and a start failure that carries no value. Each event is stamped with the given time
 * and the composer's provider instance identity. Each create method first stores the new event in
 * its matching Latest property and then passes it to the inherited Send. So the property already
 * holds the event while it is being sent.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;
using NORRIRA.DataModel;

using NORRIRA.InformationElement.Internal;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement(InformationElementIdentity.StreamingReproductionStartDelay)]
  [ComposesInformationElement(InformationElementIdentity.StreamingReproductionStartFailure)]
  public abstract class StreamingReproductionInformationComposer
    : Composer
  {
    #region Protected Methods
    protected void CreateStreamingReproductionStartFailure(UtcTime utcTime)
    {
      // Assigning before Send means code that reads the property during or after sending sees this
      // event and not the previous one.
      this.LatestStreamingReproductionStartFailure = new StreamingReproductionStartFailure(utcTime, this.ProviderInstanceIdentity);
      this.Send(this.LatestStreamingReproductionStartFailure);
    }
    /// <summary>
    /// Null until the first CreateStreamingReproductionStartFailure call; the private setter means
    /// only that method replaces it.
    /// </summary>
    protected StreamingReproductionStartFailure LatestStreamingReproductionStartFailure
    { get; private set; }

    protected void CreateStreamingReproductionStartDelay(UtcTime utcTime, Duration value)
    {
      this.LatestStreamingReproductionStartDelay = new StreamingReproductionStartDelay(utcTime, this.ProviderInstanceIdentity, value);
      this.Send(this.LatestStreamingReproductionStartDelay);
    }
    /// <summary>
    /// Null until the first CreateStreamingReproductionStartDelay call, and replaced on each later
    /// one.
    /// </summary>
    protected StreamingReproductionStartDelay LatestStreamingReproductionStartDelay
    { get; private set; }
    #endregion
  }
}
