using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeQualcommPilotSetsContents
	{
		/// <summary>
		///Optional parser for 'PADDING1'
		///</summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagPADDING1
		{
			///<summary>
			///Parser for IEI 'spare'
			///</summary>
			private byte m_spare;



			///<summary>
			///Property returning the value of IEI 'spare'
			///</summary>
			[field: NonSerialized()]
			public byte spare
			{
				get { return m_spare; }
				internal set { m_spare = value; }
			}



			///<summary>
			///Decode information 
			///</summary>
			///<param name="frame">given input argument</param>
			///<param name="cursor">moving bit pointer</param>
			///<param name="context">context parameter to link to extracted data</param>
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				spare = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}

		}

		///<summary>
		///Parser for IEI 'OptionalPADDING1'
		///</summary>
		private TagPADDING1 m_optionalPADDING1;

		///<summary>
		///Parser for IEI 'PILOT_INC'
		///</summary>
		private ushort m_pilotInc;

		///<summary>
		///Parser for IEI 'ACTIVE_CNT'
		///</summary>
		private byte m_activeCnt;

		///<summary>
		///Parser for IEI 'CANDIDATE_CNT'
		///</summary>
		private byte m_candidateCnt;

		///<summary>
		///Parser for IEI 'NEIGHBOR_CNT'
		///</summary>
		private byte m_neighborCnt;

		///<summary>
		///Parser for IEI 'OptionalActivePilots'
		///</summary>
		private global::System.Collections.ObjectModel.ReadOnlyCollection<IePilotSetsEx> m_optionalActivePilots;

		///<summary>
		///Parser for IEI 'OptionalCandidatePilots'
		///</summary>
		private global::System.Collections.ObjectModel.ReadOnlyCollection<IePilotSetsEx> m_optionalCandidatePilots;

		///<summary>
		///Parser for IEI 'OptionalNeighborPilots'
		///</summary>
		private global::System.Collections.ObjectModel.ReadOnlyCollection<IePilotSetsEx> m_optionalNeighborPilots;



		///<summary>
		///Property returning the value of IEI 'OptionalPADDING1'
		///</summary>
		[field: NonSerialized()]
		public TagPADDING1 OptionalPADDING1
		{
			get { return m_optionalPADDING1; }
			internal set { m_optionalPADDING1 = value; }
		}


		///<summary>
		///Property returning the value of IEI 'PILOT_INC'
		///</summary>
		[field: NonSerialized()]
		public ushort PILOT_INC
		{
			get { return m_pilotInc; }
			internal set { m_pilotInc = value; }
		}

		///<summary>
		///Property returning the value of IEI 'ACTIVE_CNT'
		///</summary>
		[field: NonSerialized()]
		public byte ACTIVE_CNT
		{
			get { return m_activeCnt; }
			internal set { m_activeCnt = value; }
		}

		///<summary>
		///Property returning the value of IEI 'CANDIDATE_CNT'
		///</summary>
		[field: NonSerialized()]
		public byte CANDIDATE_CNT
		{
			get { return m_candidateCnt; }
			internal set { m_candidateCnt = value; }
		}

		///<summary>
		///Property returning the value of IEI 'NEIGHBOR_CNT'
		///</summary>
		[field: NonSerialized()]
		public byte NEIGHBOR_CNT
		{
			get { return m_neighborCnt; }
			internal set { m_neighborCnt = value; }
		}

		///<summary>
		///Property returning the value of IEI 'OptionalActivePilots'
		///</summary>
		[field: NonSerialized()]
		public global::System.Collections.ObjectModel.ReadOnlyCollection<IePilotSetsEx> OptionalActivePilots
		{
			get { return m_optionalActivePilots; }
			internal set { m_optionalActivePilots = value; }
		}

		///<summary>
		///Property returning the value of IEI 'OptionalCandidatePilots'
		///</summary>
		[field: NonSerialized()]
		public global::System.Collections.ObjectModel.ReadOnlyCollection<IePilotSetsEx> OptionalCandidatePilots
		{
			get { return m_optionalCandidatePilots; }
			internal set { m_optionalCandidatePilots = value; }
		}

		///<summary>
		///Property returning the value of IEI 'OptionalNeighborPilots'
		///</summary>
		[field: NonSerialized()]
		public global::System.Collections.ObjectModel.ReadOnlyCollection<IePilotSetsEx> OptionalNeighborPilots
		{
			get { return m_optionalNeighborPilots; }
			internal set { m_optionalNeighborPilots = value; }
		}



		///<summary>
		///Decode information 
		///</summary>
		///<param name="frame">given input argument</param>
		///<param name="cursor">moving bit pointer</param>
		///<param name="context">context parameter to link to extracted data</param>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			if (cursor.BitsLeft == (int)1712)
			{
				TagPADDING1 c = new TagPADDING1();
				c.Decode(frame, cursor, context);
				OptionalPADDING1 = c;
			}
			
			PILOT_INC = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			ACTIVE_CNT = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			if (ACTIVE_CNT > (byte)6)
			{
				context.AddRangeFaultWarning("Warning", ACTIVE_CNT, " is out of allowed range [", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			CANDIDATE_CNT = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			if (CANDIDATE_CNT > (byte)6)
			{
				context.AddRangeFaultWarning("Warning", CANDIDATE_CNT, " is out of allowed range [", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			NEIGHBOR_CNT = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			if (NEIGHBOR_CNT > (byte)40)
			{
				context.AddRangeFaultWarning("Warning", NEIGHBOR_CNT, " is out of allowed range ", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			
			if (ACTIVE_CNT > 0)
			{
				int m3 = (int)ACTIVE_CNT > 6 ? 6 : (int)ACTIVE_CNT;
				List<IePilotSetsEx> list69=new List<IePilotSetsEx>(m3);
				for (int iter70=0; iter70<6 && iter70 < ACTIVE_CNT; iter70++)
				{
					IePilotSetsEx item = new IePilotSetsEx();
					item.Decode(frame, cursor, context);
					list69.Add(item);
				}
				OptionalActivePilots = new ReadOnlyCollection<IePilotSetsEx>(list69);
			}


			if (CANDIDATE_CNT > 0)
			{
				int m4 = (int)CANDIDATE_CNT > 6 ? 6 : (int)CANDIDATE_CNT;
				List<IePilotSetsEx> list70=new List<IePilotSetsEx>(m4);
				for (int iter71=0; iter71 < 6 && iter71 < CANDIDATE_CNT; iter71++)
				{
					IePilotSetsEx item = new IePilotSetsEx();
					item.Decode(frame, cursor, context);
					list70.Add(item);
				}
				OptionalCandidatePilots = new ReadOnlyCollection<IePilotSetsEx>(list70);
			}


			if (NEIGHBOR_CNT > 0)
			{
				int m5 = (int)NEIGHBOR_CNT > 40 ? 40 : (int)NEIGHBOR_CNT;
				List<IePilotSetsEx> list71=new List<IePilotSetsEx>(m5);
				for (int iter72=0; iter72<40 && iter72 < NEIGHBOR_CNT; iter72++)
				{
					IePilotSetsEx item = new IePilotSetsEx();
					item.Decode(frame, cursor, context);
					list71.Add(item);
				}
				OptionalNeighborPilots = new ReadOnlyCollection<IePilotSetsEx>(list71);
			}
		}

	}
}
