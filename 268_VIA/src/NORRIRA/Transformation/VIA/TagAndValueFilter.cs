/*
 * Passes every object on unchanged while tracking two decoder settings learned from VIA responses:
 * EPRL support from configuration-info responses and the protocol revision from revision-in-use
 * responses. Each response that decodes updates its remembered value and rebuilds the shared state
 * object. Decoded messages that have no historical state yet get the current one attached before
 * being forwarded. A message is tagged with values from responses seen before it, and a response
 * is tagged after its own update.
 */
using NORRIRA.DataModel;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.VIA;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Transformation.VIA
{
  public class TagAndValueFilter : TransformationMessageFilter
  {
    /// <summary>
    /// A new instance is created whenever a value changes, so earlier messages keep the values that
    /// were in force when they arrived.
    /// </summary>
    private DecoderHistoricalState decoderHistoricalState;

    /// <summary>
    /// Null until a configuration response decodes; RenewHistoricalState only sets the values that
    /// are known.
    /// </summary>
    private bool? eprlSupported;

    private int? protocolRevision;

    private void RenewHistoricalState()
    {
      DecoderHistoricalState state = new DecoderHistoricalState();
      if (this.eprlSupported.HasValue)
        state.SetValue(DecoderHistoricalValueType.EprlSupported, this.eprlSupported.Value);
      if (this.protocolRevision.HasValue)
        state.SetValue(DecoderHistoricalValueType.ProtocolRevision, this.protocolRevision.Value);
      this.decoderHistoricalState = state;
    }

    public TagAndValueFilter(IMessageIdentificationManager messageIdentificationManager)
      : base(messageIdentificationManager)
    {
      // Starts empty, so messages arriving before any response still get a state object.
      this.decoderHistoricalState = new DecoderHistoricalState();
    }

    protected override void OnTransform(IIdentifiable obj)
    {
      base.OnTransform(obj);
      if (!obj.IsMessage())
      {
        this.SendOriginal(obj);
      }
      else
      {
        if (obj.IsMessage(MessageIdentity.ViaCpConfigurationInfoRsp))
        {
          ViaCpConfigurationInfoRsp forwardChannelConfigurationResponse = obj as ViaCpConfigurationInfoRsp;
          // A response that fails to decode leaves the earlier values and state object untouched.
          if (forwardChannelConfigurationResponse != null && forwardChannelConfigurationResponse.TryDecodeMessage())
          {
            this.eprlSupported = forwardChannelConfigurationResponse.CPEPRLSupported == ViaCommonFlag.Set;
            this.RenewHistoricalState();
          }
        }
        if (obj.IsMessage(MessageIdentity.ViaCpProtocolRevInUseRsp))
        {
          ViaCpProtocolRevInUseRsp inUseRevisionNumberResponse = obj as ViaCpProtocolRevInUseRsp;
          if (inUseRevisionNumberResponse != null && inUseRevisionNumberResponse.TryDecodeMessage())
          {
            this.protocolRevision = (int) inUseRevisionNumberResponse.ViaCdmaPrev;
            this.RenewHistoricalState();
          }
        }
        DecodedMessage decodedMessage = obj as DecodedMessage;
        // Context that already holds a state is left as is; the response just handled receives the
        // state that includes its own value.
        if (decodedMessage != null && decodedMessage.Context.HistoricalState == null)
          decodedMessage.Context.HistoricalState = this.decoderHistoricalState;
        this.SendOriginal(obj);
      }
    }
  }
}
