/*
 * Decodes a list of per-radio-link downlink information entries. A count is read first, then that
 * many entries are decoded one after another from the shared cursor, up to 8. The result is stored
 * as a read-only collection.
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
  public partial class IeDL_InformationPerRL_List_v6b0ext
  {
    /// <summary>
    /// Holds the count as decoded from the stream, which can be larger than the number of entries
    /// actually stored when the loop stops at 8.
    /// </summary>
    public byte _sequence_1_size { get; internal set; }
    private ReadOnlyCollection<IeDL_InformationPerRL_v6b0ext> m__sequence_1;
    /// <summary>
    /// Returns an empty read-only list, not null, if Decode has not assigned one yet.
    /// </summary>
    public ReadOnlyCollection<IeDL_InformationPerRL_v6b0ext> _sequence_1
    {
      get
      {
        if(this.m__sequence_1 == null)
        {
          this.m__sequence_1 = new ReadOnlyCollection<IeDL_InformationPerRL_v6b0ext>(new List<IeDL_InformationPerRL_v6b0ext>());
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
      // The encoded value is the count minus one, so a raw 0 gives 1 entry and a raw 7 gives 8.
      // The cast to byte keeps only the low 8 bits of the sum.
      this._sequence_1_size = ((byte)((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1));
      var local__sequence_1 = new List<IeDL_InformationPerRL_v6b0ext>(((8 > this._sequence_1_size)?this._sequence_1_size:8));
      // Each entry's Decode advances the shared cursor, so entries must be read in order. The loop
      // stops at whichever is smaller, the decoded count or 8.
      for(int local__sequence_1_index = 0; (((local__sequence_1_index < 8) && (local__sequence_1_index < this._sequence_1_size)) == true); local__sequence_1_index++)
      {
        var local___sequence_1 = new IeDL_InformationPerRL_v6b0ext();
        local___sequence_1.Decode(frame, cursor, context);
        local__sequence_1.Add(local___sequence_1);
      }
      this._sequence_1 = new ReadOnlyCollection<IeDL_InformationPerRL_v6b0ext>(local__sequence_1);
    }
  }
}
