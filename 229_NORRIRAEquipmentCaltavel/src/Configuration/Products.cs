/*
 * Keeps a single shared list of product profiles, created once in the static constructor. Find
 * returns the first profile whose Identity equals the given one under the == operator, or null
 * when none matches.
 */
namespace NORRIRA.Equipment.Caltavel.Configuration
{
	#region Using Directives

	using System.Collections.Generic;
	using System.Collections.ObjectModel;

	using NORRIRA.Equipment.Caltavel.Configuration.Product;
	using NORRIRA.IdentityRepository;

	#endregion Using Directives

	internal partial class Products
	{
		private static readonly Products m_instance;
		private Collection<IProduct> m_list;

		public static Products Instance => m_instance;

		public Collection<IProduct> List => m_list;

		public IProduct Find(Identity identity)
		{
			IProduct product = null;
			
			foreach (var p in List)
			{
				if (p.Identity == identity)
				{
					product = p;
					break;
				}
			}

			return product;
		}

		static Products()
		{
			m_instance = new Products();
		}
	}
}
