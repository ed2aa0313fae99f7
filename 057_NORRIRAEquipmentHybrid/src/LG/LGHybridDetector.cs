/*
 * Generic LG detector for hybrid devices. It resolves a model identity from vendor, product,
 * revision and device ids through the product list that a subclass supplies. It names T as the
 * equipment type to create.
 */
using System;

using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Equipment;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Hybrid.LG.Products;
using NORRIRA.Equipment.LG;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Hybrid.LG
{
    public abstract class LGHybridDetector<T> : Equipment.LG.LGDetector where T : Framework.Equipment
    {
        /// <summary>
        /// Each concrete detector gives the product table that maps device ids to model identities.
        /// </summary>
        internal abstract IProductList ProductList { get; }

        protected LGHybridDetector(
                            IMessageIdentificationManager messageIdentificationManager,
                            IEnhancedDetectorInformation enhancedDetectorInformation,
                            IAdbWrapper adbWrapper)
            : base(messageIdentificationManager, enhancedDetectorInformation, adbWrapper)
        { }

        protected override Identity GetModelIdentity(string vendorId, string productId, string revision, string deviceId)
        {
            // The identity comes straight from the product list's Find, with no other lookup.
            return ProductList.Find(vendorId, productId, revision, deviceId);
        }

        protected override Type GetEquipmentType()
        {
            return typeof(T);
        }
    }
}
