using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	// Description: Signatures that can be used by the UE. (By carrying signatures that can be used, the existance niformation about the AP preamble can also be carried.). Present if PRACH is indicated by FPACH Location IE.
	// Source: RRC.asn1  ()
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeAvailableAP_SignatureList
	{

		private ReadOnlyCollection<IeAP_Signature> m__sequence_1;
		public byte _sequence_1_size
		{
			get;
			internal set;
		}

		public ReadOnlyCollection<IeAP_Signature> _sequence_1
		{
			get
			{
				if (m__sequence_1 == null)
				{
					m__sequence_1 = new ReadOnlyCollection<IeAP_Signature>(new List<IeAP_Signature>());
				}
				return m__sequence_1;
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{

			this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
			int varNumElementsTo_sequence_1 = (this._sequence_1_size > 16) ? 16 : this._sequence_1_size;
			List<IeAP_Signature> var_sequence_1 = new List<IeAP_Signature>((int)varNumElementsTo_sequence_1);
			for (int _sequence_1Index = 0; ((_sequence_1Index < 16) && (_sequence_1Index < this._sequence_1_size)); _sequence_1Index++)
			{
				IeAP_Signature _sequence_1Item = new IeAP_Signature();
				_sequence_1Item.Decode(frame, cursor, context);
				var_sequence_1.Add(_sequence_1Item);
			}
			this._sequence_1 = new ReadOnlyCollection<IeAP_Signature>(var_sequence_1);
		}
	}
}
