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
	public class IeEagchConfigureInfo
	{
		private System.Collections.ObjectModel.ReadOnlyCollection<IeTrrcEagchSetConf> m_eagchSetConfiguration;
		private System.Byte m_rdiIndicator;
		private System.Byte m_tpcStepSize;
		private System.SByte m_rawEagchBlerTarget;
		private System.Byte m_eagchNum;
		public System.Byte RdiIndicator
		{
			get
			{
				return m_rdiIndicator;
			}
			internal set
			{
				m_rdiIndicator = value;
			}
		}
		public System.Byte TpcStepSize
		{
			get
			{
				return m_tpcStepSize;
			}
			internal set
			{
				m_tpcStepSize = value;
			}
		}
		public System.SByte RawEagchBlerTarget
		{
			get
			{
				return m_rawEagchBlerTarget;
			}
			internal set
			{
				m_rawEagchBlerTarget = value;
			}
		}
		public System.Byte EagchNum
		{
			get
			{
				return m_eagchNum;
			}
			internal set
			{
				m_eagchNum = value;
			}
		}
		public System.Collections.ObjectModel.ReadOnlyCollection<IeTrrcEagchSetConf> EagchSetConfiguration
		{
			get
			{
				if ((this.m_eagchSetConfiguration == null))
				{
					this.m_eagchSetConfiguration = new System.Collections.ObjectModel.ReadOnlyCollection<IeTrrcEagchSetConf>(new System.Collections.Generic.List<IeTrrcEagchSetConf>());
				}
				return m_eagchSetConfiguration;
			}
			internal set
			{
				m_eagchSetConfiguration = value;
			}
		}
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.RdiIndicator = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.TpcStepSize = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.RawEagchBlerTarget = NORRIRA.DataModel.DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
			if (((this.RawEagchBlerTarget < -63) 
						|| (this.RawEagchBlerTarget > 0)))
			{
				context.AddRangeFaultWarning("EagchBlerTarget", this.RawEagchBlerTarget, "-63..0", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
			}
			this.EagchNum = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if ((EagchNum > 4))
			{
				context.AddRangeFaultWarning("NumberOfEagch", EagchNum, "0..1", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
			}
			System.Collections.Generic.List<IeTrrcEagchSetConf> elementsList;
			int elementsListInitialCapacity;
			if ((System.Convert.ToUInt64(EagchNum) <= 4))
			{
				elementsListInitialCapacity = EagchNum;
			}
			else
			{
				elementsListInitialCapacity = 4;
			}
			elementsList = new System.Collections.Generic.List<IeTrrcEagchSetConf>(elementsListInitialCapacity);
			for (int elementListIndex = 0; (((elementListIndex < 4) && (elementListIndex < this.EagchNum)) != false); elementListIndex = (elementListIndex + 1))
			{
				IeTrrcEagchSetConf element;
				element = new IeTrrcEagchSetConf();
				element.Decode(frame, cursor, context);
				elementsList.Add(element);
			}
			this.EagchSetConfiguration = new System.Collections.ObjectModel.ReadOnlyCollection<IeTrrcEagchSetConf>(elementsList);
		}
		///<summary>
		///
		///        Relative E-AGCH BLER target is usually set in the unit of 5% (for example 0
		///        means 0%, -1 means 5%, -2 means 10% and so on).
		///      
		///</summary>
		public double EagchBlerTarget
		{
			get
			{
				return this.RawEagchBlerTarget*0.05;
			}
		}
	}
}
