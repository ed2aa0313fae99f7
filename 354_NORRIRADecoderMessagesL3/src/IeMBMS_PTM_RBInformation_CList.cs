using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;


using NORRIRA.Decoder.Messages.SharedUtility;




using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// SEQUENCE OF _bs_MBMS_PTM_RBInformation_CList_sequence_of1.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	public class IeMBMS_PTM_RBInformation_CList
	{
   /// Backing field for property _sequence_1.
	private ReadOnlyCollection<IeMBMS_PTM_RBInformation_C> m__sequence_1;


    /// <summary>
    /// Sequence size (1..16 or greater). _sequence_1.Count will equal _sequence_1_size up until 16.
    /// </summary>
    public byte _sequence_1_size { get; internal set; }

    
    public ReadOnlyCollection<IeMBMS_PTM_RBInformation_C> _sequence_1 
    {
      get 
      { 
        if (m__sequence_1 == null)
        {
          m__sequence_1 = new ReadOnlyCollection<IeMBMS_PTM_RBInformation_C>(new List<IeMBMS_PTM_RBInformation_C>());
        }
        return m__sequence_1;
      }
      internal set
      {
        m__sequence_1 = value;
      }
    }


    public void Decode(
      DataFrame frame,
      Cursor cursor,
      DecoderContext context)
		{

			// Sequence size of variable length value
			this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
			List<IeMBMS_PTM_RBInformation_C> sequence_1 = new List<IeMBMS_PTM_RBInformation_C>(_sequence_1_size > (byte)16U ? 16 : _sequence_1_size);
			for (int i = 0; (i < 16) && (i < this._sequence_1_size); i++)
			{
				IeMBMS_PTM_RBInformation_C sequence_1_item = new IeMBMS_PTM_RBInformation_C();
				sequence_1_item.Decode(frame, cursor, context);
				sequence_1.Add(sequence_1_item);
      }
			this._sequence_1 = new ReadOnlyCollection<IeMBMS_PTM_RBInformation_C>(sequence_1);
		}
	}
} // namespace
