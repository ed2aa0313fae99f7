/*
 * Converts each EVDO forward-link bad packet rate vector into a good packet rate vector by taking
 * one minus each entry. It produces out-of-context results in three cases: equipment disconnects,
 * the bad rate element is missing or out of context, or a valid radio technology other than Hspa
 * or Hsdpa is reported. No fields are kept, so each handler acts only on the element it receives.
 */
namespace NORRIRA.Refinement.Shared
{
   using System.Linq;

   using NORRIRA.DataModel;
   using NORRIRA.Domain.Refinement;
   using NORRIRA.IdentityRepository;
   using NORRIRA.InformationElement;
   using NORRIRA.Refinement.Composer;
   using NORRIRA.Refinement.Utility;

   using RadioTechnology = global::NORRIRA.InformationElement.RadioTechnology;
   using RadioTechnologyType = global::NORRIRA.IdentityRepository.RadioTechnology;

   [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
   [ComposerDependency(InformationElementIdentity.RadioTechnology)]
   [ComposerDependency(InformationElementIdentity.EvdoForwardLinkBadPacketRate)]
   [ComposerProducerIdentity(ProducerIdentity.Refinement)]
   public sealed class EvdoForwardLinkGoodPacketRateComposer : global::NORRIRA.InformationElement.EvdoForwardLinkGoodPacketRateComposer
   {
      #region Methods
      protected override IComposerTask OnActivate()
      {
         // Routes each incoming element by its identity to its handler, so the three inputs are
         // handled independently of one another.
         return ComposerTaskBuilder.Choice(
            ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect),
            ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), this.OnRadioTechnology),
            ComposerTaskBuilder.Receive<EvdoForwardLinkBadPacketRate>(ie => ie.IsInformationElement(InformationElementIdentity.EvdoForwardLinkBadPacketRate), this.OnEvdoForwardLinkBadPacketRate));
      }

      protected override IComposer OnCreateDefault()
      {
         return new EvdoForwardLinkGoodPacketRateComposer();
      }

      private void OnEquipmentDisconnect(EquipmentDisconnect ie)
      {
         this.CreateOutOfContext(ie.UtcTime);
      }

      private void OnEvdoForwardLinkBadPacketRate(EvdoForwardLinkBadPacketRate ie)
      {
         if (InformationElement.IsNotNullAndInContext(ie))
         {
            // Entries are mapped one to one, keeping order and length. A null entry becomes
            // PercentageValue.InvalidValue, and a bad rate of 0.25 yields a good rate of 1 - 0.25
            // = 0.75.
            var goodPacketRates = ie.Value.Select(badPacketRate => badPacketRate != null ? badPacketRate.ToDouble(Unit.Percentage) : null).Select(rate => rate.HasValue ? new PercentageValue(1 - rate.Value, Unit.Percentage) : PercentageValue.InvalidValue).ToList();
            // The result carries the bad rate element's timestamp, so good and bad rates line up
            // in time.
            this.Create(ie.UtcTime, goodPacketRates.AsReadOnly());
         }
         else
         {
            this.CreateOutOfContext(ie.UtcTime);
         }
      }

      private void OnRadioTechnology(RadioTechnology ie)
      {
         if (InformationElement.IsNotNullAndIsValid(ie))
         {
            // Hspa and Hsdpa are left alone. Any other valid technology produces out-of-context,
            // while a null or invalid element produces nothing at all.
            switch (ie.Value)
            {
               case RadioTechnologyType.Hspa:
               case RadioTechnologyType.Hsdpa:
                  break;

               default:
                  this.CreateOutOfContext(ie.UtcTime);
                  break;
            }
         }
      }
      #endregion
   }
}
