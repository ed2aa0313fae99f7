using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeCCWcdmaScanSCList
	{

		// Fields
			private byte _IELength;
			private IeDummyIE _Optionalempty;
			private ReadOnlyCollection<ushort> _OptionalSCList;

		// Properties
			public byte IELength { get { return _IELength; } internal set { _IELength = value; } }
			public IeDummyIE Optionalempty { get { return _Optionalempty; } internal set { _Optionalempty = value; } }
			public ReadOnlyCollection<ushort> OptionalSCList { get { return _OptionalSCList; } internal set { _OptionalSCList = value; } }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IELength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit((IELength * 8));
			try
			{
				if((IELength == 0))
				{
					IeDummyIE lOptionalempty = new IeDummyIE();
					lOptionalempty.Decode(frame, cursor, context);
					Optionalempty = lOptionalempty;
				}
				else
				{
					int i;
					List<ushort> lOptionalSCList = new List<ushort>(40);
					for (i = 0; ((i < 40) && (cursor.BitsLeft >= 16)); ++i)
						lOptionalSCList.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
					OptionalSCList = new ReadOnlyCollection<ushort>(lOptionalSCList);
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}


	}
}
