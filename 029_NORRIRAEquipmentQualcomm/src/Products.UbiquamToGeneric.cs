namespace NORRIRA.Equipment.Qualcomm
{
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Qualcomm.ProductConfiguration;
    using NORRIRA.Equipment.Qualcomm.ProductConfiguration.Modified;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Singleton class with configured Qualcomm products.
    /// </summary>
    public partial class Products
    {
        /// <summary>
        /// Holds the data of Ubiquam products.
        /// </summary>
        private void AddUbiquamProducts()
        {
            this.m_list.Add(new Product(IdentityRepository.Qualcomm.UbiquamU300, "0410", "9e41", string.Empty, string.Empty, string.Empty, typeof(Msm6800)));
        }

        /// <summary>
        /// Holds the data of Bandluxe products.
        /// </summary>
        private void AddBandLuxProducts()
        {
            // Do not change the order of products. The first product to match given values is taken by Find.
            this.m_list.Add(new Product(IdentityRepository.Qualcomm.C325, "0410", "4e3e", string.Empty, string.Empty, "m23c", typeof(Msm7200)));
            this.m_list.Add(new Product(IdentityRepository.Qualcomm.C501, "0410", "4e3e", string.Empty, string.Empty, "c500", typeof(ProductConfiguration.Modified.C501)));
            this.m_list.Add(new Product(IdentityRepository.Qualcomm.P530, "0410", "9c1f", string.Empty, string.Empty, "p530", typeof(Msm8960)));
        }

        /// <summary>
        /// Holds the data of Pantech products.
        /// </summary>
        private void AddPantechProducts()
        {
            // Do not change the order of products. The first product to match given values is taken by Find.
            this.m_list.Add(new Product(IdentityRepository.Qualcomm.UMW190, "6714", "aebc", string.Empty, string.Empty, "uml190", typeof(EvdoHspa)));
            this.m_list.Add(new Product(IdentityRepository.Qualcomm.UM175, "6714", "b0aa", string.Empty, string.Empty, "um175", typeof(Msm6800)));
            this.m_list.Add(new Product(IdentityRepository.Qualcomm.UML290, "6714", "aebc", string.Empty, string.Empty, "uml290", typeof(Mdm9600)));
            this.m_list.Add(new Product(IdentityRepository.Qualcomm.UML295, "d94c", "8d25", string.Empty, string.Empty, string.Empty, typeof(Mdm9600)));
        }

        /// <summary>
        /// Holds the data of Netgear products.
        /// </summary>
        private void AddNetgearProducts()
        {
            // Do not change the order of products. The first product to match given values is taken by Find.
            this.m_list.Add(new Product(IdentityRepository.Qualcomm.AC341U, "1ecc", "0e42", string.Empty, string.Empty, "ac341", typeof(Mdm9600)));
            this.m_list.Add(new Product(IdentityRepository.Qualcomm.AC781S, "694d", "b4ff", string.Empty, string.Empty, "ac781", typeof(Mdm9200)));
        }

        /// <summary>
        /// Holds the data of Simulator product.
        /// </summary>
        private void AddSimulatorProducts()
        {
            this.m_list.Add(new Product(IdentityRepository.Qualcomm.Simulator, "94b6", "94b6", string.Empty, string.Empty, string.Empty, typeof(Simulator)));
        }

        /// <summary>
        /// Holds the data of back-up products.
        /// </summary>
        private void AddGenericProducts()
        {
            this.m_list.Add(new Product(IdentityRepository.Qualcomm.Msm6275, string.Empty, string.Empty, string.Empty, string.Empty, "Reference", typeof(Msm6275)));
            this.m_list.Add(new Product(IdentityRepository.Qualcomm.Msm65x0, string.Empty, string.Empty, string.Empty, string.Empty, "MSM6550", typeof(Msm65x0)));
            this.m_list.Add(new Product(IdentityRepository.Qualcomm.Msm6800, string.Empty, string.Empty, string.Empty, string.Empty, "MSM6800", typeof(Msm6800)));
            this.m_list.Add(new Product(IdentityRepository.Qualcomm.Msm7850, string.Empty, string.Empty, string.Empty, string.Empty, "MSM7850", typeof(Msm7850)));
            this.m_list.Add(new Product(IdentityRepository.Qualcomm.Msm7200, string.Empty, string.Empty, string.Empty, string.Empty, "MSM7200", typeof(Msm7200)));
            this.m_list.Add(new Product(IdentityRepository.Qualcomm.Mdm9x00, string.Empty, string.Empty, string.Empty, string.Empty, "MDM9x00", Product.CgmmComparison.Exact, typeof(Mdm9x00)));
            this.m_list.Add(new Product(IdentityRepository.Qualcomm.Mdm9200, string.Empty, string.Empty, string.Empty, string.Empty, "MDM9200", Product.CgmmComparison.Exact, typeof(Mdm9200)));
            this.m_list.Add(new Product(IdentityRepository.Qualcomm.Mdm9600, string.Empty, string.Empty, string.Empty, string.Empty, "MDM9600", Product.CgmmComparison.Exact, typeof(Mdm9600)));
            this.m_list.Add(new Product(IdentityRepository.Qualcomm.Mdm9800, string.Empty, string.Empty, string.Empty, string.Empty, "MDM9800", Product.CgmmComparison.Exact, typeof(Mdm9800)));
            this.m_list.Add(new Product(IdentityRepository.Qualcomm.Mdm9x00Tdd, string.Empty, string.Empty, string.Empty, string.Empty, "MDM9x00 TDD", Product.CgmmComparison.Exact, typeof(Mdm9x00Tdd)));
            this.m_list.Add(new Product(IdentityRepository.Qualcomm.Mdm9200Tdd, string.Empty, string.Empty, string.Empty, string.Empty, "MDM9200 TDD", Product.CgmmComparison.Exact, typeof(Mdm9200Tdd)));
            this.m_list.Add(new Product(IdentityRepository.Qualcomm.Mdm9600Tdd, string.Empty, string.Empty, string.Empty, string.Empty, "MDM9600 TDD", Product.CgmmComparison.Exact, typeof(Mdm9600Tdd)));
            this.m_list.Add(new Product(IdentityRepository.Qualcomm.Msm8960, string.Empty, string.Empty, string.Empty, string.Empty, "MSM8960", Product.CgmmComparison.Exact, typeof(Msm8960)));
            this.m_list.Add(new Product(IdentityRepository.Qualcomm.Msm8960Ims, string.Empty, string.Empty, string.Empty, string.Empty, "MSM8960 IMS", Product.CgmmComparison.Exact, typeof(Msm8960Ims)));
        }

        /// <summary>
        /// Initializes a static member of the <see cref="Products"/> class.
        /// </summary>
        static Products()
        {
            m_instance = new Products();
        }
    }
}
