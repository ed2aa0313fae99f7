/*
 * Builds a distribution of PUSCH MCS indexes from Qualcomm LTE DCI information reports while the
 * shared base reports the RRC state as connected. Each decoded report adds one count per record,
 * using the first of the pre-version-5, version 5 or version 6 record layouts that is present.
 * After that, the base class decides whether the accumulated distribution is due to be created.
 * Records with no readable MCS index are counted under 255.
 */
using System.Collections.Generic;

using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.LowLevelData;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
  [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
  [ComposerDependency(MessageIdentity.QualcommLteDciInformationReport)]
  public class EpsPuschModulationCodingSchemeDistributionComposer : Shared.LowLevelData.EpsPuschModulationCodingSchemeDistributionComposer
  {
      protected override IComposerTask OnActivate()
      {
          return ComposerTaskBuilder.Choice(
              this.SharedComposerTask,
              ComposerTaskBuilder.Receive<QualcommLteDciInformationReport>(msg => msg.IsMessage(MessageIdentity.QualcommLteDciInformationReport), OnQualcommLteDciInformationReport));
      }

      protected override Domain.Refinement.IComposer OnCreateDefault()
      {
          return new EpsPuschModulationCodingSchemeDistributionComposer();
      }

      private void OnQualcommLteDciInformationReport(QualcommLteDciInformationReport msg)
      {
          // Reports that arrive outside the connected state are neither decoded nor counted, and
          // they do not trigger creation.
          if (base.EpsRrcStateConnected)
          {
              if (msg.TryDecodeMessage())
              {
                  UpdateAccumulatedValues(msg);
                  // Runs after every accepted report, even one that added no counts; the timing
                  // decision belongs to the base class.
                  this.CreateIfTimeToCreate(msg.UtcTime);
              }
          }
      }

    private void UpdateAccumulatedValues(QualcommLteDciInformationReport msg)
    {
      // When no known version layout is present, nothing is counted.
      if (msg.OptionalVersionKnown != null)
      {
        if (msg.OptionalVersionKnown.OptionalVersionLt5 != null)
        {
          ProcessDciInformationVersionLt5(msg.OptionalVersionKnown.OptionalVersionLt5.Records);
        }
        else if (msg.OptionalVersionKnown.OptionalVersion5 != null)
        {
          ProcessDciInformationVersion5(msg.OptionalVersionKnown.OptionalVersion5.Records);
        }
        else if (msg.OptionalVersionKnown.OptionalVersion6 != null)
        {
          ProcessDciInformationVersion6(msg.OptionalVersionKnown.OptionalVersion6.Records);
        }
      }

    }

    private void ProcessDciInformationVersionLt5(IEnumerable<IeDciInformationItem> records)
      {
          foreach (IeDciInformationItem item in records)
          {
              // Each record adds exactly one count, under 255 when no index is found.
              byte mcs = ExtractMcs(item);
              this.IncreaseMcsCount(mcs);
          }
      }

      /// <summary>
      /// Sub-versions are checked in order 1, 2, 3 and a later one overwrites an earlier one. For
      /// example, a record with a version 1 index of 10 and a version 3 index of 12 counts as 12,
      /// and a record with none of them counts as 255.
      /// </summary>
      private static byte ExtractMcs(IeDciInformationItem item)
      {
          byte mcs = 255;

          if (item.OptionalVersion1 != null && item.OptionalVersion1.OptionalMcsIndex != null)
          {
              mcs = item.OptionalVersion1.OptionalMcsIndex.Value;
          }
          if (item.OptionalVersion2 != null && item.OptionalVersion2.OptionalMcsIndex != null)
          {
              mcs = item.OptionalVersion2.OptionalMcsIndex.Value;
          }
          if (item.OptionalVersion3 != null && item.OptionalVersion3.OptionalMcsIndex != null)
          {
              mcs = item.OptionalVersion3.OptionalMcsIndex.Value;
          }
          return mcs;
      }

      private void ProcessDciInformationVersion5(IEnumerable<IeDciInformationItemVersion5> records)
      {
          byte mcs = 255;
          foreach (IeDciInformationItemVersion5 item in records)
          {
              mcs = ExtractMcs(item);
              this.IncreaseMcsCount(mcs);
          }
      }

      private static byte ExtractMcs(IeDciInformationItemVersion5 item)
      {
          byte mcs = 255;

          // A null record yields 255 instead of throwing.
          if (item != null)
          {
              IeDciInformationItemVersion5 v5 = item;
              if (v5.OptionalMcsIndex != null)
              {
                  mcs = v5.OptionalMcsIndex.Value;
              }
          }
          return mcs;
      }

      private void ProcessDciInformationVersion6(IEnumerable<IeDciInformationItemVersion6> records)
      {
          byte mcs = 255;
          foreach (IeDciInformationItemVersion6 item in records)
          {
              mcs = ExtractMcs(item);
              this.IncreaseMcsCount(mcs);
          }
      }

    private static byte ExtractMcs(IeDciInformationItemVersion6 item)
    {
      byte mcs = 255;

      IeDciInformationItemVersion6 v6 = item;
      // The null-conditional operator also covers a null record, which yields 255.
      if (v6?.OptionalMcsIndex != null)
      {
        mcs = v6.OptionalMcsIndex.Value;
      }

      return mcs;
    }

  }
}
