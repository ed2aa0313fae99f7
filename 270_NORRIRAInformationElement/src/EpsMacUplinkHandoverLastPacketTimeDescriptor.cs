using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
   /// <summary>
   /// Information element descriptor for an EpsMacUplinkHandoverLastPacketTime information element.
   /// </summary>
   [DescriptionAttribute(InformationElementIdentity.EpsMacUplinkHandoverLastPacketTime)]
   [ContractType(typeof(InformationElementContract<double>))]
   [GroupAttribute(GroupCategory.Misc)]
   [MeasurementCategory(MeasurementCategory.Signaling)]
   [MiscCategoryAttribute(MiscCategory.MultipleInstance)]
   [RadioTechnologyAttribute(RadioTechnology.Lte)]
   [SinglePropertyAccessor(PropertyAccessorType.Standard)]
   public sealed partial class EpsMacUplinkHandoverLastPacketTimeDescriptor :
      ConcreteInformationElementDescriptor<double>
   {
      private static readonly EpsMacUplinkHandoverLastPacketTimeDescriptor _oneAndOnlyInstance;
      
      /// <summary>
      /// Handles the creation of a Millisecond unit.
      /// </summary>
      protected override void OnAddUnits()
      {
         Add(Unit.Millisecond, 0, 86400000, UnitOptions.Default);
      }

      /// <summary>
      /// Handles the preparing of a Millisecond unit. This help methods
      /// can be used to specify value range and stuff.
      /// </summary>
      /// <param name="unitDescriptor">A Millisecond unit descriptor.</param>
      protected override void OnPrepareUnit(NORRIRA.Refinement.InformationElement.UnitDescriptor<double> unitDescriptor)
      {
         unitDescriptor.ValueRange.Set(0, 86400000);
      }

      /// <summary>
      /// Gets an instance of this InformationElementDescriptor.
      /// </summary>
      public static EpsMacUplinkHandoverLastPacketTimeDescriptor Instance
      {
         get { return _oneAndOnlyInstance; }
      }

      /// <inheritdoc />
      protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
      {
         return new EpsMacUplinkHandoverLastPacketTime((InformationElementContract<double>) contract);
      }

      static EpsMacUplinkHandoverLastPacketTimeDescriptor()
      {
         _oneAndOnlyInstance = new EpsMacUplinkHandoverLastPacketTimeDescriptor();
      }
   }
}
