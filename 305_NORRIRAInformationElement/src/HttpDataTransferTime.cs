using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement.Contract;

using NORRIRA.Domain.Refinement;

using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.DataModel;


namespace NORRIRA.InformationElement
{
   /// <summary>
   /// This class represents the "HttpDataTransferTime" information element.
   /// </summary>
   public sealed partial class HttpDataTransferTime : Event<HttpDataTransferTime, MultiMethodDurationValue>
   {
      /// <summary>
      /// Returns a complete string version of the information element.
      /// </summary>
      /// <returns>A complete string version of the information element.</returns>
      public override string ToString()
      {
         // The text comes entirely from the value; nothing of the event itself, such as its time,
         // is added here.
         return Value.ToString();
      }

      /// <summary>
      /// Each exported property reads through to the value on every access; this class keeps no
      /// field of its own.
      /// </summary>
      [ExportedProperty]
      public Duration DurationMethodA
      {
         get
         {
            return Value.DurationMethodA;
         }
      }

      [ExportedProperty]
      public Duration DurationMethodB
      {
         get
         {
            return Value.DurationMethodB;
         }
      }

      /// <summary>
      /// HttpEnd exposes a SessionIdentity of the same int type, so transfer times and the session
      /// end can be correlated on this value.
      /// </summary>
      [ExportedProperty]
      public int SessionIdentity
      {
         get
         {
            return Value.SessionIdentity;
         }
      }

      /// <summary>
      /// Flag indicating whether measurement was performed as a time-based measurement.
      /// </summary>
      [ExportedProperty]
      public bool IsTimeBasedMeasurement
      {
         get
         {
            return Value.IsTimeBasedMeasurement;
         }
      }

      /// <summary>
      /// Returns a contract object corresponding to this information element.
      /// </summary>
      /// <returns>A contract object corresponding to this information element.</returns>
      protected override InformationElementContract ToContract()
      {
         // HttpDataTransferTimeDescriptor casts the stored contract back to ComplexEventContract,
         // so whatever the value's data returns here must be of that type, or rebuilding the event
         // later throws InvalidCastException.
         return Value.Data.ToContract(this);
      }
   }

   /// <summary>
   /// Abstract base class for composers producing "HttpDataTransferTime" IEs.
   /// </summary>
   [ComposesInformationElement(InformationElementIdentity.HttpDataTransferTime)]
   [ComposesInformationElement(InformationElementIdentity.HttpDataTransferTimeMethodA)]
   [ComposesInformationElement(InformationElementIdentity.HttpDataTransferTimeMethodB)]
   [ComposesInformationElement(InformationElementIdentity.HttpDataTransferCutoff)]
   [ComposesInformationElement(InformationElementIdentity.HttpDataTransferCutoffMethodA)]
   [ComposesInformationElement(InformationElementIdentity.HttpDataTransferCutoffMethodB)]
   [ComposesInformationElement(InformationElementIdentity.HttpPostTransferTime)]
   [ComposesInformationElement(InformationElementIdentity.HttpPostTransferTimeMethodA)]
   [ComposesInformationElement(InformationElementIdentity.HttpPostTransferTimeMethodB)]
   [ComposesInformationElement(InformationElementIdentity.HttpPostTransferCutoff)]
   [ComposesInformationElement(InformationElementIdentity.HttpPostTransferCutoffMethodA)]
   [ComposesInformationElement(InformationElementIdentity.HttpPostTransferCutoffMethodB)]
   public abstract class HttpDataTransferTimeComposer : Composer
   {
      /// <summary>
      /// Creates the "HttpDataTransferTime" IE.
      /// </summary>
      protected void CreateHttpDataTransferTime(UtcTime utcTime, MultiMethodDurationValue value)
      {
         // The latest property is set before Send, so it already refers to the new event while
         // Send runs and stays set even if Send throws. Each call replaces the previous event, and
         // until the first call the property is null. All twelve identities listed on this class
         // follow this same pattern, each with its own Create method and Latest property.
         LatestHttpDataTransferTime = new HttpDataTransferTime(utcTime, ProviderInstanceIdentity, value);

         Send(LatestHttpDataTransferTime);
      }

