/*
 * A product entry whose model test always fails, so Products.Find(string) never picks it and only
 * Find(Identity) can return it.
 */
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Pesq;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Datang.Configuration;

namespace NORRIRA.Equipment.Norvelio.Configuration.Product {
	internal partial class GenericNorvelio : BaseProduct {
		public override bool IsKindOf(string model) {
			return false;
		}
	}
}
