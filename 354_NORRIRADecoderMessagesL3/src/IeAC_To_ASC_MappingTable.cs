using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeAC_To_ASC_MappingTable
	{
		private ReadOnlyCollection<IeAC_To_ASC_Mapping> m__sequence_1;

		public ReadOnlyCollection<IeAC_To_ASC_Mapping> _sequence_1
		{
			get
			{
				if (this.m__sequence_1 == null)
				{
					this.m__sequence_1 = new ReadOnlyCollection<IeAC_To_ASC_Mapping>(new IeAC_To_ASC_Mapping[0]);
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
			IeAC_To_ASC_Mapping[] array = new IeAC_To_ASC_Mapping[7];
			for (int i = 0; i < 7; i++)
			{
				IeAC_To_ASC_Mapping ieAC_To_ASC_Mapping = new IeAC_To_ASC_Mapping();
				ieAC_To_ASC_Mapping.Decode(frame, cursor, context);
				array[i] = ieAC_To_ASC_Mapping;
			}
			this._sequence_1 = new ReadOnlyCollection<IeAC_To_ASC_Mapping>(array);
		}
	}
}
