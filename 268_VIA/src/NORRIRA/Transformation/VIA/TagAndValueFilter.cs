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
    /// One instance is attached to every message, so values set later are also seen through earlier
    /// messages' context.
    /// </summary>
    private DecoderHistoricalState decoderHistoricalState;

    public TagAndValueFilter(IMessageIdentificationManager messageIdentificationManager)
      : base(messageIdentificationManager)
    {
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
          // A failed decode leaves the previously recorded value unchanged.
          if (forwardChannelConfigurationResponse != null && forwardChannelConfigurationResponse.TryDecodeMessage())
            this.decoderHistoricalState.SetValue(DecoderHistoricalValueType.EprlSupported, forwardChannelConfigurationResponse.CPEPRLSupported == ViaCommonFlag.Set);
        }
        if (obj.IsMessage(MessageIdentity.ViaCpProtocolRevInUseRsp))
        {
          ViaCpProtocolRevInUseRsp inUseRevisionNumberResponse = obj as ViaCpProtocolRevInUseRsp;
          if (inUseRevisionNumberResponse != null && inUseRevisionNumberResponse.TryDecodeMessage())
            this.decoderHistoricalState.SetValue(DecoderHistoricalValueType.ProtocolRevision, (int) inUseRevisionNumberResponse.ViaCdmaPrev);
        }
        // This runs after the updates above, so a response that sets a value also carries it.
        DecodedMessage decodedMessage = obj as DecodedMessage;
        // A message that already has a state keeps it; only messages without one get this filter's
        // state.
        if (decodedMessage != null && decodedMessage.Context.HistoricalState == null)
          decodedMessage.Context.HistoricalState = this.decoderHistoricalState;
        this.SendOriginal(obj);
      }
    }
  }
}
