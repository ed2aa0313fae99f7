/*
 * Holds one timer status enum value and gives it as an int or as display text, but only when
 * IsValid accepts the key and unit. It also converts the value to and from int contracts.
 */
namespace NORRIRA.InformationElement
{
  using NORRIRA.DataModel;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.Domain.Refinement.Contract;
  using NORRIRA.Refinement.Contract;
  using NORRIRA.Refinement.InformationElement;

  /// <summary>
  /// Value container class for the EPS RACH Contention Resolution Timer Status information element.
  /// </summary>
  public sealed partial class EpsRachContentionResolutionTimerStatus : InformationElement<EpsRachContentionResolutionTimerStatus, EpsRachContentionResolutionTimerStatusValue>
  {
    /// <inheritdoc />
    public override int? ToInt32(int key, Unit unit)
    {
      // An invalid key or unit gives null rather than the enum's number.
      return IsValid(key, unit) ? (int)Value : default(int?);
    }

    /// <inheritdoc />
    public override string ToString(int key, Unit unit)
    {
      return IsValid(key, unit) ? Value.StringValue() : string.Empty;
    }

    protected override InformationElementContract ToContract()
    {
      // The lambda reads Value when the contract calls it, not when the contract is built.
      var result = new InformationElementContract<int>(this, () => (int)Value);

      return result;
    }

    private static EpsRachContentionResolutionTimerStatusValue FromContractAsInt32(InformationElementContract<int> contract)
    {
      // For an out-of-context contract, Value is not read and the status falls back to Idle.
      return contract.InContext ? (EpsRachContentionResolutionTimerStatusValue)contract.Value : EpsRachContentionResolutionTimerStatusValue.Idle;
    }
  }
}
