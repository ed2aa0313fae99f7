using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Tup;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// Implements: 4.01: IeBlockQualityPdch
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeBlockQualityPdch
	{
        private UInt32 rf;
        private byte rg;
        private byte rh;
        private ReadOnlyCollection<IeBlockQualityPdchElement> m_block = null;

		/// <summary>
		/// Gets framenumber.
		/// </summary>
		public UInt32 framenumber
		{
			get
			{
				return rf;
			}
			internal set
			{
				rf = value;
			}
		}

		/// <summary>
		/// Gets Timeslot.
		/// </summary>
        public byte Timeslot
        {
            get
            {
                return rg;
            }
            internal set
            {
                rg = value;
            }
        }

		/// <summary>
		/// Gets Reserved.
		/// </summary>
        public byte Reserved
        {
            get
            {
                return rh;
            }
            internal set
            {
                rh = value;
            }
        }

		/// <summary>
		/// Gets block.
		/// </summary>
        public ReadOnlyCollection<IeBlockQualityPdchElement> block
        {
            get
            {
                if (m_block == null)
                {
                    m_block = new ReadOnlyCollection<IeBlockQualityPdchElement>(new List<IeBlockQualityPdchElement>());
                }
                return m_block;
            }
            internal set
            {
                m_block = value;
            }
        }


        public IeBlockQualityPdch()
        {
        }

		/// <summary>
		/// Decodes the provided data into this instance.
		/// </summary>
		/// <param name="frame">The data to decode.</param>
		/// <param name="cursor">The cursor indicating the start position.</param>
		/// <param name="context">Contains information that can assist in 
        /// packet decoding.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            framenumber = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);

            Timeslot = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

            Reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

            List<IeBlockQualityPdchElement> decoded = new List<IeBlockQualityPdchElement>(24);

            // Loop until 24 elements, we need that exactely...
            for (int i = 0; i < 24; ++i)
            {
                IeBlockQualityPdchElement bla = new IeBlockQualityPdchElement();
                bla.DecodeBfiNrOfBitErrors(frame, cursor, context);
                decoded.Add(bla);
            }

            // ... then loop once again and extract the csValue from each element
            for (int i = 0; i < 24; ++i)
            {
                decoded[i].DecodeCs(frame, cursor, context);
            }

            block = new ReadOnlyCollection<IeBlockQualityPdchElement>(decoded);
        }
	}
}
