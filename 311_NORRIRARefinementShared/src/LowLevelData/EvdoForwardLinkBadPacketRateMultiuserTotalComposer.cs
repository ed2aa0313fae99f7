/*
 * Computes a single bad packet ratio from the latest EVDO forward-link good and bad packet count
 * vectors. The count handlers only store the newest vector and raise timeToCreate. The ratio is
 * computed later in OnFinalCompose2, at most once per raised flag, from whichever pair of vectors
 * is held at that moment. Equipment disconnect and valid radio technologies other than Hsdpa or
 * Hspa emit out-of-context at once, regardless of the stored counts. Stored vectors are never
 * cleared, so a new vector of one kind is paired with the last vector seen of the other kind.
 */
namespace NORRIRA.Refinement.Shared.LowLevelData
{
   using System.Linq;

   using NORRIRA.DataModel;
   using NORRIRA.Domain;
   using NORRIRA.Domain.Refinement;
   using NORRIRA.IdentityRepository;
   using NORRIRA.InformationElement;
   using NORRIRA.Refinement.Composer;
   using NORRIRA.Refinement.Utility;

   using RadioTechnology = global::NORRIRA.InformationElement.RadioTechnology;
   using RadioTechnologyType = global::NORRIRA.IdentityRepository.RadioTechnology;

