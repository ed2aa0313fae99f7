using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePhyInformation2
	{
		public IeTvpLength1_3 IeiLength { get; internal set; }

		public ReadOnlyCollection<IePhyInformation2ArrayItem> TtiPhyInformation
		{
			get
			{
				if (m_ttiPhyInformation == null)
				{
					m_ttiPhyInformation = new ReadOnlyCollection<IePhyInformation2ArrayItem>(new List<IePhyInformation2ArrayItem>());
				}
				return m_ttiPhyInformation;
			}
			internal set
			{
				m_ttiPhyInformation = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var IeiLengthLocal = new IeTvpLength1_3();
			IeiLengthLocal.Decode(frame, cursor, context);
			IeiLength = IeiLengthLocal;
			cursor.PushBitLimit(IeiLength.Length * 8);
			try
			{
				var TtiPhyInformationLocal = new List<IePhyInformation2ArrayItem>();
				while (cursor.BitsLeft > 0)
				{
					var IePhyInformation2ArrayItemLocal = new IePhyInformation2ArrayItem();
					IePhyInformation2ArrayItemLocal.Decode(frame, cursor, context);
					TtiPhyInformationLocal.Add(IePhyInformation2ArrayItemLocal);
				}
				TtiPhyInformation = new ReadOnlyCollection<IePhyInformation2ArrayItem>(TtiPhyInformationLocal);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

		private ReadOnlyCollection<IePhyInformation2ArrayItem> m_ttiPhyInformation;
	}
}
