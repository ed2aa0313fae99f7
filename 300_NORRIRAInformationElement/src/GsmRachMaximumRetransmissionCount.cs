/*
 * Holds a byte retransmission count and wraps it in a byte contract. It gives the count as an int
 * or invariant text only when IsValid accepts the key and unit.
 */
namespace NORRIRA.InformationElement
{
  using System.Globalization;
  using NORRIRA.DataModel;
  using NORRIRA.Domain.Refinement.Contract;
  using NORRIRA.Refinement.Contract;
  using NORRIRA.Refinement.InformationElement;

  /// <summary>
  /// Value container class for the GSM RACH Maximum Retransmission Count information element.
  /// </summary>
  public sealed partial class GsmRachMaximumRetransmissionCount : InformationElement<GsmRachMaximumRetransmissionCount, byte>
  {
    /// <inheritdoc />
    public override int? ToInt32(int key, Unit unit)
    {
      // The byte widens to int without a cast, and invalid requests give null.
      return IsValid(key, unit) ? Value : default(int?);
    }

    /// <inheritdoc />
    public override string ToString(int key, Unit unit)
    {
      // Invariant culture keeps the digits the same whatever the thread's culture is.
      return IsValid(key, unit) ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
    }

    protected override InformationElementContract ToContract()
    {
      var result = new InformationElementContract<byte>(this, () => Value);

      return result;
    }
  }
}
