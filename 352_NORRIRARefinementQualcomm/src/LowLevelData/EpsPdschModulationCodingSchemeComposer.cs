/*
 * Derives the most frequent downlink MCS index for each of up to two transport blocks from
 * Qualcomm LTE PDSCH statistics messages. A message is only used while the latest RRC state is in
 * context and Connected. Its records are tallied into two 32-slot histograms, one per transport
 * block, which are refilled with zeros for every message. The index with the highest count in each
 * histogram is then reported: both codewords, the first only, or an out-of-context result,
 * depending on which histograms received entries.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using NORRIRA.Business;
   using NORRIRA.DataModel;
   using NORRIRA.Decoder.Framework.MessageIdentification;
   using NORRIRA.Decoder.Messages.Qualcomm;
   using NORRIRA.Domain.Refinement;
   using NORRIRA.IdentityRepository;
   using NORRIRA.InformationElement;
   using NORRIRA.Refinement.Composer;

   [ComposerDependency(MessageIdentity.QualcommLtePdschStat)]
   [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
   public class EpsPdschModulationCodingSchemeComposer : Shared.EpsPdschModulationCodingSchemeComposer
   {
      /// <summary>
      /// Histogram of first transport block MCS indices, where slot n counts how often index n
      /// appeared in the current message; kept as a field and refilled for each message.
      /// </summary>
      private List<int> accumulatedMcs0;
      private List<int> accumulatedMcs1;

      protected override IComposerTask OnActivate()
      {
         return ComposerTaskBuilder.Choice(
            this.BaseComposerTask,

            ComposerTaskBuilder.Receive<QualcommLtePdschStatIndication>(
                  (msg) => msg.IsMessage(MessageIdentity.QCOMM_LTE_ML1_PDSCH_STAT_INDICATION),
                  this.OnQualcommLtePdschStatIndication)
         );
      }

      protected override IComposer OnCreateDefault()
      {
         return new EpsPdschModulationCodingSchemeComposer();
      }

      public EpsPdschModulationCodingSchemeComposer()
      {
         this.accumulatedMcs0 = new List<int>(32);
         this.accumulatedMcs1 = new List<int>(32);
      }

      private void OnQualcommLtePdschStatIndication(QualcommLtePdschStatIndication msg)
      {
         int mcsIndex0;
         int mcsIndex1;
         int accumulatedMax0;
         int accumulatedMax1;
         byte mcsIndexValue;

         // Outside a connected RRC state the message is ignored entirely, producing neither a
         // value nor an out-of-context result.
         if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsRrcState)
            || this.LatestEpsRrcState.Value != EpsRrcStateValue.Connected)
         {
            return;
         }

         if (!msg.TryDecodeMessage()
            || msg.OptionalKnownVersion == null
            || msg.OptionalKnownVersion.NumRecords <= 0
            || msg.OptionalKnownVersion.Records == null)
         {
            return;
         }

         // Clear the accumulated totals.
         this.accumulatedMcs0.Clear();
         this.accumulatedMcs1.Clear();

         // Refills exactly 32 zero slots, indices 0 through 31, which AddMcs0 and AddMcs1 rely on
         // when they index the lists directly.
         for (int index = 0; index <= 31; ++index)
         {
            this.accumulatedMcs0.Add(0);
            this.accumulatedMcs1.Add(0);
         }

         int messageRecordsTotal = msg.OptionalKnownVersion.NumRecords;
         for (int index = 0; index < messageRecordsTotal; ++index)
         {
            int transportBlocksTotal = msg.OptionalKnownVersion.Records[index].NumTransportBlocksPresent;
            // Only one of the three record layouts is read per record, checked in this order, and
            // a record with none of them contributes nothing. Only the first two transport blocks
            // of a record are counted.
            if (msg.OptionalKnownVersion.Records[index].OptionalVersionLt5 != null)
            {
               if (transportBlocksTotal > 0)
               {
                  mcsIndexValue = msg.OptionalKnownVersion.Records[index].OptionalVersionLt5.TransportBlocks[0].McsIndex;
                  this.AddMcs0(mcsIndexValue);
               }

               if (transportBlocksTotal > 1)
               {
                  mcsIndexValue = msg.OptionalKnownVersion.Records[index].OptionalVersionLt5.TransportBlocks[1].McsIndex;
                  this.AddMcs1(mcsIndexValue);
               }
            }
            else if (msg.OptionalKnownVersion.Records[index].OptionalVersion5 != null)
            {
               if (transportBlocksTotal > 0)
               {
                  mcsIndexValue = msg.OptionalKnownVersion.Records[index].OptionalVersion5.TransportBlocks[0].McsIndex;
                  this.AddMcs0(mcsIndexValue);
               }

               if (transportBlocksTotal > 1)
               {
                  mcsIndexValue = msg.OptionalKnownVersion.Records[index].OptionalVersion5.TransportBlocks[1].McsIndex;
                  this.AddMcs1(mcsIndexValue);
               }
            }
            else if (msg.OptionalKnownVersion.Records[index].OptionalVersion6 != null)
            {
               if (transportBlocksTotal > 0)
               {
                  mcsIndexValue = msg.OptionalKnownVersion.Records[index].OptionalVersion6.TransportBlocks[0].McsIndex;
                  this.AddMcs0(mcsIndexValue);
               }

               if (transportBlocksTotal > 1)
               {
                  mcsIndexValue = msg.OptionalKnownVersion.Records[index].OptionalVersion6.TransportBlocks[1].McsIndex;
                  this.AddMcs1(mcsIndexValue);
               }
            }
         }

         // Max never sees an empty list because 32 slots were just added; a maximum of 0 means no
         // index was counted for that block.
         accumulatedMax0 = this.accumulatedMcs0.Max();
         accumulatedMax1 = this.accumulatedMcs1.Max();
         mcsIndex0 = -1;
         mcsIndex1 = -1;

         if (accumulatedMax0 > 0)
         {
            // IndexOf returns the first slot holding the maximum, so ties go to the lowest MCS
            // index: counts of 4 at index 9 and 4 at index 17 yield 9.
            mcsIndex0 = this.accumulatedMcs0.ToList().IndexOf(accumulatedMax0);
         }

         if (accumulatedMax1 > 0)
         {
            mcsIndex1 = this.accumulatedMcs1.ToList().IndexOf(accumulatedMax1);
         }

         // Reporting both blocks needs a counted index in each histogram; if only the second block
         // has counts, the final branch reports out of context.
         if (mcsIndex0 > -1 && mcsIndex1 > -1)
         {
            this.CreateIfChanged(msg.UtcTime, (byte)mcsIndex0, (byte)mcsIndex1);
         }
         else if (mcsIndex0 > -1)
         {
            this.CreateIfChanged(msg.UtcTime, (byte)mcsIndex0);
         }
         else
         {
            this.CreateOutOfContext(msg.UtcTime);
         }
      }

      private void AddMcs0(byte mcs0)
      {
         // Indices above 31 are dropped so they cannot index past the 32 slots.
         if (mcs0 <= 31)
         {
            this.accumulatedMcs0[mcs0] += 1;
         }
      }

      private void AddMcs1(byte mcs1)
      {
         if (mcs1 <= 31)
         {
            this.accumulatedMcs1[mcs1] += 1;
         }
      }
  }
}
