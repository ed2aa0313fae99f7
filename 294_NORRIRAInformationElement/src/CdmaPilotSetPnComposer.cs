/*
 * Sends CdmaPilotSetPn elements only on change by remembering the last element this composer sent
 * and checking new input against it. A derived composer calls CreateIfChanged with each pilot list
 * and CreateOutOfContext when the value stops applying. Both methods store the new element in
 * LatestCdmaPilotSetPn before sending it, so every later comparison is made against what actually
 * went out.
 */
namespace NORRIRA.InformationElement
{
   using NORRIRA.Domain.Refinement;
   using NORRIRA.IdentityRepository;
   using NORRIRA.Refinement.Composer;
   using NORRIRA.DataModel;
   using System.Collections.Generic;
   using NORRIRA.Refinement.Utility;

   [ComposesInformationElementAttribute(InformationElementIdentity.CdmaPilotSetPn)]
   public abstract class CdmaPilotSetPnComposer : Composer
   {
      private CdmaPilotSetPn m_LatestCdmaPilotSetPn;

      /// <summary>
      /// Sends a valueless element only when the last one sent was in context. Repeated calls
      /// therefore give a single out-of-context element, and nothing is sent before the first
      /// value.
      /// </summary>
      protected void CreateOutOfContext(UtcTime utcTime)
      {
         if (this.LatestCdmaPilotSetPn != null && this.LatestCdmaPilotSetPn.InContext)
         {
            this.LatestCdmaPilotSetPn = new CdmaPilotSetPn(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestCdmaPilotSetPn);
         }
      }

      protected void CreateIfChanged(UtcTime utcTime, ICollection<CdmaPilotPn> value)
      {
         // Sends when nothing has been sent yet, when the last element is out of context, or when
         // ListComparer reports a non-zero difference. An unchanged list after an in-context send
         // is dropped.
         if (this.LatestCdmaPilotSetPn == null || !this.LatestCdmaPilotSetPn.InContext || ListComparer.CompareEnumerables(this.LatestCdmaPilotSetPn.Value, value) != 0)
         {
            this.LatestCdmaPilotSetPn = new CdmaPilotSetPn(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestCdmaPilotSetPn);
         }
      }

      /// <summary>
      ///		Gets the latest received instance of the IE.
      /// </summary>
      protected CdmaPilotSetPn LatestCdmaPilotSetPn
      {
         get 
         { 
            return this.m_LatestCdmaPilotSetPn; 
         }
         private set
         {
            this.m_LatestCdmaPilotSetPn = value;
         }
      }
   }
}
