/*
 * Emits which source produced the downlink speech quality score. An in-context VoIP start maps the
 * client to a source value through the lookup table and remembers it. Each later PESQ message then
 * reports that remembered source through CreateIfChanged. A VoIP end or error resets the source to
 * Unspecified before closing the value out of context. A stop of service 8218 also closes the
 * value but keeps the remembered source, so the order of start, message and stop events decides
 * what gets reported.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.SpeechQuality
{
  [ComposerDependency(InformationElementIdentity.VoipError)]
  [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
  [ComposerDependency(InformationElementIdentity.VoipStart)]
  [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
  [ComposerDependency(InformationElementIdentity.VoipEnd)]
  [ComposerDependency(MessageIdentity.VoipPesqMessage)]
  public class AqmSourceDownlinkComposer : Shared.AqmSourceDownlinkComposer
  {
    /// <summary>
    /// Carries the source from a VoIP start to later PESQ messages, and holds the enum's default
    /// until the first in-context start sets it.
    /// </summary>
    private AqmSourceValue source;
    /// <summary>
    /// Only these two clients map to a source, and GetSource turns every other client into
    /// Unspecified.
    /// </summary>
    private static readonly Dictionary<VoipUsedClient, AqmSourceValue> AqmSourceLookup = new Dictionary<VoipUsedClient, AqmSourceValue>()
    {
      {
        VoipUsedClient.Pesq,
        AqmSourceValue.FusionClient
      },
      {
        VoipUsedClient.Snmp,
        AqmSourceValue.PassiveTest
      }
    };

    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice(new IComposerTask[]
      {
        ComposerTaskBuilder.Receive<VoipPesqMessage>(msg => msg.IsMessage(MessageIdentity.VoipPesqMessage), new ComposerHandler<VoipPesqMessage>(OnVoipPesqMessage)),
        ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation),
        ComposerTaskBuilder.Receive<VoipStart>(ie => ie.IsInformationElement(InformationElementIdentity.VoipStart), OnVoipStart),
        ComposerTaskBuilder.Receive<VoipEnd>(ie => ie.IsInformationElement(InformationElementIdentity.VoipEnd), ie => this.OnVoipStop(ie.UtcTime)),
        ComposerTaskBuilder.Receive<VoipError>(ie => ie.IsInformationElement(InformationElementIdentity.VoipError), ie => this.OnVoipStop(ie.UtcTime)),
        this.BaseComposerTask
      });
    }

    protected override IComposer OnCreateDefault()
    {
      return (IComposer)new AqmSourceDownlinkComposer();
    }

    private void OnVoipPesqMessage(VoipPesqMessage msg)
    {
      // A PESQ message that arrives before any in-context start reports the field's initial
      // default.
      this.CreateIfChanged((UtcTime)msg.UtcTime, this.source);
    }

    private void OnServiceInformation(ServiceInformation si)
    {
      if (ServiceAction.Stop != (ServiceAction)si.Action)
        return;
      this.OnServiceStop(si);
    }

    private void OnServiceStop(ServiceInformation si)
    {
      if ((int)si.Identity != 8218)
        return;
      this.CreateOutOfContext(si.UtcTime);
    }

    private void OnVoipStart(VoipStart ie)
    {
      // An out-of-context start leaves the previously remembered source in place.
      if (!((Domain.Refinement.InformationElement)ie).InContext)
        return;
      this.source = AqmSourceDownlinkComposer.GetSource(((NORRIRA.Refinement.InformationElement.Event<VoipStart, VoipStartInformation>)ie).Value.Client);
    }

    private void OnVoipStop(UtcTime utcTime)
    {
      // Clearing the source before closing means a PESQ message after an end or error reports
      // Unspecified until the next start.
      this.source = AqmSourceValue.Unspecified;
      this.CreateOutOfContext(utcTime);
    }

    private static AqmSourceValue GetSource(VoipUsedClient voipUsedClient)
    {
      AqmSourceValue aqmSourceValue;
      // For example, Pesq gives FusionClient, Snmp gives PassiveTest, and any other client falls
      // through to Unspecified.
      if (!AqmSourceDownlinkComposer.AqmSourceLookup.TryGetValue(voipUsedClient, out aqmSourceValue))
        return AqmSourceValue.Unspecified;
      return aqmSourceValue;
    }
  }
}
