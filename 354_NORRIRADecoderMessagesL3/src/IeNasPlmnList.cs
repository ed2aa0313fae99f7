using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// IE NasPlmnList
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeNasPlmnList
	{
		private ReadOnlyCollection<IePlmnIdentity> m_plmnList;

		public byte length { get; internal set; }

		public ReadOnlyCollection<IePlmnIdentity> PlmnList
		{
			get
			{
				if (m_plmnList == null)
				{
					m_plmnList = new ReadOnlyCollection<IePlmnIdentity>(new List<IePlmnIdentity>());
				}
				return m_plmnList;
			}
			internal set
			{
				m_plmnList = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if ( this.length < 3 || this.length > 45 )
				context.AddRangeFaultWarning("length", this.length, "[3 - 45]", cursor.BitPosition - 8, cursor.BitPosition - 1);
			List<IePlmnIdentity> plmnList = new List<IePlmnIdentity>(this.length / 3 > 15 ? 15 : this.length / 3);
			
			for ( int i = 0; i < 15 && i < this.length / 3; i++ )
			{
				IePlmnIdentity local_plmnList = new IePlmnIdentity();
				local_plmnList.Decode(frame, cursor, context);
				plmnList.Add(local_plmnList);
			}
			this.PlmnList = new ReadOnlyCollection<IePlmnIdentity>(plmnList);
		}
	}
}
