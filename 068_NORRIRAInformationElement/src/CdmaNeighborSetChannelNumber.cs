/*
 * Holds the neighbor-set channel numbers as a read-only list and converts them to and from a
 * contract of nullable shorts. A key is valid when the base check passes, its converted index lies
 * in range and the entry is non-null and reports IsValid. ToInt32 and ToString read that entry.
 * ToContract hands out ExtractArray, the reverse of AsReadOnlyCollection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  public sealed partial class CdmaNeighborSetChannelNumber : InformationElement<CdmaNeighborSetChannelNumber, ReadOnlyCollection<CdmaChannelNumber>>
  {
    public override bool IsKeyValid(int key)
    {
      // The range is checked on the converted index, from 0 to Count minus 1, not on the raw key.
      int num = ConvertKey(key);
      if (base.IsKeyValid(key) && IsKeyInRange(num))
        return IsElementValid(Value[num]);
      return false;
    }

    public override int? ToInt32(int key, DataModel.Unit unit)
    {
      if (!IsValid(key, unit))
        return null;
      short? num = Value[ConvertKey(key)].Value;
      return num.HasValue ? new int?((int) num.GetValueOrDefault()) : new int?();
    }

    public override string ToString(int key, DataModel.Unit unit)
    {
      if (!IsValid(key, unit))
        return string.Empty;
      return Value[ConvertKey(key)].ToString();
    }

    protected override InformationElementContract ToContract()
    {
      return new InformationElementContract<short?[]>(this, ExtractArray);
    }

    private static bool IsElementValid(CdmaChannelNumber cdmaChannelNumber)
    {
      if (cdmaChannelNumber != null)
        return cdmaChannelNumber.IsValid;
      return false;
    }

    private bool IsKeyInRange(int key)
    {
      if (key < 0)
        return false;
      return key < Value.Count;
    }

    private static ReadOnlyCollection<CdmaChannelNumber> AsReadOnlyCollection(InformationElementContract<short?[]> contractValue)
    {
      // An out-of-context contract yields null rather than an empty list.
      if (!contractValue.InContext)
        return null;
      List<CdmaChannelNumber> list = new List<CdmaChannelNumber>();
      foreach (short? x in contractValue.Value)
        list.Add(x.HasValue
          ? new CdmaChannelNumber(x.Value)
          : CdmaChannelNumber.InvalidValue);
      return list.AsReadOnly();
    }

    private short?[] ExtractArray()
    {
      // One slot per entry, filled in list order, so positions match those the contract was built
      // from.
      short?[] numArray = new short?[Value.Count];
      int num = 0;
      foreach (CdmaChannelNumber channelNumber in Value)
        numArray[num++] = channelNumber.Value;
      return numArray;
    }
  }
}
