/*
 * Holds one entry of the known-device table: vendor and product ID strings in VID_xxxx and
 * PID_xxxx form, the Cgmm text that ProductList.Find looks for inside a device's cgmm string, a
 * revision, the Identity returned for the device, and a setup information Type. VendorId,
 * ProductId and Identity are fixed at construction, while the other three stay settable.
 */
using System;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Altair.Products
{
    class Product
    {
        string vendorId;
        string productId;
        Identity identity;
        string revision;
        string cgmm;
        Type setupType;


        /// <summary>
        /// ProductList.Find treats empty strings as wildcards. An empty Cgmm never matches in the
        /// model step, and an entry with both Revision and Cgmm empty is the fallback for its
        /// vendor and product pair.
        /// </summary>
        internal Product(Identity identity, string vendorId, string productId, string cgmm, string revision, Type setupInfoType)
        {
            Identity = identity;
            VendorId = vendorId;
            ProductId = productId;
            Cgmm = cgmm;
            Revision = revision;
            SetupInformationType = setupInfoType;
        }

        #region Properties

        internal string VendorId
        {
            get { return vendorId; }
            private set { vendorId = value; }
        }

        internal string ProductId
        {
            get { return productId; }
            private set { productId = value; }
        }

        internal Identity Identity
        {
            get { return identity; }
            private set { identity = value; }
        }

        internal string Cgmm
        {
            get { return cgmm; }
            set { cgmm = value; }
        }

        internal string Revision
        {
            get { return revision; }
            set { revision = value; }
        }

        internal Type SetupInformationType
        {
            get { return setupType; }
            set { setupType = value; }
        }

        #endregion
    }
}
