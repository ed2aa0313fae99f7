namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
  using NORRIRA.Decoder.Messages.Qualcomm;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.Composer;
  using NORRIRA.Refinement.Shared;
  using NORRIRA.Refinement.Utility;

  /// <summary>
  /// Refinement for the HspaBlerPercentage IE extracting the HSPA block error rate information from Qualcomm TD-SCDMA messages
  /// </summary>
  [ComposerDependency(MessageIdentity.QualcommTdscdmaL1DlBler)]
  [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
  public class TdscdmaHsPdschBlerComposer : NORRIRA.Refinement.Shared.TdscdmaHsPdschBlerComposer
  {
    /// <summary>
    /// Method called when the composer becomes active
    /// </summary>
    /// <returns>The active Composer Task</returns>
    protected override IComposerTask OnActivate()
    {
      // The receiver checks the message identity as well as its type before the handler runs, and
      // Choice pairs it with the inherited SharedComposerTask.
      return ComposerTaskBuilder.Choice(
        ComposerTaskBuilder.Receive<QualcommTdscdmaL1DlBler>(
          msg => msg.IsMessage(MessageIdentity.QualcommTdscdmaL1DlBler), OnQualcommTdscdmaL1DlBler),
          this.SharedComposerTask);
    }

    /// <summary>
    /// Method to call when creating the default version of this composer
    /// </summary>
    /// <returns>An instance of this composer</returns>
    protected override IComposer OnCreateDefault()
    {
      // Returns this subclass rather than the shared base, so a default instance keeps the handler
      // for this message.
      return new TdscdmaHsPdschBlerComposer();
    }

    /// <summary>
    /// Extracts the HSPA block error rate information from Qualcomm TD-SCDMA messages
    /// </summary>
    /// <param name="msg">DlBler message received</param>
    private void OnQualcommTdscdmaL1DlBler(QualcommTdscdmaL1DlBler msg)
    {
      // Messages that arrive while the latest technology is neither HSPA nor TD-SCDMA are dropped
      // before decoding, and the previous value stands.
      if (this.LatestRadioTechnology != NORRIRA.IdentityRepository.RadioTechnology.Hspa
        && this.LatestRadioTechnology != NORRIRA.IdentityRepository.RadioTechnology.TdScdma)
      {
        return;
      }

      // A failed decode, or a message without the version 3 part or its block list, produces no
      // output.
      if (msg.TryDecodeMessage() == false || msg.OptionalVersion3 == null || msg.OptionalVersion3.DlCctrchBlerInfo == null)
      {
        return;
      }

      // Long sums across every DlCctrchBlerInfo entry. An entry whose DlTrchBlerInfo is null adds
      // nothing.
      long sumrecev = 0, sumErr = 0;
      foreach (var element in msg.OptionalVersion3.DlCctrchBlerInfo)
      {
        if (element.DlTrchBlerInfo != null)
        {
          foreach (var item in element.DlTrchBlerInfo)
          {
            sumrecev += item.crcRece;
            sumErr += item.crcErr;
          }
        }
      }

      // If nothing was counted, for example because every list is empty, the value is marked out
      // of context instead of dividing by zero.
      if ((sumrecev + sumErr) <= 0)
      {
        this.CreateOutOfContext(msg.UtcTime);
      }
      else
      {
        // crcRece and crcErr are separate counts, so the denominator is their sum. Example: 90
        // received and 10 errors give 100 * 10 / 100 = 10 percent.
        this.CreateIfChanged(msg.UtcTime, new PercentageValue(100.0 * sumErr / (sumrecev + sumErr), NORRIRA.DataModel.Unit.Percentage));
      }
    }
  }
}
