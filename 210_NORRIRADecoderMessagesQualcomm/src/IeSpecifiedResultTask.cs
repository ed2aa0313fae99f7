using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSpecifiedResultTask
	{
		private ReadOnlyCollection<IeENG_32Bit> m_filteredEnergy;
		public IeSpecifiedResultTask.TagSecondaryAntennaPos OptionalSecondaryAntennaPos
		{
			get
			{
				return this.m_optionalSecondaryAntennaPos;
			}
			internal set
			{
				this.m_optionalSecondaryAntennaPos = value;
			}
		}
		public ReadOnlyCollection<IePnPos_Chipx8> PnPosArrayFirstAntenna
		{
			get
			{
				if (this.m_pnPosArrayFirstAntenna == null)
				{
					this.m_pnPosArrayFirstAntenna = new ReadOnlyCollection<IePnPos_Chipx8>(new List<IePnPos_Chipx8>());
				}
				return this.m_pnPosArrayFirstAntenna;
			}
			internal set
			{
				this.m_pnPosArrayFirstAntenna = value;
			}
		}
		private ReadOnlyCollection<IePnPos_Chipx8> m_pnPosArrayFirstAntenna;
		public ReadOnlyCollection<IeENG_32Bit> FilteredEnergy
		{
			get
			{
				if (this.m_filteredEnergy == null)
				{
					this.m_filteredEnergy = new ReadOnlyCollection<IeENG_32Bit>(new List<IeENG_32Bit>());
				}
				return this.m_filteredEnergy;
			}
			internal set
			{
				this.m_filteredEnergy = value;
			}
		}
		public IeSpecifiedResultTask.TagSecondaryAntennaEng OptionalSecondaryAntennaEng
		{
			get
			{
				return this.m_optionalSecondaryAntennaEng;
			}
			internal set
			{
				this.m_optionalSecondaryAntennaEng = value;
			}
		}
		public IeInstantaneousEnergies instantaneousEnergiesFirstAntenna
		{
			get
			{
				return this.m_instantaneousEnergiesFirstAntenna;
			}
			internal set
			{
				this.m_instantaneousEnergiesFirstAntenna = value;
			}
		}
		public ReadOnlyCollection<byte> OptionalFilteredRscp
		{
			get
			{
				return this.m_optionalFilteredRscp;
			}
			internal set
			{
				this.m_optionalFilteredRscp = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version, ushort NC, byte NN, byte RxMode)
		{
			List<IeENG_32Bit> list2 = new List<IeENG_32Bit>(3);
			int j = 0;
			while (j < 3)
			{
				IeENG_32Bit iEENG_32Bit = new IeENG_32Bit();
				iEENG_32Bit.Decode(frame, cursor, context, NC, NN);
				list2.Add(iEENG_32Bit);
				j++;
			}
			this.FilteredEnergy = new ReadOnlyCollection<IeENG_32Bit>(list2);
			if (Version == 2 || Version >= 4)
			{
				List<byte> list3 = new List<byte>(3);
				int k = 0;
				while (k < 3)
				{
					list3.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
					k++;
				}
				this.OptionalFilteredRscp = new ReadOnlyCollection<byte>(list3);
			}
			List<IePnPos_Chipx8> list = new List<IePnPos_Chipx8>(6);
			int i = 0;
			while (i < 6)
			{
				IePnPos_Chipx8 iePnPos_Chipx = new IePnPos_Chipx8();
				iePnPos_Chipx.Decode(frame, cursor, context);
				list.Add(iePnPos_Chipx);
				i++;
			}
			this.PnPosArrayFirstAntenna = new ReadOnlyCollection<IePnPos_Chipx8>(list);
			if (RxMode == 3)
			{
				IeSpecifiedResultTask.TagSecondaryAntennaPos tagSecondaryAntennaPos = new IeSpecifiedResultTask.TagSecondaryAntennaPos();
				tagSecondaryAntennaPos.Decode(frame, cursor, context, NC, NN);
				this.OptionalSecondaryAntennaPos = tagSecondaryAntennaPos;
			}
			IeInstantaneousEnergies ieInstantaneousEnergies = new IeInstantaneousEnergies();
			ieInstantaneousEnergies.Decode(frame, cursor, context, NC, NN);
			this.instantaneousEnergiesFirstAntenna = ieInstantaneousEnergies;
			if (RxMode == 3)
			{
				IeSpecifiedResultTask.TagSecondaryAntennaEng tagSecondaryAntennaEng = new IeSpecifiedResultTask.TagSecondaryAntennaEng();
				tagSecondaryAntennaEng.Decode(frame, cursor, context, NC, NN);
				this.OptionalSecondaryAntennaEng = tagSecondaryAntennaEng;
			}
		}
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagSecondaryAntennaPos
		{
			private ReadOnlyCollection<IePnPos_Chipx8> m_pnPosArraySecondAntenna;
			public ReadOnlyCollection<IePnPos_Chipx8> PnPosArraySecondAntenna
			{
				get
				{
					if (this.m_pnPosArraySecondAntenna == null)
					{
						this.m_pnPosArraySecondAntenna = new ReadOnlyCollection<IePnPos_Chipx8>(new List<IePnPos_Chipx8>());
					}
					return this.m_pnPosArraySecondAntenna;
				}
				internal set
				{
					this.m_pnPosArraySecondAntenna = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort NC, byte NN)
			{
				List<IePnPos_Chipx8> list = new List<IePnPos_Chipx8>(6);
				int i = 0;
				while (i < 6)
				{
					IePnPos_Chipx8 iePnPos_Chipx = new IePnPos_Chipx8();
					iePnPos_Chipx.Decode(frame, cursor, context);
					list.Add(iePnPos_Chipx);
					i++;
				}
				this.PnPosArraySecondAntenna = new ReadOnlyCollection<IePnPos_Chipx8>(list);
			}
		}
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagSecondaryAntennaEng
		{
			private IeInstantaneousEnergies m_instantaneousEnergiesSecondAntenna;
			public IeInstantaneousEnergies instantaneousEnergiesSecondAntenna
			{
				get
				{
					return this.m_instantaneousEnergiesSecondAntenna;
				}
				internal set
				{
					this.m_instantaneousEnergiesSecondAntenna = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort NC, byte NN)
			{
				IeInstantaneousEnergies ieInstantaneousEnergies = new IeInstantaneousEnergies();
				ieInstantaneousEnergies.Decode(frame, cursor, context, NC, NN);
				this.instantaneousEnergiesSecondAntenna = ieInstantaneousEnergies;
			}
		}
		private IeSpecifiedResultTask.TagSecondaryAntennaPos m_optionalSecondaryAntennaPos;
		private ReadOnlyCollection<byte> m_optionalFilteredRscp;
		private IeInstantaneousEnergies m_instantaneousEnergiesFirstAntenna;
		private IeSpecifiedResultTask.TagSecondaryAntennaEng m_optionalSecondaryAntennaEng;
	}
}
