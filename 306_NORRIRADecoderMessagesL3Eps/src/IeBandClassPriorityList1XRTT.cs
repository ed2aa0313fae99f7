#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;

using NORRIRA.Core;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeBandClassPriorityList1XRTT
	{
		ReadOnlyCollection<IeBandClassPriority1XRTT> m__sequence_1 = default;
		byte m__sequence_1_size;
		
		public byte _sequence_1_size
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
		
		public ReadOnlyCollection<IeBandClassPriority1XRTT> _sequence_1
		{
			get 
			{
				if(this.m__sequence_1 == null)
					this.m__sequence_1 = new ReadOnlyCollection<IeBandClassPriority1XRTT>(new List<IeBandClassPriority1XRTT>());
				return this.m__sequence_1;
			}
			internal set 
			{
				this.m__sequence_1 = value;
			}
		}
		

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
			int num1;
			if(_sequence_1_size > 32)
				num1 = 32;
			else
				num1 = _sequence_1_size;

			List<IeBandClassPriority1XRTT> tempList1 = new List<IeBandClassPriority1XRTT>(num1);
			for(int i = 0; (i < 32) && (i < _sequence_1_size); i++)
			{
				IeBandClassPriority1XRTT temp1 = new IeBandClassPriority1XRTT();
				temp1.Decode(frame, cursor, context);
				tempList1.Add(temp1);
			}
			this._sequence_1 = new ReadOnlyCollection<IeBandClassPriority1XRTT>(tempList1);
		}
	}
}
