namespace NORRIRA.Equipment.Hybrid.Qualcomm.Products
{
  using System;

  using NORRIRA.IdentityRepository;

  internal partial class Product : NORRIRA.Equipment.Qualcomm.Product
  {
    private Type m_type2 = null;
    /// <summary>
    /// Gets the <see cref="IProductConfigurator"/> type for this Qualcomm product.
    /// </summary>
    internal Type ConfiguratorType2
    {
      get { return m_type2; }
      set { m_type2 = value; }
    }
  }
}