   [ComposerDependency(InformationElementIdentity.EvdoForwardLinkBadPacketCountCurrent)]
   [ComposerDependency(MessageIdentity.EvdoForwardLinkBadPacketCountCurrent)]
   [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
   [ComposerDependency(InformationElementIdentity.EvdoForwardLinkGoodPacketCountCurrent)]
   [ComposerProducerIdentity(ProducerIdentity.Refinement)]
   [ComposerDependency(InformationElementIdentity.RadioTechnology)]
   public sealed class EvdoForwardLinkBadPacketRateMultiuserTotalComposer : global::NORRIRA.InformationElement.EvdoForwardLinkBadPacketRateMultiuserTotalComposer
   {
      #region Fields
      /// <summary>
      /// Set by either count handler and cleared by OnFinalCompose2, so a compose cycle with no new
      /// counts emits nothing.
      /// </summary>
      private bool timeToCreate;

      /// <summary>
      /// Newest good count vector; kept across cycles and replaced only when a newer one arrives.
      /// </summary>
      private EvdoForwardLinkGoodPacketCountCurrent latestEvdoForwardLinkGoodPacketCountCurrent;

      /// <summary>
      /// Newest bad count vector; like the good one, it is never reset to null once set.
      /// </summary>
      private EvdoForwardLinkBadPacketCountCurrent latestEvdoForwardLinkBadPacketCountCurrent;
      #endregion

      #region Constructors and Destructors
      public EvdoForwardLinkBadPacketRateMultiuserTotalComposer()
      {
      }
      #endregion

      #region Properties
      private EvdoForwardLinkGoodPacketCountCurrent LatestEvdoForwardLinkGoodPacketCountCurrent
      {
         get
         {
            return this.latestEvdoForwardLinkGoodPacketCountCurrent;
         }

         set
         {
            this.latestEvdoForwardLinkGoodPacketCountCurrent = value;
         }
      }

      private EvdoForwardLinkBadPacketCountCurrent LatestEvdoForwardLinkBadPacketCountCurrent
      {
         get
         {
            return this.latestEvdoForwardLinkBadPacketCountCurrent;
         }

         set
         {
            this.latestEvdoForwardLinkBadPacketCountCurrent = value;
         }
      }
      #endregion

      #region Methods
      protected override IComposerTask OnActivate()
      {
         // The two count elements only update state here; their output comes from OnFinalCompose2.
         return ComposerTaskBuilder.Choice(
            ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect),
            ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), this.OnRadioTechnology),
            ComposerTaskBuilder.Receive<EvdoForwardLinkBadPacketCountCurrent>(ie => ie.IsInformationElement(InformationElementIdentity.EvdoForwardLinkBadPacketCountCurrent), this.OnEvdoForwardLinkBadPacketCountCurrent),
            ComposerTaskBuilder.Receive<EvdoForwardLinkGoodPacketCountCurrent>(ie => ie.IsInformationElement(InformationElementIdentity.EvdoForwardLinkGoodPacketCountCurrent), this.OnEvdoForwardLinkGoodPacketCountCurrent));
      }

      /// <summary>
      /// Runs after the base final compose step and emits at most one result per raised flag,
      /// timestamped with producerInput rather than with either count element.
      /// </summary>
      protected override void OnFinalCompose2(IIdentifiable producerInput)
      {
         base.OnFinalCompose2(producerInput);

         if (this.timeToCreate)
         {
            // The flag is cleared before any check, so a rejected pair is not retried until
            // another count arrives.
            this.timeToCreate = false;

            // Either counter missing or out of context, vectors of different lengths, or 25 or
            // fewer entries all yield out-of-context rather than a partial ratio.
            if (!InformationElement.IsNotNullAndInContext(this.LatestEvdoForwardLinkGoodPacketCountCurrent) || !InformationElement.IsNotNullAndInContext(this.LatestEvdoForwardLinkBadPacketCountCurrent) ||
               (this.LatestEvdoForwardLinkBadPacketCountCurrent.Value.Count != this.LatestEvdoForwardLinkGoodPacketCountCurrent.Value.Count) || (this.LatestEvdoForwardLinkGoodPacketCountCurrent.Value.Count <= 25))
            {
               this.CreateOutOfContext(producerInput.UtcTime);
               return;
            }

            // A ratio is produced only when entry 0 of both vectors is zero, good entry 18 is
            // positive and bad entry 21 is positive. Any other combination falls through to
            // out-of-context.
            int goodT176P1PacketCount = this.LatestEvdoForwardLinkGoodPacketCountCurrent.Value[0];
            if (goodT176P1PacketCount == 0)
            {
               if (this.LatestEvdoForwardLinkBadPacketCountCurrent.Value[0] == 0)
               {
                  if (this.LatestEvdoForwardLinkGoodPacketCountCurrent.Value[18] > 0 && this.LatestEvdoForwardLinkBadPacketCountCurrent.Value[21] > 0)
                  {
                     // The denominator adds good entries 15 to 22 and bad entries 21 to 25. The
                     // length check above, requiring more than 25 entries, keeps index 25 in
                     // range.
                     double sumOfPackets = this.LatestEvdoForwardLinkGoodPacketCountCurrent.Value[15] + this.LatestEvdoForwardLinkGoodPacketCountCurrent.Value[16] + this.LatestEvdoForwardLinkGoodPacketCountCurrent.Value[17] + this.LatestEvdoForwardLinkGoodPacketCountCurrent.Value[18] + this.LatestEvdoForwardLinkGoodPacketCountCurrent.Value[19] + this.LatestEvdoForwardLinkGoodPacketCountCurrent.Value[20] + this.LatestEvdoForwardLinkGoodPacketCountCurrent.Value[21] + this.LatestEvdoForwardLinkGoodPacketCountCurrent.Value[22] + this.LatestEvdoForwardLinkBadPacketCountCurrent.Value[21] + this.LatestEvdoForwardLinkBadPacketCountCurrent.Value[22] + this.LatestEvdoForwardLinkBadPacketCountCurrent.Value[23] + this.LatestEvdoForwardLinkBadPacketCountCurrent.Value[24] + this.LatestEvdoForwardLinkBadPacketCountCurrent.Value[25];

                     if (sumOfPackets > 0)
                     {
                        // Example: bad entries 21 to 25 of 2, 1, 0, 0, 1 sum to 4; with good
                        // entries 15 to 22 summing to 36, the denominator is 40 and the result is
                        // 4 / 40 = 0.1. The integer numerator is divided by the double sum, so the
                        // result is not truncated.
                        this.Create(producerInput.UtcTime, new PercentageValue((this.LatestEvdoForwardLinkBadPacketCountCurrent.Value[21] + this.LatestEvdoForwardLinkBadPacketCountCurrent.Value[22] + this.LatestEvdoForwardLinkBadPacketCountCurrent.Value[23] + this.LatestEvdoForwardLinkBadPacketCountCurrent.Value[24] + this.LatestEvdoForwardLinkBadPacketCountCurrent.Value[25]) / sumOfPackets, Unit.Percentage));
                     }
                     else
                     {
                        this.CreateOutOfContext(producerInput.UtcTime);
                     }
                  }
                  else
                  {
                     this.CreateOutOfContext(producerInput.UtcTime);
                  }
               }
               else
               {
                  this.CreateOutOfContext(producerInput.UtcTime);
               }
            }
            else
            {
               this.CreateOutOfContext(producerInput.UtcTime);
            }
         }
      }

      /// <summary>
      /// Returns a fresh instance with no stored vectors and the flag cleared.
      /// </summary>
      protected override IComposer OnCreateDefault()
      {
         return new EvdoForwardLinkBadPacketRateMultiuserTotalComposer();
      }

      private void OnEquipmentDisconnect(EquipmentDisconnect ie)
      {
         this.CreateOutOfContext(ie.UtcTime);
      }

      private void OnRadioTechnology(RadioTechnology ie)
      {
         // Null or invalid elements are ignored. Hsdpa and Hspa produce nothing, and any other
         // value produces out-of-context at once.
         if (InformationElement.IsNotNullAndIsValid(ie))
         {
            switch (ie.Value)
            {
               case RadioTechnologyType.Hsdpa:
               case RadioTechnologyType.Hspa:
                  break;

               default:
                  this.CreateOutOfContext(ie.UtcTime);
                  break;
            }
         }
      }

      private void OnEvdoForwardLinkGoodPacketCountCurrent(EvdoForwardLinkGoodPacketCountCurrent ie)
      {
         // Replaces the stored vector without validating it; null, context and length are checked
         // only in OnFinalCompose2.
         this.LatestEvdoForwardLinkGoodPacketCountCurrent = ie;
         this.timeToCreate = true;
      }

      private void OnEvdoForwardLinkBadPacketCountCurrent(EvdoForwardLinkBadPacketCountCurrent ie)
      {
         this.LatestEvdoForwardLinkBadPacketCountCurrent = ie;
         this.timeToCreate = true;
      }
      #endregion
   }
}
