/*
 * Maps a detected model identity to a factory for its product object. The table is built once, on
 * the first Find. Every Find calls the factory, so each caller gets a new product instance. An
 * unknown identity is traced as a warning and falls back to GenericProduct.
 */
namespace NORRIRA.Equipment.HiSilicon.Products
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Core.Trace;

    internal static class ProductList
    {
        /// <summary>
        /// Lazy with its default mode is thread-safe, so CreateProductList runs once even if
        /// several threads call Find at the same time.
        /// </summary>
        private static readonly Lazy<Dictionary<Identity, Func<IProduct>>> Products = new Lazy<Dictionary<Identity, Func<IProduct>>>(CreateProductList);

        private static readonly Func<IProduct> DefaultFactory = CreateGeneric;

        public static IProduct Find(EquipmentDescriptor descriptor)
        {
            Func<IProduct> productFactory;

            if (!Products.Value.TryGetValue(descriptor.ModelIdentity, out productFactory))
            {
                Tracer.Write(TraceCategory.HiSilicon_Product, TraceEventType.Warning, "Unrecognized model:{0}, no product found", descriptor.ModelIdentity);
                productFactory = DefaultFactory;
            }

            return productFactory();
        }

        private static Dictionary<Identity, Func<IProduct>> CreateProductList()
        {
            Dictionary<Identity, Func<IProduct>> dictionary = new Dictionary<Identity, Func<IProduct>>();
            // Each entry passes its own key to Balong710 so the product can test voice support. Of
            // these seven, only AscendD25000, P7L06 and M7 are in Balong710's voice list; for
            // example, P7L06 gets AT, Dial, Answer and Hangup, while E5375 gets AT alone.
            dictionary.Add(NORRIRA.IdentityRepository.HiSilicon.E5375, () => new Balong710(NORRIRA.IdentityRepository.HiSilicon.E5375));
            dictionary.Add(NORRIRA.IdentityRepository.HiSilicon.AscendD25000, () => new Balong710(NORRIRA.IdentityRepository.HiSilicon.AscendD25000));
            dictionary.Add(NORRIRA.IdentityRepository.HiSilicon.GenericBalong710, () => new Balong710(NORRIRA.IdentityRepository.HiSilicon.GenericBalong710));
            dictionary.Add(NORRIRA.IdentityRepository.HiSilicon.E5776, () => new Balong710(NORRIRA.IdentityRepository.HiSilicon.E5776));
            dictionary.Add(NORRIRA.IdentityRepository.HiSilicon.E3276, () => new Balong710(NORRIRA.IdentityRepository.HiSilicon.E3276));
            dictionary.Add(NORRIRA.IdentityRepository.HiSilicon.P7L06, () => new Balong710(NORRIRA.IdentityRepository.HiSilicon.P7L06));
            dictionary.Add(NORRIRA.IdentityRepository.HiSilicon.M7, () => new Balong710(NORRIRA.IdentityRepository.HiSilicon.M7));
            return dictionary;
        }

        private static IProduct CreateGeneric()
        {
            return new GenericProduct();
        }
    }
}
