/*
 * Sends CdmaThresholdComparison elements only on change. The composer remembers the last element
 * it sent and compares each new double against it. Derived composers call CreateIfChanged with new
 * readings and CreateOutOfContext when the reading lapses. Both methods store the element before
 * sending it.
 */
namespace NORRIRA.InformationElement
{
   using NORRIRA.Domain.Refinement;
   using NORRIRA.IdentityRepository;
   using NORRIRA.Refinement.Composer;
   using NORRIRA.DataModel;

   [ComposesInformationElementAttribute(InformationElementIdentity.CdmaThresholdComparison)]
   public abstract class CdmaThresholdComparisonComposer : Composer
   {
      private CdmaThresholdComparison m_LatestCdmaThresholdComparison;

      protected void CreateOutOfContext(UtcTime utcTime)
      {
         // Requires an earlier in-context element, so a second call in a row sends nothing. The
         // replacement carries only the time and provider identity.
         if (this.LatestCdmaThresholdComparison != null && this.LatestCdmaThresholdComparison.InContext)
         {
            this.LatestCdmaThresholdComparison = new CdmaThresholdComparison(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestCdmaThresholdComparison);
         }
      }

      protected void CreateIfChanged(UtcTime utcTime, double value)
      {
         // The short-circuit order keeps Value from being read on a null element. A new value such
         // as 3 after 2 sends, but 3 after 3 does not.
         if (this.LatestCdmaThresholdComparison == null || !this.LatestCdmaThresholdComparison.InContext || this.LatestCdmaThresholdComparison.Value.CompareTo(value) != 0)
         {
            this.LatestCdmaThresholdComparison = new CdmaThresholdComparison(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestCdmaThresholdComparison);
         }
      }

      /// <summary>
      ///		Gets the latest received instance of the IE.
      /// </summary>
      protected CdmaThresholdComparison LatestCdmaThresholdComparison
      {
         get 
         { 
            return this.m_LatestCdmaThresholdComparison; 
         }
         private set
         { 
            this.m_LatestCdmaThresholdComparison = value; 
         }
      }
   }
}
