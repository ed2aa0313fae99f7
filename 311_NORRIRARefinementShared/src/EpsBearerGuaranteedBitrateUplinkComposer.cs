/*
 * Tracks the uplink guaranteed bitrate of each EPS bearer from session management messages and
 * publishes them as a list that follows the latest EpsBearerIdentity. BaseComposerTask sends each
 * incoming message or information element to its handler. The handlers share two pieces of state:
 * a dictionary from bearer id to throughput, and the last received bearer identity. Activate
 * requests are recorded only after an in-context identity has arrived. Detach, equipment
 * disconnect and any radio technology other than in-context LTE clear the dictionary and compose
 * an out-of-context value.
 */
namespace NORRIRA.Refinement.Shared
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using Composer;
  using Decoder.Messages.L3Eps;
  using IdentityRepository;
  using NORRIRA.InformationElement;
  using NORRIRA.DataModel;
  using Domain;
  using NORRIRA.Business;
  using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

  /// <summary>
  /// Implement a InformationElement composer which contains an instance of the type NORRIRA.Refinement.InformationElement.InformationElement&lt;NORRIRA.InformationElement.EpsBearerIdentity, IReadOnlyList&lt;byte>>
  /// </summary>
  // The composer is dependent on following messages_IDs
  [ComposerDependency(MessageIdentity.ActivateDefaultEpsBearerContextRequest)]
  [ComposerDependency(MessageIdentity.ActivateDedicatedEpsBearerContextRequest)]
  [ComposerDependency(MessageIdentity.DeactivateEpsBearerContextAccept)]
  [ComposerDependency(MessageIdentity.DetachAccept)]
  // The composer is dependent on following InformationElement_IDs
  [ComposerDependency(InformationElementIdentity.RadioTechnology)]
  [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
  [ComposerDependency(InformationElementIdentity.EpsBearerIdentity)]
  public abstract class EpsBearerGuaranteedBitrateUplinkComposer : NORRIRA.InformationElement.EpsBearerGuaranteedBitrateUplinkComposer
  {
    /// <summary>
    /// Keyed by the bearer id byte. It holds a value only for bearers whose request carried a
    /// usable bitrate. Ids missing from a newly received identity are dropped.
    /// </summary>
    private readonly Dictionary<byte, Throughput> bearerIdToThroughput;

    /// <summary>
    /// May be null or out of context. Its Value sets the order of the output list, and both
    /// activate handlers ignore messages until it is in context.
    /// </summary>
    private EpsBearerIdentity latestEpsBearerIdentity;

    protected IComposerTask BaseComposerTask
    {
      get
      {
        // Each receiver filters on a message or information element identity and passes the
        // matching item to its handler.
        return ComposerTaskBuilder.Choice(
          ComposerTaskBuilder.Receive<ActivateDefaultEpsBearerContextRequest>(msg => msg.IsMessage(MessageIdentity.ActivateDefaultEpsBearerContextRequest), OnActivateDefaultEpsBearerContextRequestMessage),
          ComposerTaskBuilder.Receive<ActivateDedicatedEpsBearerContextRequest>(msg => msg.IsMessage(MessageIdentity.ActivateDedicatedEpsBearerContextRequest), OnActivateDedicatedEpsBearerContextRequestMessage),
          ComposerTaskBuilder.Receive<DeactivateEpsBearerContextAccept>(msg => msg.IsMessage(MessageIdentity.DeactivateEpsBearerContextAccept), OnDeactivateEpsBearerContextAcceptMessage),
          ComposerTaskBuilder.Receive<DetachAccept>(msg => msg.IsMessage(MessageIdentity.DetachAccept), OnDetachAcceptMessage),
          ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnologyChange),
          ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
          ComposerTaskBuilder.Receive<EpsBearerIdentity>(ie => ie.IsInformationElement(InformationElementIdentity.EpsBearerIdentity), OnEpsBearerIdentity));
      }
    }

    /// <summary>
    /// Add a new BearerId to Throughput entry or verwrite an existing one.
    /// </summary>
    /// <param name="bearerId"></param>
    /// <param name="throughput"></param>
    protected void AddToDictionary(byte bearerId, Throughput throughput)
    {
      // The indexer assignment replaces an existing entry for the same id instead of throwing.
      this.bearerIdToThroughput[bearerId] = throughput;
    }

    /// <summary>
    /// EpsBearerIdentity
    /// </summary>
    protected EpsBearerIdentity LatestEpsBearerIdentity
    {
      get
      {
        return this.latestEpsBearerIdentity;
      }

      // Only OnEpsBearerIdentity assigns it, and it does so for every identity it receives.
      private set
      {
        this.latestEpsBearerIdentity = value;
      }
    }

    /// <summary>
    /// Clear the dictionary and composes a new InformationElement with the last received
    /// EpsBearerIdentity. This InformationElement will be Out Of Context regardless if there is
    /// any valid data in the dictionary or not.
    /// </summary>
    /// <param name="utcTime"></param>
    protected void ClearAndCreateOutOfContext(UtcTime utcTime)
    {
      this.bearerIdToThroughput.Clear();
      this.CreateOutOfContext(utcTime);
    }

    /// <summary>
    /// Create a new InformationElement with the last received EpsBearerIdentity.
    /// The BearerId's in the dictionary will determine in which order the values from
    /// the dictionary will be inserted into the new InformationElement.
    /// If the dictionary does not contain a throughput value for each of the BearerId's
    /// in the latest EpsBearerIndentity, the new InformationElement will be OutOfContext.
    /// </summary>
    /// <param name="utcTime"></param>
    protected void CreateFromDictionary(UtcTime utcTime)
    {
      List<Throughput> throughputs = new List<Throughput>();
      // If the identity is null or out of context, the list stays empty and the out-of-context
      // branch below is taken.
      if (this.IsNotNullAndInContext(this.LatestEpsBearerIdentity))
      {
        // Gives one entry per id, in identity order. For example, identity [5, 6] with dictionary
        // {5: 100 kbit} yields [100 kbit, invalid].
        foreach (byte bearerId in this.LatestEpsBearerIdentity.Value)
        {
          Throughput throughput;
          if (this.bearerIdToThroughput.TryGetValue(bearerId, out throughput))
          {
            throughputs.Add(throughput);
          }
          else
          {
            throughputs.Add(Throughput.InvalidValue);
          }
        }
      }

      // The list is empty only when there is no usable identity or its Value is empty.
      if (throughputs.Any())
      {
        this.CreateIfChanged(utcTime, throughputs);
      }
      else
      {
        this.CreateOutOfContext(utcTime);
      }
    }

    private void OnActivateDefaultEpsBearerContextRequestMessage(ActivateDefaultEpsBearerContextRequest msg)
    {
      if (msg.TryDecodeMessage() && this.IsNotNullAndInContext(this.LatestEpsBearerIdentity))
      {
        byte bearerId = msg.EpsBearerIdentity;
        // The bitrate from the EPS QoS, stored below as kilobits when positive.
        double notGuranteedBitRateForUplink = msg.EPSQoS.EPSQoS.GuaranteedBitRateForUplink;
        Throughput newThroughput = msg.OptionalNegotiatedQoS != null ? msg.OptionalNegotiatedQoS.UplinkGuaranteedBitRate : Throughput.InvalidValue;

        // The EPS QoS value takes precedence. For example, an EPS QoS of 0 with a valid negotiated
        // 64 stores 64. If neither is usable, the bearer's entry is removed so no stale value
        // remains.
        if (notGuranteedBitRateForUplink > 0)
        {
          this.bearerIdToThroughput[bearerId] = new Throughput(notGuranteedBitRateForUplink, Unit.Kilobit);
        }
        else if (newThroughput.IsValid)
        {
          this.bearerIdToThroughput[bearerId] = newThroughput;
        }
        else
        {
          this.bearerIdToThroughput.Remove(bearerId); 
        }

        this.CreateFromDictionary(msg.UtcTime);
      }
    }

    private void OnActivateDedicatedEpsBearerContextRequestMessage(ActivateDedicatedEpsBearerContextRequest msg)
    {
      if (msg.TryDecodeMessage() && this.IsNotNullAndInContext(this.LatestEpsBearerIdentity))
      {
        byte bearerId = msg.EpsBearerIdentity;
        // Holds the uplink GBR from the EPS QoS. A positive value is stored in kilobits; zero or a
        // negative value drops the bearer.
        double epsBearerIdentity = msg.EPSQoS.EPSQoS.GuaranteedBitRateForUplink;
        if (epsBearerIdentity > 0)
        {
          Throughput guaranteedBitRate = new Throughput(epsBearerIdentity, Unit.Kilobit);
          this.bearerIdToThroughput[bearerId] = guaranteedBitRate;
        }
        else
        {
          this.bearerIdToThroughput.Remove(bearerId);
        }

        this.CreateFromDictionary(msg.UtcTime);
      }
    }

    private void OnDeactivateEpsBearerContextAcceptMessage(DeactivateEpsBearerContextAccept msg)
    {
      // Remove returns false for a bearer that was not tracked, so nothing is composed in that
      // case.
      if (msg.TryDecodeMessage() && this.bearerIdToThroughput.Remove(msg.EpsBearerIdentity))
      {
        this.CreateFromDictionary(msg.UtcTime);
      }
    }

    private void OnDetachAcceptMessage(DetachAccept msg)
    {
      if (msg.TryDecodeMessage())
      {
        this.ClearAndCreateOutOfContext(msg.UtcTime);
      }
    }

    private void OnRadioTechnologyChange(RadioTechnology ie)
    {
      // An absent, out-of-context or non-LTE radio technology resets the state. An in-context LTE
      // value leaves it unchanged.
      if (!this.IsNotNullAndInContext(ie) || ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Lte)
      {
        this.ClearAndCreateOutOfContext(ie.UtcTime);
      }
    }

    private void OnEquipmentDisconnect(EquipmentDisconnect ie)
    {
      // Clears the state whatever the content of the element.
      this.ClearAndCreateOutOfContext(ie.UtcTime);
    }

    private void OnEpsBearerIdentity(EpsBearerIdentity ie)
    {
      // Stored before the check, so a null or out-of-context identity also blocks the activate
      // handlers until a usable one arrives.
      this.LatestEpsBearerIdentity = ie;

      if (this.IsNotNullAndInContext(this.LatestEpsBearerIdentity))
      {
        // An empty identity clears and emits out of context. Execution then continues, but the
        // removal below finds nothing because the dictionary is already empty.
        if (this.LatestEpsBearerIdentity.Value.Count < 1)
        {
          this.ClearAndCreateOutOfContext(ie.UtcTime);
        }

        // ToList collects the keys first because the dictionary cannot be changed while it is
        // being enumerated.
        var keysToRemove = this.bearerIdToThroughput
          .Where(item => !this.LatestEpsBearerIdentity.Value.Contains(item.Key)).Select(item => item.Key).ToList();
        // Output is recomposed only when an entry was dropped. For example, dictionary {5, 6} with
        // identity [5] removes 6 and composes [throughput of 5]. An identity that keeps every key
        // composes nothing here.
        if (keysToRemove.Any())
        {
          foreach (var key in keysToRemove)
          {
            this.bearerIdToThroughput.Remove(key);
          }

          this.CreateFromDictionary(ie.UtcTime);
        }
      }
    }

    protected EpsBearerGuaranteedBitrateUplinkComposer()
    {
      // The only place the dictionary is created. Derived composers must go through this
      // constructor.
      this.bearerIdToThroughput = new Dictionary<byte, Throughput>();
    }
  }
}
