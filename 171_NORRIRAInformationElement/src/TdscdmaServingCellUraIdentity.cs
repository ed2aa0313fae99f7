namespace NORRIRA.InformationElement
{
  using NORRIRA.DataModel;
  using NORRIRA.Domain.Refinement.Contract;
  using NORRIRA.Refinement.Contract;
  using NORRIRA.Refinement.InformationElement;

  /// <summary>
  ///   Concrete information element representing UTRA cell URA identity.
  /// </summary>
  public sealed partial class TdscdmaServingCellUraIdentity : InformationElement<TdscdmaServingCellUraIdentity, int>
  {
    /// <inheritdoc />
    public override int? ToInt32(int key, Unit unit)
    {
      if (false == this.IsValid(key, unit))
      {
        return null;
      }

      return this.Value;
    }

    /// <summary>
    /// String representation of an instance of <see cref="TdscdmaServingCellUraIdentity"/>.
    /// </summary>
    /// <param name="key">
    /// Unused.
    /// </param>
    /// <param name="unit">
    /// Unit to use when converting this value to a string.
    /// </param>
    /// <returns>
    /// A string representation of this instance.
    /// </returns>
    public override string ToString(int key, Unit unit)
    {
      if (false == this.IsValid(key, unit))
      {
        return string.Empty;
      }

      return this.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <inheritdoc />
    protected override InformationElementContract ToContract()
    {
      return new InformationElementContract<int>(this, () => this.Value);
    }
  }
}
