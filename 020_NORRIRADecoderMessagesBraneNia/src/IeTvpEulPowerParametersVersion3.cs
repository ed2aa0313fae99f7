/*
 * Decodes a length-prefixed list of version 3 power parameter items, with the same layout logic as
 * the version 2 element. The length element is read first, then items are decoded under a bit
 * limit equal to the length in bytes times 8.
 */
namespace NORRIRA.Decoder.Messages.BraneNia
{
	using System;
	using System.Collections.Generic;
	using Framework;
	using System.Collections.ObjectModel;
	using DataModel;

	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpEulPowerParametersVersion3
	{
		private IeTvpLength1_3 length;
		public IeTvpLength1_3 Length
		{
			get { return length; }
			internal set { length = value; }
		}

		private ReadOnlyCollection<IeTvpEulPowerParametersVersion3ArrayItem> m_eulPowerParametersArray;
		public ReadOnlyCollection<IeTvpEulPowerParametersVersion3ArrayItem> EulPowerParametersArray
		{
			// Gives an empty, cached collection before Decode runs, never null.
			get { if (m_eulPowerParametersArray == null) m_eulPowerParametersArray = new ReadOnlyCollection<IeTvpEulPowerParametersVersion3ArrayItem>(new List<IeTvpEulPowerParametersVersion3ArrayItem>()); return m_eulPowerParametersArray; }
			internal set { m_eulPowerParametersArray = value; }
		}

		public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
		{
			IeTvpLength1_3 _length = new IeTvpLength1_3();
			_length.Decode(frame, cursor, context);
			Length = _length;
			cursor.PushBitLimit(Length.Length * 8);
			try
			{
				List<IeTvpEulPowerParametersVersion3ArrayItem> _EulPowerParametersArray = new List<IeTvpEulPowerParametersVersion3ArrayItem>(); 
				// Loops while a whole byte is still left under the limit; a length of 0 yields an
				// empty list.
				while(cursor.BitsLeft > 7)
				{
					IeTvpEulPowerParametersVersion3ArrayItem _EulPowerParametersArrayItem = new IeTvpEulPowerParametersVersion3ArrayItem();
					_EulPowerParametersArrayItem.Decode(frame, cursor, context);
					_EulPowerParametersArray.Add(_EulPowerParametersArrayItem);
				}
				EulPowerParametersArray = new ReadOnlyCollection<IeTvpEulPowerParametersVersion3ArrayItem>(_EulPowerParametersArray);
			}
			finally
			{
				// Paired with the push above through finally, so an exception in an item still
				// leaves the cursor's limits balanced.
				cursor.PopBitLimit();
			}
		}
	}
}
