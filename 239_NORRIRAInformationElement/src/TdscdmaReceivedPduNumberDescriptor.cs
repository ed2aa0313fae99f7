/*
 * Describes the received PDU count element as TD-SCDMA low-level data with one Int32 accessor, and
 * offers a single shared descriptor instance.
 */
#region Using Directives



#endregion Using Directives

namespace NORRIRA.InformationElement
{
	#region Using Directives

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

	#endregion Using Directives


	[RadioTechnology( RadioTechnology.TDSCDMA )]
	[MiscCategory( MiscCategory.LowLevelData )]
	[Description( InformationElementIdentity.TdscdmaReceivedPduNumber )]
	[SinglePropertyAccessor( PropertyAccessorType.Int32 )]
	public sealed partial class TdscdmaReceivedPduNumberDescriptor : ConcreteInformationElementDescriptor<System.Int32>
	{
		#region ConcreteInformationElementDescriptor<System.Int32> Members

		#region Instance
	
		/// <summary>
		/// Every caller gets the same object.
		/// </summary>
		public static TdscdmaReceivedPduNumberDescriptor Instance { get { return instance; } }

		/// <summary>
		/// This is built once during static initialization.
		/// </summary>
		private static readonly TdscdmaReceivedPduNumberDescriptor instance = new TdscdmaReceivedPduNumberDescriptor();

		#endregion Instance

		#endregion ConcreteInformationElementDescriptor<System.Int32> Members
	}
}
