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
	public class IeDlMapMatrixDataUnion
	{
		private IeMatrixMode m_determinator;
		private IeDlMapMatrixABData m_DataAB;
		private IeDlMapMatrixCData m_DataC;
		private IeDlMapCodebookData m_DataCodebook;
		
		public IeMatrixMode determinator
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
		
		public IeDlMapMatrixABData DataAB
		{
			get
			{
				return this.m_DataAB;
			}
			internal set
			{
				this.m_DataAB = value;
			}
		}
		
		public IeDlMapMatrixCData DataC
		{
			get
			{
				return this.m_DataC;
			}
			internal set
			{
				this.m_DataC = value;
			}
		}
		
		public IeDlMapCodebookData DataCodebook
		{
			get
			{
				return this.m_DataCodebook;
			}
			internal set
			{
				this.m_DataCodebook = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeMatrixMode determinator = new IeMatrixMode();
			determinator.Decode(frame, cursor, context);
			this.determinator = determinator;
			IeDlMapMatrixABData ieDlMapMatrixABData = new IeDlMapMatrixABData();
			ieDlMapMatrixABData.Decode(frame, cursor, context);
			this.DataAB = ieDlMapMatrixABData;
			IeDlMapMatrixCData ieDlMapMatrixCData = new IeDlMapMatrixCData();
			ieDlMapMatrixCData.Decode(frame, cursor, context);
			this.DataC = ieDlMapMatrixCData;
			IeDlMapCodebookData dataCodebook = new IeDlMapCodebookData();
			dataCodebook.Decode(frame, cursor, context);
			this.DataCodebook = dataCodebook;
		}
	}
}
