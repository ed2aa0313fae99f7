using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
    /// <summary>
    /// Information element for burst quality for TCH (Traffic Channel). 
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBurstQualityTCH_F1
    {
        /// <summary>
        /// [A block of burst quality metric for burst position 1 to 104 in the current frame].
        /// </summary>
        private ReadOnlyCollection<IeBurstQualityTCH_F1Element> m_block;

        /// <summary>
        /// [ block ]
        /// </summary>
        public ReadOnlyCollection<IeBurstQualityTCH_F1Element> block
        {
            get
            {
                if (m_block == null)
                    m_block = new ReadOnlyCollection<IeBurstQualityTCH_F1Element>(new List<IeBurstQualityTCH_F1Element>());

                return m_block;
            }
            internal set
            {
                m_block = value;
            }
        }

		/// <summary>
		/// Messages are decoded by calling this method.
		/// </summary>
		/// <param name="frame">
		/// The frame containing data to decode.
		/// </param>
		/// <param name="cursor">
		/// The cursor tracking position in the data.
		/// </param>
		/// <param name="context">
		/// Context for the decoded frame.
		/// </param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            List<IeBurstQualityTCH_F1Element> elements = new List<IeBurstQualityTCH_F1Element>(104);
            for (int i = 0; i < 104; i++)
            {
                IeBurstQualityTCH_F1Element element = new IeBurstQualityTCH_F1Element();
                element.DecodeStrength(frame, cursor, context);
                elements.Add(element);
            }
            for (int i = 0; i < 104; i++)
            {
                elements[i].DecodeMetricMid(frame, cursor, context);
            }
            block = new ReadOnlyCollection<IeBurstQualityTCH_F1Element>(elements);
		}
	}
}
