using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// 
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public partial class IeMonitoredCellRACH_List_v7g0ext
	{
		
	
				
		/// <summary>
		/// 
		/// </summary>
		public byte _sequence_1_size
		{
			get;
			internal set;
		}
		
		private ReadOnlyCollection<IeDeltaRSCPPerCell> m__sequence_1;
		/// <summary>
		/// Array of IeDeltaRSCPPerCell
		/// </summary>
		public ReadOnlyCollection<IeDeltaRSCPPerCell> _sequence_1
		{
			get
			{
				if (m__sequence_1 == null)
				{ 
					m__sequence_1 = new ReadOnlyCollection<IeDeltaRSCPPerCell>(new List<IeDeltaRSCPPerCell>() { });
				}
				return m__sequence_1;
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}
			
		/// <summary>
		/// 
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
	
					this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3)+1);
						{
			var ieArray = new List<IeDeltaRSCPPerCell>(Math.Min((int)(_sequence_1_size),8));
			for (int i = 0; i < 8 && i < _sequence_1_size; i++)
				{ 
			
			var item = new IeDeltaRSCPPerCell();
			item.Decode(frame, cursor, context);
			ieArray.Add(item);
			}
			_sequence_1 = new ReadOnlyCollection<IeDeltaRSCPPerCell>(ieArray);
	        }
		
		}
		
	
	}
}
