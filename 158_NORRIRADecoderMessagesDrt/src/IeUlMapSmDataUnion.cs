using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;



namespace NORRIRA.Decoder.Messages.Drt
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUlMapSmDataUnion
	{
		private IeCollaborativeSmMode m_determinator;
		private IeUlMapCollaborativeSmData m_SmData;
		private IeUlMapNonCollaborativeSmData m_NonSmData;
		
		public IeCollaborativeSmMode determinator
		{
			get
			{
				return this.m_determinator;
			}
			internal set
			{
				this.m_determinator = value;
			}
		}
		
		public IeUlMapCollaborativeSmData SmData
		{
			get
			{
				return this.m_SmData;
			}
			internal set
			{
				this.m_SmData = value;
			}
		}
		
		public IeUlMapNonCollaborativeSmData NonSmData
		{
			get
			{
				return this.m_NonSmData;
			}
			internal set
			{
				this.m_NonSmData = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeCollaborativeSmMode determinator = new IeCollaborativeSmMode();
			determinator.Decode(frame, cursor, context);
			this.determinator = determinator;
			IeUlMapCollaborativeSmData smData = new IeUlMapCollaborativeSmData();
			smData.Decode(frame, cursor, context);
			this.SmData = smData;
			IeUlMapNonCollaborativeSmData nonSmData = new IeUlMapNonCollaborativeSmData();
			nonSmData.Decode(frame, cursor, context);
			this.NonSmData = nonSmData;
		}
	}
}
