using System;
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.ServiceModel
{
  /// <summary>A seriializable surrogate for the DurationMode type.
  /// </summary>
  [DataContract(Name = "DurationMode", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
  public class DurationModeSurrogate : ContentSurrogate<Int32>
  {
    internal DurationModeSurrogate(DurationMode mode)
      : base((Int32)mode)
    {
    }
      
    /// <summary>Create the real object (duration mode) given the content (integer).
    /// </summary>
    /// <param name="content">
    /// Integer content (= DurationMode.)
    /// </param>
    /// <returns>The DurationMode value.</returns>
    protected override object OnCreateRealObject(Int32 content)
    {
      return (DurationMode)content;
    }
  }
}
