namespace NORRIRA.Decoder.Messages.L3Eps
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.CodeDom.Compiler;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Core;
	using System.Xml.Serialization;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeCountingResponseList_r10
	{
		private ReadOnlyCollection<IeCountingResponseInfo_r10> m__sequence_1;
		private byte m__sequence_1_size;

		/// <returns>1..16</returns>
		public byte _sequence_1_size
		{
			get { return m__sequence_1_size; }
			internal set { m__sequence_1_size = value; }
		}

		/// <remarks>Refers to ASN SEQUENCE OF sequences.</remarks>
		/// <returns>The elements as a list.</returns>
		public ReadOnlyCollection<IeCountingResponseInfo_r10> _sequence_1
		{
			get
			{
				if (m__sequence_1 == null)
				{
					m__sequence_1 = new ReadOnlyCollection<IeCountingResponseInfo_r10>(new List<IeCountingResponseInfo_r10>());
				}

				return m__sequence_1;
			}
			internal set { m__sequence_1 = value; }
		}

		/* public methods */

		/// <summary>Decodes properties from raw bits.</summary>
		/// <param name="frame">Contains raw data bits and supporting routines that help decode.</param>
		/// <param name="cursor">Current position in the bitstream.</param>
		/// <param name="context">Shared information across packets and a link to the log file.</param>
		/// <returns>Nothing.</returns>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
			int v_0 =  (16 < _sequence_1_size) ? 16 : _sequence_1_size;
			List<IeCountingResponseInfo_r10> v_0sequence_1 = new List<IeCountingResponseInfo_r10>(v_0);

			for (int i=0; i<_sequence_1_size && i<16; i++)
			{
				IeCountingResponseInfo_r10 v_0SeqsequenceElement = new IeCountingResponseInfo_r10();
				v_0SeqsequenceElement.Decode(frame, cursor, context);

				v_0sequence_1.Add(v_0SeqsequenceElement);
			} // end for

			_sequence_1 = new ReadOnlyCollection<IeCountingResponseInfo_r10>(v_0sequence_1);
		} // end Decode
	} // end type IeCountingResponseList_r10
}
