using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	#region Type: IeGNSS_TimeModelListReq
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGNSS_TimeModelListReq
	{
		private System.Collections.ObjectModel.ReadOnlyCollection<IeGNSS_TimeModelElementReq> m__sequence_1;
		private System.Byte m__sequence_1_size;

		/// <remarks />
		public System.Byte _sequence_1_size
		{
			get
			{
				return this.m__sequence_1_size;
			}
			internal set
			{
				this.m__sequence_1_size = value;
			}
		}

		/// <remarks />
		public System.Collections.ObjectModel.ReadOnlyCollection<IeGNSS_TimeModelElementReq> _sequence_1
		{
			get
			{
				if (this.m__sequence_1== null)
				{
					this.m__sequence_1 = new ReadOnlyCollection<IeGNSS_TimeModelElementReq>(new List<IeGNSS_TimeModelElementReq>());
				}
				return this.m__sequence_1;
			}
			internal set
			{
				this.m__sequence_1 = value;
			}
		}

	#region Decode
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		// Decode _sequence_1_size
		this._sequence_1_size = (System.Byte)((System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
		// Decode _sequence_1
		{
			List<IeGNSS_TimeModelElementReq> __sequence_1;
			{
			// Create the _sequence_1. Use the number of read elements from _sequence_1_size and add it to the list.
			// Create "temp" list
			 __sequence_1 = new List<IeGNSS_TimeModelElementReq>(this._sequence_1_size);
			{
				for (System.UInt32 i = 0; ((i < 15) 
							&& (i < this._sequence_1_size)); i++)
				{
					var ___sequence_1 = new IeGNSS_TimeModelElementReq();
					___sequence_1.Decode(frame, cursor, context);
					__sequence_1.Add(___sequence_1);
				}
			}
			}
			this._sequence_1 = new ReadOnlyCollection<IeGNSS_TimeModelElementReq>(__sequence_1);
		}
	}
	#endregion
	}
	#endregion
}
