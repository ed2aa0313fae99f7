/*
 * Computes the serving PCCPCH Ec/No for Datang input as RSCP minus carrier RSSI, alongside the
 * inherited shared task. RSSI elements arrive first and are kept in a field, and each later RSCP
 * element is paired with the most recent one. RAT indications with a nonzero RAT, and RSSI
 * elements that are not in context, mark the output out of context. An RSCP element arriving while
 * the stored RSSI is missing or out of context produces nothing at all.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Datang
{
  [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity) 24086)]
  [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity) 57378)]
  [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity) 57380)]
  [ComposerProducerIdentity((NORRIRA.IdentityRepository.ProducerIdentity) 25089)]
  public class TdscdmaServingPccpchEcNoComposer : global::NORRIRA.Refinement.Shared.TdscdmaServingPccpchEcNoComposer
  {
    /// <summary>
    /// Latest RSSI element received, whether in context or not. Every RSCP element reads it, so it
    /// is the only state shared between the handlers.
    /// </summary>
    private TdscdmaServingCarrierRssi rssi;

    protected override IComposerTask OnActivate()
    {
      return (IComposerTask) ComposerTaskBuilder.Choice(new IComposerTask[4]
      {
        (IComposerTask) this.SharedComposerTask,
        (IComposerTask) ComposerTaskBuilder.Receive<DatangRatIndicate>((Predicate<IIdentifiable>) (msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity) 24086)), new ComposerHandler<DatangRatIndicate>(this.OnDatangRatIndicate)),
        (IComposerTask) ComposerTaskBuilder.Receive<TdscdmaServingCarrierRssi>((Predicate<IIdentifiable>) (ie => ie.IsInformationElement((NORRIRA.IdentityRepository.InformationElementIdentity) 57380)), new ComposerHandler<TdscdmaServingCarrierRssi>(this.OnTdscdmaServingCarrierRssi)),
        (IComposerTask) ComposerTaskBuilder.Receive<TdscdmaServingPccpchRscp>((Predicate<IIdentifiable>) (ie => ie.IsInformationElement((NORRIRA.IdentityRepository.InformationElementIdentity) 57378)), new ComposerHandler<TdscdmaServingPccpchRscp>(this.OnTdscdmaServingPccpchRscp))
      });
    }

    protected override IComposer OnCreateDefault()
    {
      return (IComposer) new TdscdmaServingPccpchEcNoComposer();
    }

    /// <summary>
    /// Returns on a failed decode; otherwise a present RAT indication with a nonzero Rat marks the
    /// output out of context at the message time.
    /// </summary>
    private void OnDatangRatIndicate(DatangRatIndicate msg)
    {
      if (!((DecodedMessage) msg).TryDecodeMessage())
        return;
      IeBasicRadioParameters basicRadioParameters = msg.parameters;
      if (basicRadioParameters.OptionalRatIndicate == null || basicRadioParameters.OptionalRatIndicate.Rat == (byte) 0)
        return;
      this.CreateOutOfContext(msg.UtcTime);
    }

    private void OnTdscdmaServingCarrierRssi(TdscdmaServingCarrierRssi ie)
    {
      // The element is stored before the context check, so an out-of-context RSSI also blocks
      // later RSCP elements until an in-context one replaces it.
      this.rssi = ie;
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext((NORRIRA.Domain.Refinement.InformationElement) this.rssi))
        return;
      this.CreateOutOfContext(((NORRIRA.Domain.Refinement.InformationElement) ie).UtcTime);
    }

    private void OnTdscdmaServingPccpchRscp(TdscdmaServingPccpchRscp ie)
    {
      // Without a usable RSSI no Ec/No can be formed, and the RSCP element is dropped without any
      // output.
      if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext((NORRIRA.Domain.Refinement.InformationElement) this.rssi))
        return;
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext((NORRIRA.Domain.Refinement.InformationElement) ie))
      {
        // Both values are converted to unit 600 and subtracted. For example, an RSCP of -80 and an
        // RSSI of -70 give -80 - (-70) = -10.
        double? nullable1 = ((NORRIRA.Refinement.InformationElement.InformationElement<TdscdmaServingPccpchRscp, ReceivedSignalCodePower>) ie).Value.ToDouble((NORRIRA.DataModel.Unit) 600);
        double num1 = (double) nullable1.Value - (double) ((NORRIRA.Refinement.InformationElement.InformationElement<TdscdmaServingCarrierRssi, ReceivedSignalStrength>) this.rssi).Value.ToDouble((NORRIRA.DataModel.Unit) 600).Value;
        // The difference is wrapped as Ec/No in unit 601 and created at the RSCP element's time,
        // not at the RSSI's.
        EcNo data = new EcNo(num1, (NORRIRA.DataModel.Unit) 601);
        this.Create(((NORRIRA.Domain.Refinement.InformationElement) ie).UtcTime, data);
      }
      else
        this.CreateOutOfContext(((NORRIRA.Domain.Refinement.InformationElement) ie).UtcTime);
    }
  }
}