      /// <summary>
      /// Gets the latest created "HttpDataTransferTime" IE.
      /// </summary>
      protected HttpDataTransferTime LatestHttpDataTransferTime { get; private set; }

      /// <summary>
      /// Creates the "HttpDataTransferCutoff" IE.
      /// </summary>
      protected void CreateHttpDataTransferCutoff(UtcTime utcTime, ReceivedTriggerAndSessionIdentity value)
      {
         // Cutoffs carry a trigger and a session identity instead of durations, so they never go
         // through MultiMethodDurationValue.
         LatestHttpDataTransferCutoff = new HttpDataTransferCutoff(utcTime, ProviderInstanceIdentity, value);

         Send(LatestHttpDataTransferCutoff);
      }

      /// <summary>
      /// Gets the latest created "HttpDataTransferCutoff" IE.
      /// </summary>
      protected HttpDataTransferCutoff LatestHttpDataTransferCutoff { get; private set; }

      /// <summary>
      /// Creates the "HttpDataTransferTimeMethodA" IE.
      /// </summary>
      protected void CreateHttpDataTransferTimeMethodA(UtcTime utcTime, MultiMethodDurationValue value)
      {
         // The method A event takes the same MultiMethodDurationValue type as the combined event;
         // only the event type created here sets it apart from HttpDataTransferTime.
         LatestHttpDataTransferTimeMethodA = new HttpDataTransferTimeMethodA(utcTime, ProviderInstanceIdentity, value);

         Send(LatestHttpDataTransferTimeMethodA);
      }

      /// <summary>
      /// Gets the latest created "HttpDataTransferTimeMethodA" IE.
      /// </summary>
      protected HttpDataTransferTimeMethodA LatestHttpDataTransferTimeMethodA { get; private set; }

      /// <summary>
      /// Creates the "HttpDataTransferCutoffMethodA" IE.
      /// </summary>
      protected void CreateHttpDataTransferCutoffMethodA(UtcTime utcTime, ReceivedTriggerAndSessionIdentity value)
      {
         LatestHttpDataTransferCutoffMethodA = new HttpDataTransferCutoffMethodA(utcTime, ProviderInstanceIdentity, value);

         Send(LatestHttpDataTransferCutoffMethodA);
      }

      /// <summary>
      /// Gets the latest created "HttpDataTransferCutoffMethodA" IE.
      /// </summary>
      protected HttpDataTransferCutoffMethodA LatestHttpDataTransferCutoffMethodA { get; private set; }

      /// <summary>
      /// Creates the "HttpDataTransferTimeMethodB" IE.
      /// </summary>
      protected void CreateHttpDataTransferTimeMethodB(UtcTime utcTime, MultiMethodDurationValue value)
      {
         // As with method A, the value type is shared and only the event type differs.
         LatestHttpDataTransferTimeMethodB = new HttpDataTransferTimeMethodB(utcTime, ProviderInstanceIdentity, value);

         Send(LatestHttpDataTransferTimeMethodB);
      }

      /// <summary>
      /// Gets the latest created "HttpDataTransferTimeMethodB" IE.
      /// </summary>
      protected HttpDataTransferTimeMethodB LatestHttpDataTransferTimeMethodB { get; private set; }

      /// <summary>
      /// Creates the "HttpDataTransferCutoffMethodB" IE.
      /// </summary>
      protected void CreateHttpDataTransferCutoffMethodB(UtcTime utcTime, ReceivedTriggerAndSessionIdentity value)
      {
         LatestHttpDataTransferCutoffMethodB = new HttpDataTransferCutoffMethodB(utcTime, ProviderInstanceIdentity, value);

         Send(LatestHttpDataTransferCutoffMethodB);
      }

      /// <summary>
      /// Gets the latest created "HttpDataTransferCutoffMethodB" IE.
      /// </summary>
      protected HttpDataTransferCutoffMethodB LatestHttpDataTransferCutoffMethodB { get; private set; }

