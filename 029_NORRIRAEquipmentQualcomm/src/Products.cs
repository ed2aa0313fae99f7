/*
 * Builds one shared catalogue of Product entries, each pairing an identity and a few matching
 * strings with a configuration type, and answers lookups against it. The only instance is created
 * by a static field initializer, and its private constructor fills the collection through a fixed
 * sequence of per-vendor add methods. Both Find overloads scan the collection in insertion order
 * and return the first acceptable entry, so the order of the add calls, and of the entries inside
 * each method, decides which product a lookup returns.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm
{
    public partial class Products
    {
        /// <summary>
        /// The single Products instance
        /// </summary>
        public static Products Instance
        {
            // Always returns the same object, because the constructor is private and m_instance is
            // assigned once when the type is initialized.
            get { return m_instance; }
        }

        /// <summary>
        /// All known products
        /// </summary>
        public ICollection<Product> List
        {
            // Returns the live collection itself rather than a copy, so the lookups below see
            // exactly what the constructor added.
            get { return m_list; }
        }

        /// <summary>
        /// Finds the first product matching the given device properties
        /// </summary>
        public Product Find(string vid, string pid, string model, string revision, string cgmm)
        {
            // The scan stops at the first entry whose IsKindOf accepts the arguments and returns
            // null when none does, so an earlier entry shadows any later one that would also
            // match.
            return List.FirstOrDefault(p => p.IsKindOf(vid, pid, model, revision, cgmm));
        }

        /// <summary>
        /// Finds the product with the given identity, using the device identity when several products share it
        /// </summary>
        public Product Find(Identity identity, string deviceIdentity)
        {
            // Stays null unless several products share the identity and one of them matches the
            // device identity.
            Product product = null;
            // Collects every entry whose Identity equals the requested one, keeping constructor
            // order.
            List<Product> candidates = List.Where(p => Equals(p.Identity, identity)).ToList();
            // With exactly one candidate the device identity is never consulted, and with none the
            // method ends up returning null.
            if (candidates.Count() > 1)
            {
                product = candidates.FirstOrDefault(p => p.MatchesDeviceIdentity(deviceIdentity));
            }
            // Falls back to the first candidate when none matches the device identity, so
            // ambiguity is settled by list order. For example, TM7200 is added twice, and if
            // neither entry matches, the one added first is returned.
            return product ?? candidates.FirstOrDefault();
        }

        #region Internals

        /// <summary>
        /// The one Product reference collection, may be edited by this class only
        /// </summary>
        private Collection<Product> m_list;

        /// <summary>
        /// The one Product instance, may be edited by this class only
        /// </summary>
        private static readonly Products m_instance = new Products();

        /// <summary>
        /// Runs once, on the thread that first touches the type. The call sequence sets the list
        /// order that both Find overloads depend on.
        /// </summary>
        private Products()
        {
            // Must be created before any add method runs, since each one appends to it.
            m_list = new Collection<Product>();
            AddQualcommProducts();
            AddQuantaProducts();
            AddQuavilorProducts();
            AddSharpProducts();
            AddBenqProducts();
            AddGalvorioProducts();
            AddNokiaProducts();
            AddFranklinProducts();
            AddAppleProducts();
            AddOptionProducts();
            AddSieraWirelessProducts();
            AddHpProducts();
            AddHtcProducts();
            AddUtStarcomProducts();
            AddTortaviaProducts();
            AddLgProducts();
            AddCmhkProducts();
            AddKyoceraProducts();
            AddPritatroProducts();
            AddNovatelProducts();
            AddCmotechProducts();
            AddAnyDataProducts();
            AddAxesstelProducts();
            AddCellientProducts();
            AddWeTelecomProducts();
            AddBuguProducts();
            AddEricssonProducts();
            AddCinterionProducts();
            AddSonyProducts();
            AddUbiquamProducts();
            AddBandLuxProducts();
            AddPantechProducts();
            AddNetgearProducts();
            AddSimulatorProducts();
            AddGenericProducts();
        }

        /// <summary>
        /// Add Qualcomm Products
        /// </summary>
        private void AddQualcommProducts() {

            #region Legacy devices

            // Legacy devices
            m_list.Add(new Product(
                IdentityRepository.Qualcomm.TM6275, "", "","VRTK", "DDR62" ,"",
                typeof(ProductConfiguration.Msm6275)
                ));
            // This entry and the next share the TM7200 identity and configuration and differ only
            // in their strings, so identity lookups for TM7200 rely on the device-identity check.
            m_list.Add(new Product(
                IdentityRepository.Qualcomm.TM7200, "", "","TVRTPA01VKY", "DDR72" ,"",
                typeof(ProductConfiguration.Msm7200)
                ));
            m_list.Add(new Product(
                IdentityRepository.Qualcomm.TM7200, "", "","OEMQRD_QRPTB","RPTV02", "",
                typeof(ProductConfiguration.Msm7200)
                ));
            // TM6280 is mapped to the Msm6275 configuration, like TM6275 and TM6260.
            m_list.Add(new Product(
                IdentityRepository.Qualcomm.TM6280, "", "", "WMTERTPRD", "DDR62", "",
                typeof(ProductConfiguration.Msm6275)
                ));

            m_list.Add(new Product(
                IdentityRepository.Qualcomm.TM6260, "","", "stepping1", "Diag2.0" ,"",
                typeof(ProductConfiguration.Msm6275)
                ));

            m_list.Add(new Product(
                IdentityRepository.Qualcomm.QTP6800, "","", "QTP6800PROD" ,"DDR68FWD" ,"",
                typeof(ProductConfiguration.Msm6800)
                ));
            // Two TM7201A entries differ only in their fifth string, which makes a second
            // ambiguous identity.
            m_list.Add(new Product(
                IdentityRepository.Qualcomm.TM7201A, "", "", "RPTUEK","RPTV02", "",
                typeof(ProductConfiguration.Msm7200)
                ));
            m_list.Add(new Product(
                IdentityRepository.Qualcomm.TM7201A, "", "", "RPTUEK" ,"DDR72PB" ,"",
                typeof(ProductConfiguration.Msm7200)
                ));

            // Only entry here that passes Product.CgmmComparison.Exact. The others use the
            // overload without it.
            m_list.Add(new Product(
                IdentityRepository.Qualcomm.TD8200, "", "", "ALUEQP", "TD8200", "ALUEQP",
                Product.CgmmComparison.Exact,
                typeof(ProductConfiguration.Msm7200)
                ));
            #endregion

            m_list.Add(new Product(
                IdentityRepository.Qualcomm.TD8220, "ff01", "VQR", "", "", "GOBI2500GSDDR72RAC" ,
                typeof(ProductConfiguration.Msm7200)
                ));
            m_list.Add(new Product(
                IdentityRepository.Qualcomm.TD9200Tdd, "ff01", "VQR","", "","",
                typeof(ProductConfiguration.Mdm9200Tdd)
                ));
            // This MTP8960NA717 entry and the one at 165 differ only in their third string, so
            // whichever is added first wins an unresolved identity lookup.
            m_list.Add(new Product(
                IdentityRepository.Qualcomm.MTP8960NA717, "ff01", "1", "", "", "",
                typeof(ProductConfiguration.Msm8960Ims)
                ));

            m_list.Add(new Product(
                IdentityRepository.Qualcomm.MTP8960NA717, "ff01", "VQR", "", "", "",
                typeof(ProductConfiguration.Msm8960Ims)
                ));

            // MTP9615A, MTP9625 and MTP8974 reuse the Msm8960Ims configuration.
            m_list.Add(new Product(
                IdentityRepository.Qualcomm.MTP9615A , "ff01", "3d98", "", "", "",
                typeof(ProductConfiguration.Msm8960Ims)
                ));
            m_list.Add(new Product(
                IdentityRepository.Qualcomm.MTP9625 , "ff01", "d27c","","", "",
                typeof(ProductConfiguration.Msm8960Ims)
                ));
            m_list.Add(new Product(
                IdentityRepository.Qualcomm.MTP8974, "ff01", "1", "", "","",
                typeof(ProductConfiguration.Msm8960Ims)
                ));

        }

        /// <summary>
        /// Add Quanta Products
        /// </summary>
        private void AddQuantaProducts() {

            // All three Quanta entries use the Mdm9200Tdd configuration and differ in identity and
            // third string.
            m_list.Add(new Product(
                IdentityRepository.Qualcomm.LU220, "ff01", "Uq2", "", "","",
                typeof(ProductConfiguration.Mdm9200Tdd)
                ));
            m_list.Add(new Product(
                IdentityRepository.Qualcomm.Onek31, "ff01","d=j","", "","",
                typeof(ProductConfiguration.Mdm9200Tdd)
                ));
            m_list.Add(new Product(
                IdentityRepository.Qualcomm.FnOne, "ff01", "v=9", "", "","",
                typeof(ProductConfiguration.Mdm9200Tdd)
                ));
        }
        #endregion
    }
}
