/*
 * Gives backend code internal access to an element's cache, context type and value type, and
 * converts elements to and from contracts through the descriptor.
 */
using System;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.Domain.Refinement {
	// Abstractions
	public abstract partial class InformationElement
	{
		/// <summary>
		/// To get the cache of the cache
		/// </summary>
		internal InformationElementCache Cache { get { return OnGetCache(); } }
		/// <summary>
		/// Each subclass supplies the cache, and the Cache property calls this on every read.
		/// </summary>
		protected abstract InformationElementCache OnGetCache();

		internal ContextType ContextType { get { return Descriptor.ContextType; } }		
	}

	// Backend parts
	public abstract partial class InformationElement
	{
		internal virtual Type GetValueType()
		{
			return typeof(Object);
		}
		internal static InformationElementContract ToContract(InformationElement informationElement)
		{
			return informationElement.ToContract();
		}
		internal static InformationElement FromContract(IInformationElementManager manager, InformationElementContract informationElementContract)
		{
			// The manager finds the descriptor for the contract's identity, and that descriptor
			// builds the element.
			return manager.Descriptor(informationElementContract.InformationElementIdentity).CreateFromContract(informationElementContract);
		}
	}
}
