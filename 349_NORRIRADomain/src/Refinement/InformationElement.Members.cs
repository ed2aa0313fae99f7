/*
 * Holds the descriptor, which only this class can set, and a virtual contract conversion whose
 * base version returns null for subclasses to override.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.Domain.Refinement
{
	public partial class InformationElement
	{
		/// <summary>
		/// This the parent InformationElement Descriptor
		/// </summary>
		protected virtual InformationElementDescriptor Descriptor { get; private set; }
		protected virtual InformationElementContract ToContract()
		{
			return null;
		}
	}
}
