/*
 * Turns TD-SCDMA neighbor measurements carried in a GSM neighbor cell information message into
 * RSCP values keyed by UARFCN and cell parameter ID. The message receiver sits ahead of the shared
 * task in the choice. For each message it fills a fresh dictionary through
 * ExtractResultFromMeasurements and hands it to CreateFromDictionary with the message time.
 */
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.Tdscdma;

using ComposerDependencyAttribute = NORRIRA.Refinement.Composer.ComposerDependencyAttribute;
using ComposerProducerIdentityAttribute = NORRIRA.Refinement.Composer.ComposerProducerIdentityAttribute;

namespace NORRIRA.Refinement.Datang.IntersystemNeighbor
{
  [ComposerDependency(MessageIdentity.DatangGsmNeighborCellInformation)]
  [ComposerProducerIdentity(ProducerIdentity.Datang)]
  public class IntersystemTdscdmaNeighborRscpComposer : NORRIRA.Refinement.Shared.IntersystemNeighbor.IntersystemTdscdmaNeighborRscpComposer
  {
    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice(
        ComposerTaskBuilder.Receive<DatangGsmNeighborCellInformation>(msg =>
          msg.IsMessage(MessageIdentity.DatangGsmNeighborCellInformation), OnDatangGsmNeighborCellInformationMessage),
        SharedComposerTask);
    }

    protected override IComposer OnCreateDefault()
    {
      return new IntersystemTdscdmaNeighborRscpComposer();
    }

    private void OnDatangGsmNeighborCellInformationMessage(DatangGsmNeighborCellInformation msg)
    {
      // ValidTdscdmaMeasurements is checked before the neighbor list is read, and a message
      // failing either check produces nothing.
      if (!msg.TryDecodeMessage() || !msg.ValidTdscdmaMeasurements)
        return;

      var tdscdmaNeighbors = msg.parameters.OptionalGsmNeighborCellInformation.OptionalTdNeighbors;
      var dictionary = new System.Collections.Generic.Dictionary<TdscdmaUarfcnCellParameterId, ReceivedSignalCodePower>();

      ExtractResultFromMeasurements(tdscdmaNeighbors, dictionary);
      CreateFromDictionary(msg.UtcTime, dictionary);
    }

    private static void ExtractResultFromMeasurements(
      System.Collections.Generic.IEnumerable<IeGsmNeighborCellInformation.TdNeighborsElement> tdscdmaNeighbors,
      System.Collections.Generic.IDictionary<TdscdmaUarfcnCellParameterId, ReceivedSignalCodePower> result)
    {
      // Writing through the indexer means a repeated UARFCN and cell parameter ID pair keeps the
      // last entry's RSCP instead of throwing, as Add would.
      foreach (var cpichRscpValue in tdscdmaNeighbors)
      {
        // The Uarfcn value is narrowed to short before wrapping.
        var uarfcn = new Uarfcn((short) cpichRscpValue.Uarfcn.Value);
        var cellParameterId = cpichRscpValue.CellParameterId.Value;
        var rscp = CreateReceivedSignalCodePower(cpichRscpValue.PccPchRscp);

        var parameterId = new TdscdmaUarfcnCellParameterId(uarfcn, cellParameterId);
        result[parameterId] = rscp;
      }
    }

    private static ReceivedSignalCodePower CreateReceivedSignalCodePower(IeRscpValue rscp)
    {
      // A raw value of 255 yields the invalid value; any other is offset by -116, so raw 40 gives
      // -76.
      if (rscp.Rscp_raw != 255)
        return new ReceivedSignalCodePower(rscp.Rscp_raw - 116);
      return ReceivedSignalCodePower.InvalidValue;
    }
  }
}
