using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;

using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// CPICH Fingers SIR [TVP L1]
	/// </summary>
	[MessageAttribute(MessageIdentity.BraneNia_TvpL1CpichFingersSir)]
	[ParentMessageAttribute(713 /* TVP L1*/, typeof(TvpL1Message))]
	[Serializable]
	[DisplayName("CPICH Fingers SIR")]	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class TvpL1CpichFingersSir : TvpL1Message
	{
		#region Identification methods

		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{

			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpL1CpichFingersSir));
		}

		protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{

			return new TvpL1CpichFingersSir(identity, data);
		}

		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="identity">The message identity</param>
		/// <param name="data">The frame the message was decoded from</param>
		protected TvpL1CpichFingersSir(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}
		private ReadOnlyCollection<CpichFingerSIRArrayElement> m_cpichFingerSIRArray;


		public ReadOnlyCollection<CpichFingerSIRArrayElement> CpichFingerSIRArray
		{
			get 
			{
				if (m_cpichFingerSIRArray == null) 
				{
					m_cpichFingerSIRArray = new ReadOnlyCollection<CpichFingerSIRArrayElement>(new List<CpichFingerSIRArrayElement>());
				}

				return m_cpichFingerSIRArray;
				
			}
			internal set
			{
				m_cpichFingerSIRArray = value;
			}
		}
		
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			List<CpichFingerSIRArrayElement> cpichFingerSIRArray = new List<CpichFingerSIRArrayElement>(1 << 8);
			for (int cpichFingerSIRArray_index = 0; cpichFingerSIRArray_index < (1 << 8); cpichFingerSIRArray_index++) {
				if (cursor.BitsLeft <= 31) {
					break;
				}
				
				CpichFingerSIRArrayElement tempCpichFingerSIRArray = new CpichFingerSIRArrayElement();
				tempCpichFingerSIRArray.Decode(frame, cursor, context);
				cpichFingerSIRArray.Add(tempCpichFingerSIRArray);


			}
			CpichFingerSIRArray = new ReadOnlyCollection<CpichFingerSIRArrayElement>(cpichFingerSIRArray);


		}
		
		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class CpichFingerSIRArrayElement
		{
			
			private byte m_numOfFingers;
			
			public byte NumOfFingers
			{
				
				get
				{
					return m_numOfFingers;
				}
				internal set
				{
					m_numOfFingers = value;
				}
			}
			
			private ReadOnlyCollection<FingerrrayElement> m_fingerrray;


			public ReadOnlyCollection<FingerrrayElement> Fingerrray
			{
				get 
				{
					if (m_fingerrray == null) 
					{
						m_fingerrray = new ReadOnlyCollection<FingerrrayElement>(new List<FingerrrayElement>());
					}

					return m_fingerrray;
					
				}
				internal set
				{
					m_fingerrray = value;
				}
			}
		
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
			{
				
				NumOfFingers = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				int FingerrrayLength;
				if (NumOfFingers > (1 << 8)) {
					FingerrrayLength = (1 << 8);
				} else {
					FingerrrayLength = NumOfFingers;
				}
				List<FingerrrayElement> fingerrray = new List<FingerrrayElement>(FingerrrayLength);
				for (int Fingerrray_index = 0; Fingerrray_index < NumOfFingers; Fingerrray_index++) {
					
					
					FingerrrayElement tempFingerrray = new FingerrrayElement();
					tempFingerrray.Decode(frame, cursor, context);
					fingerrray.Add(tempFingerrray);


				}
				Fingerrray = new ReadOnlyCollection<FingerrrayElement>(fingerrray);


			}
			
			public CpichFingerSIRArrayElement() {
			
			}
			
			[Serializable]
			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class FingerrrayElement
			{
				
				private byte m_fingerId;
				
				public byte FingerId
				{
					
					get
					{
						return m_fingerId;
					}
					internal set
					{
						m_fingerId = value;
					}
				}
				
				private IeTvpFloatLittleEndian_FixedPoint_Q9_6 m_sir;
				
				public IeTvpFloatLittleEndian_FixedPoint_Q9_6 SIR
				{
					
					get
					{
						return m_sir;
					}
					internal set
					{
						m_sir = value;
					}
				}
				
				private ushort m_scramblingCode;
				
				public ushort ScramblingCode
				{
					
					get
					{
						return m_scramblingCode;
					}
					internal set
					{
						m_scramblingCode = value;
					}
				}
				
				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
				{
					
					FingerId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					IeTvpFloatLittleEndian_FixedPoint_Q9_6 tempSIR = new IeTvpFloatLittleEndian_FixedPoint_Q9_6();
					tempSIR.Decode(frame, cursor, context);
					SIR = tempSIR;
					ScramblingCode = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				}
				
				public FingerrrayElement() {
				
				}
			}
		}
	}
}
