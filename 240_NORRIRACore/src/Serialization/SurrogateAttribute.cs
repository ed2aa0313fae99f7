using System;

namespace NORRIRA.Core.Serialization
{
  /// <summary>
  /// Indicates that a structure or a class has a surrogate that provides custom serialization.
  /// </summary>
  [AttributeUsage(AttributeTargets.Struct | AttributeTargets.Class | AttributeTargets.Enum, AllowMultiple = false)]
  public sealed class SurrogateAttribute : Attribute
  {
    #region Fields

    private Type surrogateObject;

    #endregion

    #region Constructors

    /// <summary>
    /// Creates a new <see cref="SurrogateAttribute"/> instance using the specified parameter values.
    /// </summary>
    /// <param name="surrogateObject">The type of the surrogate object that provides custom serialization when the class or struct is serializable.</param>
    public SurrogateAttribute(Type surrogateObject)
    {
      this.SurrogateObject = surrogateObject;
    }

    #endregion

    #region Properties

    /// <summary>
    /// The type of the surrogate object that provides custom serialization when the class or struct is serializable.
    /// This type must be a serialization surrogate object.
    /// </summary>
    public Type SurrogateObject
    {
      get
      {
        return this.surrogateObject;
      }
      private set
      {
        this.surrogateObject = value;
      }
    }

    #endregion
  }
}
