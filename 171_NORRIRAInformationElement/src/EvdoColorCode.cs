namespace NORRIRA.InformationElement
{
  using System.Globalization;
  using NORRIRA.DataModel;
  using NORRIRA.Refinement.InformationElement;

  /// <summary>
  ///   Concrete information element representing the color code of an EV-DO sector.
  /// </summary>
  public sealed partial class EvdoColorCode : InformationElement<EvdoColorCode, byte>
  {
    /// <inheritdoc />
    public override int? ToInt32(int key, Unit unit)
    {
      if (this.IsValid())
      {
        return this.Value;
      }

      return null;
    }

    /// <inheritdoc />
    public override string ToString(int key, Unit unit)
    {
      if (this.IsValid())
      {
        return this.Value.ToString(CultureInfo.InvariantCulture);
      }

      return string.Empty;
    }
  }
}
