/*
 * Turns downlink speech-frame measurements from WCDMA and GSM (AMR and non-AMR traffic channels),
 * plus an internal CDMA score, into SQI MOS values, emitting an out-of-context value whenever no
 * score can be given. WCDMA DTX vectors feed one algorithm. GSM AMR and TCH block vectors are
 * converted block by block into items for a shared GSM algorithm, whose running score is read
 * after each vector. Cached channel mode and type elements decide the codec for non-AMR GSM
 * blocks, so TCH vectors are only scored once both have arrived in context. DTMF messages suppress
 * FACCH marking for the next two TCH vectors, and decoded Setup or Release messages and equipment
 * disconnects reset the GSM state.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.SpeechQualityIndex;


namespace NORRIRA.Refinement.Shared
{
  [ComposerDependency(IdentityRepository.InformationElementIdentity.WcdmaDtxVectorDownlink)]
  [ComposerDependency(IdentityRepository.InformationElementIdentity.GsmTchBlockDownlinkVector)]
  [ComposerDependency(IdentityRepository.InformationElementIdentity.GsmChannelType)]
  [ComposerDependency(IdentityRepository.InformationElementIdentity.GsmChannelMode)]
  [ComposerDependency(IdentityRepository.InformationElementIdentity.GsmAmrBlockDownlinkVector)]
  [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
  [ComposerDependency(IdentityRepository.InformationElementIdentity.InternalCdmaSpeechQualityIndexMeanOpinionScore)]
  [ComposerDependency(IdentityRepository.MessageIdentity.Setup)]
  [ComposerDependency(IdentityRepository.MessageIdentity.Release)]
  [ComposerDependency(IdentityRepository.MessageIdentity.StartDtmf)]
  [ComposerDependency(IdentityRepository.MessageIdentity.StartDtmfAcknowledge)]
  [ComposerDependency(IdentityRepository.MessageIdentity.StopDtmf)]
  [ComposerDependency(IdentityRepository.MessageIdentity.StopDtmfAcknowledge)]
  [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Refinement)]
  public sealed class SpeechQualityIndexMeanOpinionScoreComposer : NORRIRA.InformationElement.SpeechQualityIndexMeanOpinionScoreComposer
  {
    private readonly GsmSqiMosAlgorithm gsmSqiMosAlgorithm;
    private readonly WcdmaSqiMosAlgorithm wcdmaSqiMosAlgorithm;
    /// <summary>
    /// Number of upcoming GSM TCH vectors whose blocks are not flagged as FACCH; set to 2 by DTMF
    /// signalling, counted down after each TCH vector and zeroed on reset.
    /// </summary>
    private int gsmIgnoreFacchCounter;
    /// <summary>
    /// Latest channel mode and type received; both start null and are read only by
    /// GetNonAmrSpeechCodec, which ignores them unless non-null and in context.
    /// </summary>
    private GsmChannelMode gsmChannelMode;
    private GsmChannelType gsmChannelType;

    public SpeechQualityIndexMeanOpinionScoreComposer()
    {
      gsmSqiMosAlgorithm = new GsmSqiMosAlgorithm();
      wcdmaSqiMosAlgorithm = new WcdmaSqiMosAlgorithm();
    }

    protected override IComposerTask OnActivate()
    {
      // Each receiver filters by element or message identity and routes to one handler; all four
      // DTMF start/stop messages and acknowledgements share DtmfSignalling.
      IComposerTask[] tasks =
      {
        ComposerTaskBuilder.Receive<WcdmaDtxVectorDownlink>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.WcdmaDtxVectorDownlink), OnWcdmaDtxVectorDownlink),
        ComposerTaskBuilder.Receive<GsmTchBlockDownlinkVector>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.GsmTchBlockDownlinkVector), OnGsmTchBlockDownlinkVector),
        ComposerTaskBuilder.Receive<GsmAmrBlockDownlinkVector>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.GsmAmrBlockDownlinkVector), OnGsmAmrBlockDownlinkVector),
        ComposerTaskBuilder.Receive<Setup>(msg => msg.IsMessage(IdentityRepository.MessageIdentity.Setup), OnSetupMessage),
        ComposerTaskBuilder.Receive<Release>(msg => msg.IsMessage(IdentityRepository.MessageIdentity.Release), OnReleaseMessage),
        ComposerTaskBuilder.Receive<DecodedMessage>(IsDtmfMessage, DtmfSignalling),
        ComposerTaskBuilder.Receive<GsmChannelMode>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.GsmChannelMode), OnGsmChannelMode),
        ComposerTaskBuilder.Receive<GsmChannelType>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.GsmChannelType), OnGsmChannelType),
        ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
        ComposerTaskBuilder.Receive<InternalCdmaSpeechQualityIndexMeanOpinionScore>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.InternalCdmaSpeechQualityIndexMeanOpinionScore), OnInternalCdmaSpeechQualityIndexMeanOpinionScore)
      };

      return ComposerTaskBuilder.Choice(tasks);
    }

    protected override IComposer OnCreateDefault()
    {
      // A fresh instance gets new algorithm objects, a zero counter and no cached channel mode or
      // type.
      return new SpeechQualityIndexMeanOpinionScoreComposer();
    }

    private void OnWcdmaDtxVectorDownlink(WcdmaDtxVectorDownlink ie)
    {
      // Null or invalid elements produce nothing, not even an out-of-context value.
      if(ie.IsNotNullAndIsValid())
      {
        // When UpdateHistory returns false no score is read and an out-of-context value is
        // emitted.
        if(wcdmaSqiMosAlgorithm.UpdateHistory(ie.Value))
        {
          var mos = wcdmaSqiMosAlgorithm.GetSqiMos;
          // A score of exactly 1.0 is not published as a value; it is emitted as out of context,
          // like a failed history update.
          if(!mos.Equals(1d))
          {
            Create(ie.UtcTime, mos);
          }
          else
          {
            CreateOutOfContext(ie.UtcTime);
          }
        }
        else
        {
          CreateOutOfContext(ie.UtcTime);
        }
      }
    }

    private static bool IsDtmfMessage(DataModel.IIdentifiable msg)
    {
      return msg.IsMessage(IdentityRepository.MessageIdentity.StartDtmf) ||
             msg.IsMessage(IdentityRepository.MessageIdentity.StartDtmfAcknowledge) ||
             msg.IsMessage(IdentityRepository.MessageIdentity.StopDtmf) ||
             msg.IsMessage(IdentityRepository.MessageIdentity.StopDtmfAcknowledge);
    }

    private void OnSetupMessage(Setup msg)
    {
      var result = msg.TryDecodeMessage();
      // A Setup that fails to decode is ignored, so the GSM history carries on from before.
      if (result == false)
      {
        return;
      }
      Reset(msg.UtcTime);
    }

    private void OnReleaseMessage(Release msg)
    {
      var result = msg.TryDecodeMessage();
      if (result)
      {
        // The out-of-context value is emitted before the reset, with the Release's timestamp.
        CreateOutOfContext(msg.UtcTime);
        Reset(msg.UtcTime);
      }
    }

    private void OnEquipmentDisconnect(EquipmentDisconnect ie)
    {
      CreateOutOfContext(ie.UtcTime);
      Reset(ie.UtcTime);
    }

    private void Reset(DataModel.UtcTime utcTime)
    {
      // Only the GSM counter and algorithm are cleared; the WCDMA algorithm keeps its history, and
      // the cached channel mode and type stay as they were.
      gsmIgnoreFacchCounter = 0;
      gsmSqiMosAlgorithm.Reset();
    }

    private void OnGsmAmrBlockDownlinkVector(GsmAmrBlockDownlinkVector ie)
    {
      // An out-of-context vector adds nothing to the algorithm and emits an out-of-context value.
      if(ie.InContext)
      {
        foreach(var block in ie.Value.Items)
        {
          // Unmeasured blocks and no-data blocks never reach the algorithm.
          if(false == block.MeasuredBlock || block.BlockType == AmrBlockTypeIndicationValue.NoDataBlock)
          {
            continue;
          }

          var item = new GsmSqiMosAlgorithmSpeechFrameItem
          {
            BadFrameIndicator = block.BadFrameIndicator,
            BitErrors = (int)block.BitErrors,
            BlockSent = block.SentSpeechBlock,
            SpeechCodec = ie.Value.IsFullRate ? AmrCodecValueConverterToGsmSpeechCodec.LookupFullRate(block.AmrCodec) : AmrCodecValueConverterToGsmSpeechCodec.LookupHalfRate(block.AmrCodec)
          };
          // While a DTMF suppression is pending, Facch stays false for every block; otherwise only
          // the listed inband block types are marked as FACCH.
          if(0 == gsmIgnoreFacchCounter)
          {
            switch(block.BlockType)
            {
              case AmrBlockTypeIndicationValue.Fb_Inband_CodecModeAbsent:
              case AmrBlockTypeIndicationValue.Fb_Inband_CodecModeRequest_8900:
              case AmrBlockTypeIndicationValue.Hb_Inband_CodecModeAbsent:
              case AmrBlockTypeIndicationValue.Hb_Inband_CodecModeRequest_4900:
              case AmrBlockTypeIndicationValue.Hb_Inband_CodecModeRequest_5300:
                item.Facch = true;
                break;
            }
          }

          gsmSqiMosAlgorithm.Add(item);
        }

        // The score comes from the algorithm's history since the last reset, not just this vector;
        // no value yields out of context.
        var mos = gsmSqiMosAlgorithm.SqiMos;
        if(mos.HasValue)
        {
          Create(ie.UtcTime, mos.Value);
        }
        else
        {
          CreateOutOfContext(ie.UtcTime);
        }
      }
      else
      {
        CreateOutOfContext(ie.UtcTime);
      }
    }

    private void DtmfSignalling(DecodedMessage msg)
    {
      // A further DTMF message restarts the count at 2 rather than adding to it.
      gsmIgnoreFacchCounter = 2;
    }

    private GsmSpeechCodec GetNonAmrSpeechCodec()
    {
      var result = GsmSpeechCodec.Undefined;
      // Mode version 1 with a full-rate channel gives FR and with a half-rate channel gives HR;
      // mode version 2 with full rate gives EFR; any other combination, or a missing or
      // out-of-context mode or type, stays Undefined.
      if(gsmChannelMode.IsNotNullAndInContext() && gsmChannelType.IsNotNullAndInContext())
      {
        switch(gsmChannelMode.ChannelModeValue)
        {
          case GsmChannelModeValue.SpeechFullRateOrHalfRateVersion1:
            {
              if(gsmChannelType.ChannelTypeValue.IsFullRate())
              {
                result = GsmSpeechCodec.FR; 
              }
              else if(gsmChannelType.ChannelTypeValue.IsHalfRate())
              {
                result = GsmSpeechCodec.HR;
              }
              break;
            }
          case GsmChannelModeValue.SpeechFullRateOrHalfRateVersion2:
            {
              if(gsmChannelType.ChannelTypeValue.IsFullRate())
              {
                result = GsmSpeechCodec.EFR;
              }
              break;
            }
        }
      }

      return result;
    }

    private void OnGsmChannelMode(GsmChannelMode ie)
    {
      gsmChannelMode = ie;
    }

    private void OnGsmChannelType(GsmChannelType ie)
    {
      gsmChannelType = ie;
    }

    private void OnGsmTchBlockDownlinkVector(GsmTchBlockDownlinkVector ie)
    {
      var nonAmrSpeechCodec = GetNonAmrSpeechCodec();
      // With no usable codec the whole vector is skipped and reported out of context, for example
      // before any channel mode has arrived.
      if(ie.InContext && (nonAmrSpeechCodec != GsmSpeechCodec.Undefined))
      {
        foreach(var block in ie.Value.Items)
        {
          if(false == block.MeasuredBlock || block.BlockType == TchBlockTypeIndicationValue.NoData)
          {
            continue;
          }

          var item = new GsmSqiMosAlgorithmSpeechFrameItem
          {
            BadFrameIndicator = block.BadFrameIndicator,
            BitErrors = (int)block.BitErrors,
            BlockSent = block.SentSpeechBlock
          };
          if(0 == gsmIgnoreFacchCounter)
          {
            // Only full-rate SID blocks are flagged as FACCH here.
            item.Facch = (block.BlockType == TchBlockTypeIndicationValue.Fr_Sid);
          }
          item.SpeechCodec = nonAmrSpeechCodec;

          gsmSqiMosAlgorithm.Add(item);
        }

        var mos = gsmSqiMosAlgorithm.SqiMos;
        if(mos.HasValue)
        {
          Create(ie.UtcTime, mos.Value);
        }
        else
        {
          CreateOutOfContext(ie.UtcTime);
        }
      }
      else
      {
        CreateOutOfContext(ie.UtcTime);
      }

      // The counter drops by one per TCH vector whether or not it was scored; AMR vectors do not
      // count it down. Example: after DTMF the counter is 2, the next two TCH vectors leave Facch
      // false, and the third flags Fr_Sid blocks again.
      if(gsmIgnoreFacchCounter > 0)
      {
        gsmIgnoreFacchCounter--;
      }
    }

    /// <summary>
    /// Because of the Conditional attributes, calls to this method are compiled only when DEBUG or
    /// CREATE_DEBUG_IE is defined; it writes the GSM algorithm's ToString text when that debug key
    /// is enabled.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("CREATE_DEBUG_IE")]
    private void CreateGsmDebugInformationElement(DataModel.UtcTime utcTime)
    {
      if(IsDebugInformationKeyEnabled(DataModel.DebugInformationKey.Gsm_SqiMosCalculatorInternalState))
      {
        var value = new Business.DebugInformation(DataModel.DebugInformationKey.Gsm_SqiMosCalculatorInternalState, gsmSqiMosAlgorithm.ToString());
        NORRIRA.InformationElement.DebugInformation.Create(utcTime, new IdentityRepository.ProviderCompoundIdentity(default(IdentityRepository.Identity)), value);
      }
    }

    private void OnInternalCdmaSpeechQualityIndexMeanOpinionScore(InternalCdmaSpeechQualityIndexMeanOpinionScore ie)
    {
      // CDMA scores arrive already computed and are passed through unchanged.
      if(ie.InContext)
      {
        Create(ie.UtcTime, ie.Value);
      }
      else
      {
        CreateOutOfContext(ie.UtcTime);
      }
    }
  }
}
