/*
 * Sends CdmaThresholdAdd elements only when the double value changes. The last element sent is
 * kept in LatestCdmaThresholdAdd and compared with each new input. A derived composer calls
 * CreateIfChanged with fresh readings and CreateOutOfContext when the reading no longer holds.
 */
namespace NORRIRA.InformationElement
{
   using NORRIRA.Domain.Refinement;
   using NORRIRA.IdentityRepository;
   using NORRIRA.Refinement.Composer;
   using NORRIRA.DataModel;

   [ComposesInformationElementAttribute(InformationElementIdentity.CdmaThresholdAdd)]
   public abstract class CdmaThresholdAddComposer : Composer
   {
      private CdmaThresholdAdd m_LatestCdmaThresholdAdd;

      protected void CreateOutOfContext(UtcTime utcTime)
      {
         // Emits at most one valueless element per context loss. It sends nothing if no element
         // has been sent yet or the last one is already out of context.
         if (this.LatestCdmaThresholdAdd != null && this.LatestCdmaThresholdAdd.InContext)
         {
            this.LatestCdmaThresholdAdd = new CdmaThresholdAdd(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestCdmaThresholdAdd);
         }
      }

      protected void CreateIfChanged(UtcTime utcTime, double value)
      {
         // Double.CompareTo counts NaN as equal to NaN, so a repeated NaN is not resent. For
         // example, -14 followed by -14 sends nothing, but -14 then -14.5 sends.
         if (this.LatestCdmaThresholdAdd == null || !this.LatestCdmaThresholdAdd.InContext || this.LatestCdmaThresholdAdd.Value.CompareTo(value) != 0)
         {
            this.LatestCdmaThresholdAdd = new CdmaThresholdAdd(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestCdmaThresholdAdd);
         }
      }

      /// <summary>
      ///		Gets the latest received instance of the IE.
      /// </summary>
      protected CdmaThresholdAdd LatestCdmaThresholdAdd
      {
         get 
         { 
            return this.m_LatestCdmaThresholdAdd; 
         }
         private set 
         { 
            this.m_LatestCdmaThresholdAdd = value; 
         }
      }
   }
}
