using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRlcHeaderExtensions
	{
		private ReadOnlyCollection<IeRlcHeaderExtension> m_extensionList;
		
	/// <summary>
    /// Returns the list of header extensions.
    /// </summary>
		public ReadOnlyCollection<IeRlcHeaderExtension> ExtensionList
		{
			get
			{
				if(m_extensionList == null)
					m_extensionList = new ReadOnlyCollection<IeRlcHeaderExtension>(new List<IeRlcHeaderExtension>());
				return m_extensionList;
			}
			internal set
			{
				m_extensionList = value;
			}
		}
		
	/// <summary>
    /// Decodes the IE from the frame at the beginning of the supplied cursor.
    /// </summary>
    /// <param name="frame">The frame being decoded.</param>
    /// <param name="cursor">on input, specifies the bit position within the frame where this IE begins. On output, reflects the position immediately following the IE.</param>
    /// <param name="context">The decoder context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			List<IeRlcHeaderExtension> list = new List<IeRlcHeaderExtension>();
			for(int i = 0; i < 256; ++i)
			{
				IeRlcHeaderExtension ext = new IeRlcHeaderExtension();
				ext.Decode(frame, cursor, context);
				list.Add(ext);
				if(ext.E == EChain.NoNextField)
				{
					break;
				}
			}
			ExtensionList = new ReadOnlyCollection<IeRlcHeaderExtension>(list);
			if (ExtensionList.Count % 2 != 0)
				cursor.BitPosition += 4;
		}
	}
}
