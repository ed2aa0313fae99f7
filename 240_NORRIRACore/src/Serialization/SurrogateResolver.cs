using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace NORRIRA.Core.Serialization
{
  /// <summary>
  /// Provides a surrogate type resolver.
  /// </summary>
  public abstract class SurrogateResolver
  {
    #region Constructors

    /// <summary>
    /// Creates a new <see cref="SurrogateResolver"/> instance using the specified <see cref="Assembly"/>.
    /// </summary>
    /// <param name="assembly">The assembly from where to resolve surrogate types.</param>
    protected SurrogateResolver(Assembly assembly)
    {
      this.Assembly = assembly;
    }

    #endregion

    private Assembly Assembly { get; set; }

    public virtual IDictionary<Type, Type> Surrogates
    {
      get
      {
        var surrogates = from type in this.Assembly.GetExportedTypes()
                         from attribute in type.GetCustomAttributes(false)
                         where attribute is SurrogateAttribute
                         let surrogate = (SurrogateAttribute)attribute
                         select new
                         {
                           RealObject = type,
                           SurrogateObject = surrogate.SurrogateObject
                         };

        return surrogates.ToDictionary(surrogate => surrogate.RealObject, surrogate => surrogate.SurrogateObject);
      }
    }
  }
}
