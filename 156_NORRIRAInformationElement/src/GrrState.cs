/*
 * Turns a GrrState element into output: the enum's number, or its text from ExtendsGrrStateValue,
 * or null or an empty string when the element is invalid.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  public sealed partial class GrrState : InformationElement<GrrState, GrrStateValue>
  {
    public override int? ToInt32(int key, Unit unit)
    {
      return IsValid() ? (int?) Value : null;
    }

    public override string ToString(int key, Unit unit)
    {
      return IsValid() ? ExtendsGrrStateValue.StringValue(Value) : String.Empty;
    }
  }
}
