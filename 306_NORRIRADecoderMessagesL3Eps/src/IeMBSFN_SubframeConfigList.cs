/*
 * Decodes a list of MBSFN subframe configurations: a count is read first, then up to eight entries
 * are decoded one after another from the same cursor and stored as a read-only collection.
 */
using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
		[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMBSFN_SubframeConfigList
	{
		byte m__sequence_1_size;

		System.Collections.ObjectModel.ReadOnlyCollection<IeMBSFN_SubframeConfig> m__sequence_1;

		public byte _sequence_1_size
		{
			get
			{
				return m__sequence_1_size;
			}
			
internal set
			{
m__sequence_1_size = value;
			}
		}
		
		public System.Collections.ObjectModel.ReadOnlyCollection<IeMBSFN_SubframeConfig> _sequence_1
		{
			get
			{
				// Returns an empty read-only list instead of null when Decode has not run.
				if(m__sequence_1 == null)
					m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeMBSFN_SubframeConfig>(new List<IeMBSFN_SubframeConfig>());
				return m__sequence_1;
			}
			
internal set
			{
m__sequence_1 = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The stored count is the raw value plus one, so a raw 0 means one entry and a raw 7
			// means eight.
			_sequence_1_size = ((byte) (((byte) frame.Data.ToUInt32BigEndian(cursor, 3)) + 1));
			{
List<IeMBSFN_SubframeConfig> zz_loop;
				zz_loop = new List<IeMBSFN_SubframeConfig>((_sequence_1_size > 8U ? 8 : (int) _sequence_1_size));
				// The cap of 8 limits how many entries are read even when the count exceeds it,
				// while _sequence_1_size keeps the uncapped count.
				for(int zz_itr = 0; zz_itr < 8 && zz_itr < _sequence_1_size; ++zz_itr)
				{
IeMBSFN_SubframeConfig zz_element;
					zz_element = new IeMBSFN_SubframeConfig();
					zz_element.Decode(frame, cursor, context);
					zz_loop.Add(zz_element);
				}
				
				_sequence_1 = zz_loop.AsReadOnly();
			}
			
		}
		}
	

}
