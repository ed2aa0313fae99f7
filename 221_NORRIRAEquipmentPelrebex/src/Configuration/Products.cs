/*
 * Keeps one process-wide instance, built once by the static constructor, that lists one
 * GenericPelrebex and one IPhone product.
 */
namespace NORRIRA.Equipment.Pelrebex.Configuration
{
  using System.Collections.ObjectModel;
  using IdentityRepository;
  using Product;

  internal class Products
  {
    private static readonly Products m_instance;

    private Collection<IProduct> m_list;

    public static Products Instance
    {
      get { return m_instance; }
    }

    public Collection<IProduct> List
    {
      get { return m_list; }
    }

    public IProduct Find( Identity identity )
    {
      IProduct product = null;

      // A linear scan returns the first product whose Identity matches the argument by ==, or null
      // when none matches.
      foreach( var tmp in List )
      {
        if( tmp.Identity == identity )
        {
          product = tmp;
          break;
        }
      }
      return product;
    }

    private Products()
    {
      m_list = new Collection<IProduct>();
      List.Add( new GenericPelrebex() );
      List.Add( new IPhone() );
    }

    static Products()
    {
      m_instance = new Products();
    }
  }
}
