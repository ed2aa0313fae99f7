/*
 * Describes the serving-band element through its attributes and exposes one shared descriptor.
 * FromContract builds a ServingBand from the string-array contract that the ContractType attribute
 * names. The static constructor creates the instance before any use of Instance.
 */
namespace NORRIRA.InformationElement
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Domain.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.IdentityRepository;
	
    [RadioTechnology(RadioTechnology.Lte)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [RadioTechnology(RadioTechnology.TdScdma)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [ContractType(typeof(InformationElementContract<String[]>))]
    [Description(InformationElementIdentity.ServingBand)]
    [SinglePropertyAccessor(PropertyAccessorType.Regular)]
    [MiscCategory(MiscCategory.Channel)]
	public sealed	partial class ServingBandDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
	{
		private	static	readonly	ServingBandDescriptor	PrivateInstance;
		
	    public	static	ServingBandDescriptor		Instance
        {
            get { return ServingBandDescriptor.PrivateInstance; }
        }
		#region factory methods
		/// <summary>
		/// The cast throws InvalidCastException when the contract is not an
		/// InformationElementContract&lt;String[]&gt;. So only contracts of the type named in the
		/// ContractType attribute may reach this method.
		/// </summary>
		protected	override	InformationElement	FromContract(InformationElementContract informationElementContract)
        {
            return	new ServingBand((InformationElementContract<String[]>)informationElementContract);
        }
        #endregion

        /// <summary>
        /// The runtime runs this once, before the first access, so PrivateInstance is set when
        /// Instance is read.
        /// </summary>
        static ServingBandDescriptor() 
        {
			ServingBandDescriptor.PrivateInstance	= new ServingBandDescriptor();
        }
	}
}
