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
    public class IeBurstQualityTCH_H
    {
        /// <summary>
        /// 52 burst quality metric right for the previous frame, followed by 52 strength value for the current frame and then followed by 52 burst quality metric left for the current frame.
        /// </summary>
        private ReadOnlyCollection<IeBurstQualityGenericElement> m_block;

        /// <summary>
        /// [ block ]
        /// </summary>
        public ReadOnlyCollection<IeBurstQualityGenericElement> block
        {
            get
            {
                if (m_block == null)
                    m_block = new ReadOnlyCollection<IeBurstQualityGenericElement>(new List<IeBurstQualityGenericElement>());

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
            List<IeBurstQualityGenericElement> elements = new List<IeBurstQualityGenericElement>(52);
            for (int i = 0; i < 52; i++)
                elements.Add(new IeBurstQualityGenericElement());

            for (int i = 0; i < 52; i++)
                elements[i].DecodeStrength(frame, cursor, context);

            for (int i = 0; i < 52; i++)
                elements[i].DecodeMetricMid(frame, cursor, context);

            for (int i = 0; i < 52; i++)
                elements[i].DecodeMetricLeft(frame, cursor, context);

            for (int i = 0; i < 52; i++)
                elements[i].DecodeMetricRight(frame, cursor, context);

            block = new ReadOnlyCollection<IeBurstQualityGenericElement>(elements);

		}
	}
}
