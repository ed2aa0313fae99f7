namespace NORRIRA.Business
{
  using System.Runtime.Serialization;
  using NORRIRA.Core.Serialization;

  /// <summary>
  /// Surrogate of <see cref="EmailAddress"/>
  /// </summary>
  [DataContract(Name = "EmailAddress", Namespace = AscomSerializationSettings.Namespace)]
  public class EmailAddressSurrogate : ContentSurrogate<string>
  {
    /// <summary>
    /// Called when [create real object].
    /// </summary>
    /// <param name="content">Deserialized content.</param>
    /// <returns>A instance of surrogated real object.</returns>
    protected override object OnCreateRealObject(string content)
    {
      return new EmailAddress(content);
    }
  }
}
