/*
 * Keeps one shared, fixed list of product definitions. Find(string) returns the first product
 * whose IsKindOf accepts the model text, so list order decides which one wins when several match.
 * Find(Identity) returns the first with an equal Identity. Both return null when nothing matches.
 */
using System.Collections.ObjectModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Norvelio.Configuration;
using NORRIRA.Equipment.Norvelio.Configuration.Product;
using NORRIRA.Equipment.Datang.Configuration.Product;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Norvelio.Configuration
{
	internal class Products {
		private static readonly Products instance = new Products();
		public static Products Instance {
			get { return instance; }
		}

		private Collection<IProduct> list;
		public Collection<IProduct> List {
			get { return list; }
		}

		public IProduct Find(string model) {
			IProduct product = null;
			foreach (var temp in List) {
				if (temp.IsKindOf(model)) {
					product = temp;
					break;
				}
			}
			return product;
		}

		public IProduct Find(Identity identity) {
			IProduct product = null;
			foreach (var temp in List) {
				if (temp.Identity == identity) {
					product = temp;
					break;
				}
			}
			return product;
		}

		/// <summary>
		/// This order is the search order for both Find methods; GenericNorvelio is first, but its
		/// model test always fails.
		/// </summary>
		private Products() {
			list = new Collection<IProduct>();
			List.Add(new GenericNorvelio());
			List.Add(new LC8130());
			List.Add(new LC8142());
			List.Add(new LC8143());
		}
	}
}
