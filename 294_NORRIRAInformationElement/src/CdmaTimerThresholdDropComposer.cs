/*
 * Sends CdmaTimerThresholdDrop elements only when the short value changes. The last element sent
 * is stored and compared with each input. A derived composer calls CreateIfChanged with each
 * reading and CreateOutOfContext when the reading lapses. Both methods set
 * LatestCdmaTimerThresholdDrop before sending, so comparisons always use the element actually
 * sent.
 */
namespace NORRIRA.InformationElement
{
   using NORRIRA.Domain.Refinement;
   using NORRIRA.IdentityRepository;
   using NORRIRA.Refinement.Composer;
   using NORRIRA.DataModel;

   [ComposesInformationElementAttribute(InformationElementIdentity.CdmaTimerThresholdDrop)]
   public abstract class CdmaTimerThresholdDropComposer : Composer
   {
      private CdmaTimerThresholdDrop m_LatestCdmaTimerThresholdDrop;

      protected void CreateOutOfContext(UtcTime utcTime)
      {
         // Skips the send when nothing has been sent yet or the last element is already out of
         // context. This stops duplicate valueless elements.
         if (this.LatestCdmaTimerThresholdDrop != null && this.LatestCdmaTimerThresholdDrop.InContext)
         {
            this.LatestCdmaTimerThresholdDrop = new CdmaTimerThresholdDrop(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestCdmaTimerThresholdDrop);
         }
      }

      protected void CreateIfChanged(UtcTime utcTime, short value)
      {
         // Short.CompareTo is an exact integer comparison, so a value of 4 after 4 is dropped and
         // 4 after 3 sends.
         if (this.LatestCdmaTimerThresholdDrop == null || !this.LatestCdmaTimerThresholdDrop.InContext || this.LatestCdmaTimerThresholdDrop.Value.CompareTo(value) != 0)
         {
            this.LatestCdmaTimerThresholdDrop = new CdmaTimerThresholdDrop(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestCdmaTimerThresholdDrop);
         }
      }

      /// <summary>
      ///		Gets the latest received instance of the IE.
      /// </summary>
      protected CdmaTimerThresholdDrop LatestCdmaTimerThresholdDrop
      {
         get 
         { 
            return this.m_LatestCdmaTimerThresholdDrop; 
         }
         private set
         { 
            this.m_LatestCdmaTimerThresholdDrop = value; 
         }
      }
   }
}
