using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
   /// <summary>
   /// Refinement composer that composes the EpsMacDownlinkHandoverFirstUplinkGrantTime information element.
   /// </summary>
   [ComposesInformationElement(InformationElementIdentity.EpsMacDownlinkHandoverFirstUplinkGrantTime)]
   public abstract class EpsMacDownlinkHandoverFirstUplinkGrantTimeComposer : Composer
   {
      private EpsMacDownlinkHandoverFirstUplinkGrantTime _latestEpsMacDownlinkHandoverFirstUplinkGrantTime;

      /// <summary>
      /// Creates an EpsMacDownlinkHandoverFirstUplinkGrantTime information element with value.
      /// </summary>
      /// <param name="utcTime">The UTC Time of the sampling.</param>
      /// <param name="value">Value in milliseconds of modulo 24 hours.</param>
      protected void Create(UtcTime utcTime, double value)
      {
         // Unwrap at Modulo 24h
         value = value % 86400000D;

         LatestEpsMacDownlinkHandoverFirstUplinkGrantTime =
            new EpsMacDownlinkHandoverFirstUplinkGrantTime(utcTime, ProviderInstanceIdentity, value);
         Send(LatestEpsMacDownlinkHandoverFirstUplinkGrantTime);
      }

      /// <summary>
      /// Creates an EpsMacDownlinkHandoverFirstUplinkGrantTime information element without value.
      /// </summary>
      /// <param name="utcTime">The UTC Time of the sampling.</param>
      protected void CreateOutOfContext(UtcTime utcTime)
      {
         if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsMacDownlinkHandoverFirstUplinkGrantTime))
         {
            LatestEpsMacDownlinkHandoverFirstUplinkGrantTime =
               new EpsMacDownlinkHandoverFirstUplinkGrantTime(
                  utcTime, ProviderInstanceIdentity);

            Send(LatestEpsMacDownlinkHandoverFirstUplinkGrantTime);
         }
      }

      /// <summary>
      /// Gets or sets the current EpsMacDownlinkHandoverFirstUplinkGrantTime.
      /// </summary>
      protected EpsMacDownlinkHandoverFirstUplinkGrantTime LatestEpsMacDownlinkHandoverFirstUplinkGrantTime
      {
         get { return _latestEpsMacDownlinkHandoverFirstUplinkGrantTime; }

         private set { _latestEpsMacDownlinkHandoverFirstUplinkGrantTime = value; }
      }
   }
}
