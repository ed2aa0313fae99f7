using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement.Contract;


using NORRIRA.Domain.ServiceModel;
using NORRIRA.Domain.Refinement;

using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;


namespace NORRIRA.InformationElement
{
   /// <summary>
   /// This class represents the "HttpEnd" information element.
   /// </summary>
   public sealed partial class HttpEnd : Event<HttpEnd, FileSizeAndSessionIdentity>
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

      [ExportedProperty]
      public ServiceStatus ServiceStatus
      {
         get
         {
            return Value.ServiceStatus;
         }
      }

      [ExportedProperty]
      public FileSize FileSize
      {
         get
         {
            return Value.FileSize;
         }
      }

      /// <summary>
      /// This int has the same type as the SessionIdentity of HttpDataTransferTime, so the end of a
      /// session can be correlated with its transfer times.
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
      /// Duration of a fixed duration time-based measurement.
      /// </summary>
      [ExportedProperty]
      public Duration FixedDuration
      {
         get
         {
            return Value.FixedDuration;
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
         // HttpEndDescriptor casts the stored contract to ComplexEventContract, so the type
         // returned here must match, or rebuilding the event throws InvalidCastException.
         return Value.Data.ToContract(this);
      }
   }
}
