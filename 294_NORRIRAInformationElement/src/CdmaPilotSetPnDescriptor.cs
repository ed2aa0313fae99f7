/*
 * Singleton descriptor for the pilot set element, whose contract carries a short?[] payload.
 * FromContract turns that contract into a CdmaPilotSetPn. OnAddUnits registers one unitless
 * default unit over 0 to 511, and OnPrepareUnit sets the same range on the unit descriptor. The
 * two ranges are written separately, so both must change together.
 */
namespace NORRIRA.InformationElement
{
   using NORRIRA.DataModel;
   using NORRIRA.IdentityRepository;
   using NORRIRA.Refinement.Contract;
   using NORRIRA.Domain.Refinement;
   using NORRIRA.Domain.Refinement.Contract;
   using NORRIRA.Refinement.InformationElement;

   /// <summary>
   ///		The module is responsible for the IE CdmaPilotSetPn,
   ///		which explains how the class CdmaPilotSetPn is setup.
   /// </summary>
   [ContractType(typeof(InformationElementContract<short?[]>))]
   [MultiplePropertyAccessor(PropertyAccessorType.Build, InformationElementDimensionIdentity.MIâ_CEâ_CdmaPilotSetPnâ_Pn)]
   [MiscCategory(MiscCategory.StatistiskaCounters)]
   [MeasurementCategory(MeasurementCategory.Measurement)]
   [Group(GroupCategory.Group)]
   [RadioTechnology(RadioTechnology.Cdma)]
   [RadioTechnology(RadioTechnology.Evdo)]
   [Description(InformationElementIdentity.CdmaPilotSetPn)]
   public sealed partial class CdmaPilotSetPnDescriptor : ConcreteInformationElementDescriptor<short>
   {
      /// <summary>
      /// Built once when the type initialises, so Instance hands every caller this same object.
      /// </summary>
      private static readonly CdmaPilotSetPnDescriptor OneAndOnlyInstance = new CdmaPilotSetPnDescriptor();

      public static CdmaPilotSetPnDescriptor Instance
      {
         get { return CdmaPilotSetPnDescriptor.OneAndOnlyInstance; }
      }

      protected override InformationElement FromContract(InformationElementContract contract)
      {
         // The explicit cast throws InvalidCastException for any contract that is not the short?[]
         // form declared in ContractType.
         return new CdmaPilotSetPn((InformationElementContract<short?[]>) contract);
      }

      protected override void OnAddUnits()
      {
         // The bounds are cast to short to match the descriptor's short value type. A pilot value
         // of 300 lies inside, and 600 lies outside.
         this.Add(Unit.Unitless, (short) 0, (short) 511, UnitOptions.DefaultUnit | UnitOptions.NoConversionRequired);
      }

      protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
      {
         unitDescriptor.ValueRange.Set((short) 0, (short) 511);
      }
   }
}
