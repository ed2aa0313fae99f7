/*
 * Decodes a list of measured-result entries for secondary uplink frequencies. A count is read,
 * then each entry decodes itself in turn from the shared cursor, up to 4 entries. The list is
 * published read-only, and the getter gives an empty list before Decode runs.
 */
namespace NORRIRA.Decoder.Messages.L3
{
  using vSystem = global::System;
  using System.Collections.Generic;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;
  using System.Collections.ObjectModel;
  using NORRIRA.Core;
  using NORRIRA.Decoder.Messages.SharedUtility;
  using NORRIRA.IdentityRepository;


  [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [vSystem.Serializable()]
  public partial class IeMeasuredResultsListOnSecUlFreq
  {
    public byte _sequence_1_size { get; internal set; }
    private ReadOnlyCollection<IeMeasuredResultsOnSecUlFreq> m__sequence_1;
    public ReadOnlyCollection<IeMeasuredResultsOnSecUlFreq> _sequence_1
    {
      get
      {
        if(this.m__sequence_1 == null)
        {
          this.m__sequence_1 = new ReadOnlyCollection<IeMeasuredResultsOnSecUlFreq>(new List<IeMeasuredResultsOnSecUlFreq>());
        }
        return this.m__sequence_1;
      }
      internal set
      {
        this.m__sequence_1 = value;
      }
    }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      // The count is encoded minus one: a raw 0 gives 1 entry and a raw 3 gives 4.
      this._sequence_1_size = ((byte)((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1));
      var local__sequence_1 = new List<IeMeasuredResultsOnSecUlFreq>(((4 > this._sequence_1_size)?this._sequence_1_size:4));
      // The loop runs while the index is below both 4 and the decoded count. Each entry's Decode
      // moves the cursor past that entry, so the next entry starts where the previous one ended.
      for(int local__sequence_1_index = 0; (((local__sequence_1_index < 4) && (local__sequence_1_index < this._sequence_1_size)) == true); local__sequence_1_index++)
      {
        var local___sequence_1 = new IeMeasuredResultsOnSecUlFreq();
        local___sequence_1.Decode(frame, cursor, context);
        local__sequence_1.Add(local___sequence_1);
      }
      this._sequence_1 = new ReadOnlyCollection<IeMeasuredResultsOnSecUlFreq>(local__sequence_1);
    }
  }
}
