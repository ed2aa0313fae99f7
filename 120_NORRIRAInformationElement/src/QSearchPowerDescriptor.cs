/*
 * Describes the Q-Search Power information element through its attributes, and exposes one shared
 * descriptor object that the static constructor builds once.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.Domain.Refinement;
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.IdentityRepository;
	
	[RadioTechnology(RadioTechnology.Gsm)]
	[Description(InformationElementIdentity.QSearchPower)]
	[ContainedEnumeration(typeof(QSearchPowerValue))]
	[SinglePropertyAccessor(PropertyAccessorType.Blocked)]
	[MiscCategory(MiscCategory.Channel)]
    public sealed partial class QSearchPowerDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
    	/// <summary>
    	/// Assigned only in the static constructor, so every read of Instance returns this same
    	/// object.
    	/// </summary>
    	private static readonly QSearchPowerDescriptor OneAndOnlyInstance;
        
		public static QSearchPowerDescriptor Instance
        {
            get
            {
            	return OneAndOnlyInstance;
			}
        }

		/// <summary>
		/// The runtime runs this before the first use of the type, so Instance is never null.
		/// </summary>
		static QSearchPowerDescriptor()
        {
        	OneAndOnlyInstance = new QSearchPowerDescriptor();
		}
    }
}
