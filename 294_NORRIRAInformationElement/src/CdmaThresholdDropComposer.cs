/*
 * Sends CdmaThresholdDrop elements only when the value changes or the element re-enters context.
 * The last sent element is kept in LatestCdmaThresholdDrop. CreateIfChanged compares incoming
 * doubles with it, and CreateOutOfContext replaces it with a valueless element.
 */
namespace NORRIRA.InformationElement
{
   using NORRIRA.Domain.Refinement;
   using NORRIRA.IdentityRepository;
   using NORRIRA.Refinement.Composer;
   using NORRIRA.DataModel;

   [ComposesInformationElementAttribute(InformationElementIdentity.CdmaThresholdDrop)]
   public abstract class CdmaThresholdDropComposer : Composer
   {
      private CdmaThresholdDrop m_LatestCdmaThresholdDrop;

      protected void CreateOutOfContext(UtcTime utcTime)
      {
         // Nothing is sent until an in-context element exists, and only one out-of-context element
         // follows it.
         if (this.LatestCdmaThresholdDrop != null && this.LatestCdmaThresholdDrop.InContext)
         {
            this.LatestCdmaThresholdDrop = new CdmaThresholdDrop(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestCdmaThresholdDrop);
         }
      }

      protected void CreateIfChanged(UtcTime utcTime, double value)
      {
         // Any of three cases triggers a send: no previous element, a previous element out of
         // context, or a differing value. For example, -20 after -20 is dropped.
         if (this.LatestCdmaThresholdDrop == null || !this.LatestCdmaThresholdDrop.InContext || this.LatestCdmaThresholdDrop.Value.CompareTo(value) != 0)
         {
            this.LatestCdmaThresholdDrop = new CdmaThresholdDrop(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestCdmaThresholdDrop);
         }
      }

      /// <summary>
      ///		Gets the latest received instance of the IE.
      /// </summary>
      protected CdmaThresholdDrop LatestCdmaThresholdDrop
      {
         get 
         { 
            return this.m_LatestCdmaThresholdDrop; 
         }
         private set
         { 
            this.m_LatestCdmaThresholdDrop = value; 
         }
      }
   }
}