      /// <summary>
      /// Creates the "HttpPostTransferTime" IE.
      /// </summary>
      protected void CreateHttpPostTransferTime(UtcTime utcTime, MultiMethodDurationValue value)
      {
         // The Post methods mirror the download ones one for one: time, cutoff, and method A and B
         // variants of each.
         LatestHttpPostTransferTime = new HttpPostTransferTime(utcTime, ProviderInstanceIdentity, value);

         Send(LatestHttpPostTransferTime);
      }

      /// <summary>
      /// Gets the latest created "HttpPostTransferTime" IE.
      /// </summary>
      protected HttpPostTransferTime LatestHttpPostTransferTime { get; private set; }

      /// <summary>
      /// Creates the "HttpPostTransferCutoff" IE.
      /// </summary>
      protected void CreateHttpPostTransferCutoff(UtcTime utcTime, ReceivedTriggerAndSessionIdentity value)
      {
         LatestHttpPostTransferCutoff = new HttpPostTransferCutoff(utcTime, ProviderInstanceIdentity, value);

         Send(LatestHttpPostTransferCutoff);
      }

      /// <summary>
      /// Gets the latest created "HttpPostTransferCutoff" IE.
      /// </summary>
      protected HttpPostTransferCutoff LatestHttpPostTransferCutoff { get; private set; }

      /// <summary>
      /// Creates the "HttpPostTransferTimeMethodA" IE.
      /// </summary>
      protected void CreateHttpPostTransferTimeMethodA(UtcTime utcTime, MultiMethodDurationValue value)
      {
         LatestHttpPostTransferTimeMethodA = new HttpPostTransferTimeMethodA(utcTime, ProviderInstanceIdentity, value);

         Send(LatestHttpPostTransferTimeMethodA);
      }

      /// <summary>
      /// Gets the latest created "HttpPostTransferTimeMethodA" IE.
      /// </summary>
      protected HttpPostTransferTimeMethodA LatestHttpPostTransferTimeMethodA { get; private set; }

      /// <summary>
      /// Creates the "HttpPostTransferCutoffMethodA" IE.
      /// </summary>
      protected void CreateHttpPostTransferCutoffMethodA(UtcTime utcTime, ReceivedTriggerAndSessionIdentity value)
      {
         LatestHttpPostTransferCutoffMethodA = new HttpPostTransferCutoffMethodA(utcTime, ProviderInstanceIdentity, value);

         Send(LatestHttpPostTransferCutoffMethodA);
      }

      /// <summary>
      /// Gets the latest created "HttpPostTransferCutoffMethodA" IE.
      /// </summary>
      protected HttpPostTransferCutoffMethodA LatestHttpPostTransferCutoffMethodA { get; private set; }

      /// <summary>
      /// Creates the "HttpPostTransferTimeMethodB" IE.
      /// </summary>
      protected void CreateHttpPostTransferTimeMethodB(UtcTime utcTime, MultiMethodDurationValue value)
      {
         LatestHttpPostTransferTimeMethodB = new HttpPostTransferTimeMethodB(utcTime, ProviderInstanceIdentity, value);

         Send(LatestHttpPostTransferTimeMethodB);
      }

      /// <summary>
      /// Gets the latest created "HttpPostTransferTimeMethodB" IE.
      /// </summary>
      protected HttpPostTransferTimeMethodB LatestHttpPostTransferTimeMethodB { get; private set; }

      /// <summary>
      /// Creates the "HttpPostTransferCutoffMethodB" IE.
      /// </summary>
      protected void CreateHttpPostTransferCutoffMethodB(UtcTime utcTime, ReceivedTriggerAndSessionIdentity value)
      {
         LatestHttpPostTransferCutoffMethodB = new HttpPostTransferCutoffMethodB(utcTime, ProviderInstanceIdentity, value);

         Send(LatestHttpPostTransferCutoffMethodB);
      }

      /// <summary>
      /// Gets the latest created "HttpPostTransferCutoffMethodB" IE.
      /// </summary>
      protected HttpPostTransferCutoffMethodB LatestHttpPostTransferCutoffMethodB { get; private set; }

   }

}
