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
	public class IeCCWcdmaBandParameters
	{

		// Fields
			private byte _IELength;
			private ReadOnlyCollection<IeWCDMABands> m_bands;

		// Properties
			public byte IELength { get { return _IELength; } internal set { _IELength = value; } }
			public ReadOnlyCollection<IeWCDMABands> bands
			{
				get
				{
					if (null != m_bands)
						return m_bands;
					m_bands = new ReadOnlyCollection<IeWCDMABands>(new List<IeWCDMABands>());
					return m_bands;
				}
				internal set { m_bands = value; }
			}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IELength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			int length;
			if (IELength > 256)
				length = 256;
			else
				length = IELength;

			List<IeWCDMABands> lbands = new List<IeWCDMABands>(length);
			int i = 0;
			while ((i < 256) && (i < IELength))
			{
				IeWCDMABands local_bands = new IeWCDMABands();
				local_bands.Decode(frame, cursor, context);
				lbands.Add(local_bands);
				
				++i;
			}
			bands = new ReadOnlyCollection<IeWCDMABands>(lbands);
		}


	}
}
