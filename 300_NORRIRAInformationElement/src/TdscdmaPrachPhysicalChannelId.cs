namespace NORRIRA.InformationElement
{
  using System.Globalization;
  using NORRIRA.DataModel;
  using NORRIRA.Refinement.InformationElement;

  /// <summary>
  /// Value container class for the Tdscdma Prach Physical Channel Id information element.
  /// </summary>
  public sealed partial class TdscdmaPrachPhysicalChannelId : InformationElement<TdscdmaPrachPhysicalChannelId, int>
  {
    /// <inheritdoc />
    public override int? ToInt32(int key, Unit unit)
    {
      return IsValid(key, unit) ? Value : default(int?);
    }

    /// <inheritdoc />
    public override string ToString(int key, Unit unit)
    {
      return IsValid(key, unit) ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
    }
  }
}
