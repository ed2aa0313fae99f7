using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
   /// <summary>
   /// This class provides the information element contract descriptor for "HttpDataTransferTime" information elements.
   /// </summary>
   [MeasurementCategory(MeasurementCategory.Application)]
   [ContractType(typeof(ComplexEventContract))]
   [MiscCategory(MiscCategory.Other)]
   [SinglePropertyAccessor(int.MaxValue, "Event information", PropertyAccessorType.Text)]
   [Description(InformationElementIdentity.HttpDataTransferTime)]
   public sealed partial class HttpDataTransferTimeDescriptor : EventDescriptor<NotApplicable>
   {
      /// <summary>
      /// The instance is created once, when the type is initialized. The runtime runs that
      /// initializer only once, so every caller of Instance gets this same object without any
      /// locking.
      /// </summary>
      private static readonly HttpDataTransferTimeDescriptor OneAndOnlyInstance = new HttpDataTransferTimeDescriptor();

      /// <summary>
      /// Gets the single instance of this class.
      /// </summary>
      public static HttpDataTransferTimeDescriptor Instance
      {
         get
         {
            return OneAndOnlyInstance;
         }
      }

      /// <summary>
      /// Creates an "HttpDataTransferTime" instance, given the correct type of contract.
      /// </summary>
      /// <param name="contract">The contract to be used in the creation.</param>
      /// <returns>A complete "HttpDataTransferTime" IE instance.</returns>
      protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
      {
         // A contract of any other type fails this cast with InvalidCastException. The
         // ContractType attribute on this class names the same ComplexEventContract type.
         return new HttpDataTransferTime((ComplexEventContract)contract);
      }
   }
}
