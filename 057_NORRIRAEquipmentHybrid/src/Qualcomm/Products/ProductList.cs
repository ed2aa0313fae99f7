namespace NORRIRA.Equipment.Hybrid.Qualcomm.Products
{
  using System;
  using System.Collections.Generic;

  using Equipment.Qualcomm.ProductConfiguration;
  using Equipment.Qualcomm.ProductConfiguration.Modified;
  using Equipment.AT;
  using IdentityRepository;

  /// <summary>
  /// Central store for Qualcomm products.
  /// </summary>
  internal class ProductList
  {
    #region Private members
    private static readonly ProductList m_instance;
    private List<Product> m_list;
    #endregion

    #region Public properties
    /// <summary>
    /// Gets the singleton instance of <see cref="ProductList"/>.
    /// </summary>
    public static ProductList Instance
    {
      get { return m_instance; }
    }
    #endregion

    #region Public methods
    /// <summary>
    /// Finds a <see cref="Product"/> by identity.
    /// </summary>
    /// <param name="identity">The identity.</param>
    /// <returns>The <see cref="Product"/> with the matching identity or <c>null</c>.</returns>
    public Product Find(Identity identity)
    {
      return m_list.Find(p => p.Identity == identity);
    }

    /// <summary>
    /// Finds a <see cref="Product"/> by vendor and product id.
    /// </summary>
    /// <param name="vendorId">The vendor id.</param>
    /// <param name="productId">The product id.</param>
    /// <returns>The <see cref="Product"/> with the matching ids or <c>null</c>.</returns>
    public Product Find(String vendorId, String productId, String cgmm)
    {
      foreach (Product product in m_list)
      {
        if (product.IsKindOf(vendorId, productId, String.Empty, String.Empty, cgmm))
        {
          return product;
        }
      }
      return null;
    }
    #endregion

    #region Construction
    /// <summary>
    /// Initializes a new instance of the <see cref="ProductList"/> class.
    /// </summary>

    static ProductList()
    {
      m_instance = new ProductList();
    }

    private ProductList()
    {
      m_list = new List<Product>();
      m_list.Add(new Product(Qualcomm.Rezound, "2006", "5ef3", "", typeof(Mdm9600NoPeriodicEvdo), typeof(Msm6800)));
      m_list.Add(new Product(Qualcomm.Rezound, "2006", "305f", "", typeof(Mdm9600NoPeriodicEvdo), typeof(Msm6800)));
      m_list.Add(new Product(Qualcomm.DroidDna, "2006", "e7fe", "", typeof(Mdm9600NoPeriodicEvdo), typeof(Msm6800)));
      m_list.Add(new Product(Qualcomm.DroidDna, "2006", "4cda", "", typeof(Mdm9600NoPeriodicEvdo), typeof(Msm6800)));
      m_list.Add(new Product(Qualcomm.N910, "046d", "8d3d",  "", typeof(Mdm9600NoPeriodicEvdo), typeof(Msm6800)));
      m_list.Add(new Product(Qualcomm.N910, "046d", "35df",  "", typeof(Mdm9600NoPeriodicEvdo), typeof(Msm6800)));
      m_list.Add(new Product(Qualcomm.LS840, "5c6", "854e", "", typeof(Mdm9600NoPeriodicEvdo), typeof(Msm6800)));
      m_list.Add(new Product(Qualcomm.MS840, "5c6", "6a1b", "", typeof(Mdm9600NoPeriodicEvdo), typeof(Msm6800)));
      m_list.Add(new Product(Qualcomm.P936, "5c6", "6a1b", "", typeof(Mdm9200), null));
      m_list.Add(new Product(Qualcomm.GtI9308D, "0e8d", "b737",  "", typeof(Msm8960), typeof(Msm7200)));
      m_list.Add(new Product(Qualcomm.MTP9615A, "0e8d", "ff06", "", typeof(Msm8960Ims), null));
    }
    #endregion
  }
}
