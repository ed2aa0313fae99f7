/*
 * Wraps an optional persistence level behind one flag bit. Only a 1 makes it decode an
 * IePersistenceLevel from the shared cursor into OptionalValue. On 0 the property is left
 * unassigned, which is null on a new instance, and no further bits are read.
 */
using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable(), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePersistenceLevelWrapper
	{
		//----------------------------------
		// Components

		public IePersistenceLevel OptionalValue
		{
			get;
			internal set;
		}

		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				IePersistenceLevel iePersistenceLevel = new IePersistenceLevel();
				iePersistenceLevel.Decode(frame, cursor, context);
				OptionalValue = iePersistenceLevel;
			}
		}
	}
}
