using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Norvelio
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeDpchRscp
	{
		private System.Byte m_numTimeslots;
		private System.Collections.ObjectModel.ReadOnlyCollection<DpchRscpValuesElement> m_optionalDpchRscpValues;
		public System.Byte NumTimeslots
		{
			get
			{
				return m_numTimeslots;
			}
			internal set
			{
				m_numTimeslots = value;
			}
		}
		public System.Collections.ObjectModel.ReadOnlyCollection<DpchRscpValuesElement> OptionalDpchRscpValues
		{
			get
			{
				return m_optionalDpchRscpValues;
			}
			internal set
			{
				m_optionalDpchRscpValues = value;
			}
		}
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.NumTimeslots = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if ((this.NumTimeslots > 0))
			{
				System.Collections.Generic.List<DpchRscpValuesElement> elementsList;
				int elementsListInitialCapacity;
				if ((System.Convert.ToUInt64(this.NumTimeslots) <= 256L))
				{
					elementsListInitialCapacity = this.NumTimeslots;
				}
				else
				{
					elementsListInitialCapacity = 256;
				}
				elementsList = new System.Collections.Generic.List<DpchRscpValuesElement>(elementsListInitialCapacity);
				for (int elementListIndex = 0; (((elementListIndex < 256) && (elementListIndex < this.NumTimeslots)) != false); elementListIndex = (elementListIndex + 1))
				{
					DpchRscpValuesElement element;
					element = new DpchRscpValuesElement();
					element.Decode(frame, cursor, context);
					elementsList.Add(element);
				}
				this.OptionalDpchRscpValues = new System.Collections.ObjectModel.ReadOnlyCollection<DpchRscpValuesElement>(elementsList);
			}
		}
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class DpchRscpValuesElement
		{
			private System.Byte m_timeslot;
			private NORRIRA.Decoder.Messages.Norvelio.IeRscpValue m_rscp;
			public System.Byte Timeslot
			{
				get
				{
					return m_timeslot;
				}
				internal set
				{
					m_timeslot = value;
				}
			}
			public NORRIRA.Decoder.Messages.Norvelio.IeRscpValue Rscp
			{
				get
				{
					return m_rscp;
				}
				internal set
				{
					m_rscp = value;
				}
			}
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				this.Timeslot = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				NORRIRA.Decoder.Messages.Norvelio.IeRscpValue rscp;
				rscp = new NORRIRA.Decoder.Messages.Norvelio.IeRscpValue();
				rscp.Decode(frame, cursor, context);
				this.Rscp = rscp;
			}
		}
	}
}
