namespace NORRIRA.DataModel
{
  /// <summary>
  /// Generic, so Clone returns T and callers need no cast from object.
  /// </summary>
  public interface ICloneable<T>
  {
    /// <summary>
    /// Clones the instance of the class.
    /// </summary>
    T Clone();
  }
}
