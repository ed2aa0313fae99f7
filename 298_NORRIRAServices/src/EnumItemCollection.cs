using System;
using System.Collections.ObjectModel;
using NORRIRA.Core.Serialization;
using NORRIRA.Configuration;

namespace NORRIRA.Services
{
	/// <summary>
	/// Represents an observable collection of enumeration items.
	/// </summary>
	[Serializable]
	[Surrogate(typeof(EnumItemCollectionSurrogate))]
	public class EnumItemCollection : ObservableCollection<EnumItem>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="EnumItemCollection"/> class. 
		/// </summary>
		public EnumItemCollection()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EnumItemCollection"/> class. 
		/// </summary>
		/// <param name="collection">The collection from which the elements are copied.</param>
		public EnumItemCollection(System.Collections.Generic.IEnumerable<EnumItem> collection)
			: base(collection)
		{
		}
	}
}
