namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// This Information Element describes the status of Soft Handoff in Cdma network.
    /// </summary>
    public sealed partial class CdmaSoftHandoffState : InformationElement<CdmaSoftHandoffState, CdmaSoftHandoffStateValue>
    {
      /// <summary>
      /// Convert the value of the information element to string.
      /// </summary>
      /// <param name="key">The key to the sub-value that will be categorized in converted string.</param>
      /// <param name="unit">The unit that the value will be in the converted string.</param>
      /// <returns>returns string</returns>
      public override string ToString(int key, NORRIRA.DataModel.Unit unit)
      {
        if (this.IsValid(key, unit))
        {
          // The key is only validated here; the whole value is formatted, since the element holds
          // a single state.
          return ExtendsCdmaSoftHandoffStateValue.StringValue(Value);
        }

        // Empty rather than null for an invalid key or unit.
        return string.Empty;
      }
    }
}
