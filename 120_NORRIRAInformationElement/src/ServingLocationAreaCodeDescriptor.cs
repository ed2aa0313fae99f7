/*
 * Describes the serving location area code element. It registers a Count unit and limits that
 * unit's value range to 16 bits. It turns nullable-integer contracts back into
 * ServingLocationAreaCode elements. It exposes one shared descriptor that the static constructor
 * creates.
 */
namespace NORRIRA.InformationElement
{
	using System;
	using System.Windows.Media;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Domain.Refinement.Contract;
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.IdentityRepository;
	
	[RadioTechnology(RadioTechnology.Wcdma)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [RadioTechnology(RadioTechnology.TdScdma)]
    [ContractType(typeof(InformationElementContract<Int32?>))]
	[Description(InformationElementIdentity.ServingLocationAreaCode)]
	[SinglePropertyAccessor(PropertyAccessorType.Blocked)]
	[MiscCategory(MiscCategory.Channel)]
	public sealed	partial class ServingLocationAreaCodeDescriptor : ConcreteInformationElementDescriptor<Int32>
	{
		private	static	readonly	ServingLocationAreaCodeDescriptor	OneAndOnlyInstance;
	
	    public	static	ServingLocationAreaCodeDescriptor	Instance
        {
            get { return ServingLocationAreaCodeDescriptor.OneAndOnlyInstance; }
        }
		#region factory methods
        protected override void OnAddUnits()
        {
            // Count is the only unit this descriptor adds, with default options.
            this.Add(Unit.Count, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {
			// The range runs from 0 to 65535, the full span of a 16-bit value, and is drawn in
			// green.
			unitDescriptor.ValueRange.Set(0x00000000, 0x0000FFFF, Colors.Green);
        }

		protected	override	InformationElement	FromContract(InformationElementContract informationElementContract)
        {
            // The cast throws InvalidCastException unless the contract is an
            // InformationElementContract<Int32?>, which matches the ContractType attribute.
            return new ServingLocationAreaCode((InformationElementContract<Int32?>)informationElementContract);
        }
        #endregion

        /// <summary>
        /// The runtime runs this once, before the first use, so Instance always returns the same
        /// object.
        /// </summary>
        static ServingLocationAreaCodeDescriptor() 
        {
		    ServingLocationAreaCodeDescriptor.OneAndOnlyInstance	= new ServingLocationAreaCodeDescriptor();
        }
	}
}
