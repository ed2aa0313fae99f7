/*
 * Turns connect request and reply pairs into WAP activation events. A request records startTime
 * and raises an activation-request event. A reply that follows a request raises an activation
 * carrying the elapsed duration. A stop of a WapGet, Http or WapStreaming service ends the
 * attempt, raising a failure if no reply was seen, and clears both fields.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Data.Event
{
  [ComposerProducerIdentity(ProducerIdentity.Refinement)]
  [ComposerDependency(InformationElementIdentity.SolsarenConnectRequest)]
  [ComposerDependency(InformationElementIdentity.SolsarenConnectReply)]
  [ComposerDependency(ServiceIdentity.WapGet)]
  [ComposerDependency(ServiceIdentity.Http)]
  [ComposerDependency(ServiceIdentity.WapStreaming)]
  public class WapActivationInformationComposer : global::NORRIRA.InformationElement.WapActivationInformationComposer
  {
    /// <summary>
    /// Null until a request arrives and reset to null by a qualifying service stop, so a non-null
    /// value marks an open attempt.
    /// </summary>
    private UtcTime startTime;
    private bool replyReceived;

    protected override IComposerTask OnActivate()
    {
      // Offers three alternative receives, each routing items of one identity to its own handler.
      return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<SolsarenConnectRequest>((Predicate<IIdentifiable>) (ie => ie.IsInformationElement(InformationElementIdentity.SolsarenConnectRequest)), new ComposerHandler<SolsarenConnectRequest>(this.OnSolsarenConnectRequest)), ComposerTaskBuilder.Receive<SolsarenConnectReply>((Predicate<IIdentifiable>) (ie => ie.IsInformationElement(InformationElementIdentity.SolsarenConnectReply)), new ComposerHandler<SolsarenConnectReply>(this.OnSolsarenConnectReply)), ComposerTaskBuilder.Receive<ServiceInformation>((Predicate<IIdentifiable>) (iid => iid.IsServiceInformation()), new ComposerHandler<ServiceInformation>(this.OnServiceInformation)));
    }

    protected override IComposer OnCreateDefault()
    {
      return (IComposer) new WapActivationInformationComposer();
    }

    private void OnServiceInformation(ServiceInformation si)
    {
      // Only stop actions matter; start or other actions of a service are ignored.
      if (si.Action != ServiceAction.Stop)
        return;
      OnServiceStop(si);
    }

    private void OnSolsarenConnectRequest(SolsarenConnectRequest ie)
    {
      this.startTime = ie.UtcTime;
      this.CreateWapActivationRequest(ie.UtcTime);
    }

    private void OnSolsarenConnectReply(SolsarenConnectReply ie)
    {
      // A reply with no recorded request is dropped, so no duration is computed from a null start.
      if (this.startTime == (UtcTime) null)
        return;
      // Duration is reply time minus request time; for example, Time values 100 and 350 give a
      // Duration of 250.
      this.CreateWapActivation(ie.UtcTime, new Duration(ie.UtcTime.Time - this.startTime.Time));
      // The flag stays set until a service stop, which then sees the attempt as answered and
      // raises no failure.
      this.replyReceived = true;
    }

    private void OnServiceStop(ServiceInformation si)
    {
      switch (si.Identity)
      {
        case ServiceIdentity.WapGet:
        case ServiceIdentity.Http:
        case ServiceIdentity.WapStreaming:
          // A stop with no open attempt does nothing, and other service identities fall past the
          // switch untouched.
          if (this.startTime != (UtcTime) null)
          {
            if (!this.replyReceived)
              this.CreateWapActivationFailure(si.UtcTime);
            this.replyReceived = false;
            this.startTime = (UtcTime) null;
          }
          break;
      }
    }
  }
}
