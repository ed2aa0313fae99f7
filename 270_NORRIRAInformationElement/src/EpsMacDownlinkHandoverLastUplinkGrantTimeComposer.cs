using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
   /// <summary>
   /// Refinement composer that composes the EpsMacDownlinkHandoverLastUplinkGrantTime information element.
   /// </summary>
   [ComposesInformationElement(InformationElementIdentity.EpsMacDownlinkHandoverLastUplinkGrantTime)]
   public abstract class EpsMacDownlinkHandoverLastUplinkGrantTimeComposer : Composer
   {
      private EpsMacDownlinkHandoverLastUplinkGrantTime _latestEpsMacDownlinkHandoverLastUplinkGrantTime;

      /// <summary>
      /// Creates an EpsMacDownlinkHandoverLastUplinkGrantTime information element with value.
      /// </summary>
      /// <param name="utcTime">The UTC Time of the sampling.</param>
      /// <param name="value">Value in milliseconds of modulo 24 hours.</param>
      protected void Create(UtcTime utcTime, double value)
      {
         // Unwrap at Modulo 24h
         value = value % 86400000D;

         LatestEpsMacDownlinkHandoverLastUplinkGrantTime =
            new EpsMacDownlinkHandoverLastUplinkGrantTime(utcTime, ProviderInstanceIdentity, value);
         Send(LatestEpsMacDownlinkHandoverLastUplinkGrantTime);
      }

      /// <summary>
      /// Creates an EpsMacDownlinkHandoverLastUplinkGrantTime information element without value.
      /// </summary>
      /// <param name="utcTime">The UTC Time of the sampling.</param>
      protected void CreateOutOfContext(UtcTime utcTime)
      {
         if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsMacDownlinkHandoverLastUplinkGrantTime))
         {
            LatestEpsMacDownlinkHandoverLastUplinkGrantTime =
               new EpsMacDownlinkHandoverLastUplinkGrantTime(
                  utcTime, ProviderInstanceIdentity);

            Send(LatestEpsMacDownlinkHandoverLastUplinkGrantTime);
         }
      }

      /// <summary>
      /// Gets or sets the current EpsMacDownlinkHandoverLastUplinkGrantTime.
      /// </summary>
      protected EpsMacDownlinkHandoverLastUplinkGrantTime LatestEpsMacDownlinkHandoverLastUplinkGrantTime
      {
         get { return _latestEpsMacDownlinkHandoverLastUplinkGrantTime; }

         private set { _latestEpsMacDownlinkHandoverLastUplinkGrantTime = value; }
      }
   }
}
