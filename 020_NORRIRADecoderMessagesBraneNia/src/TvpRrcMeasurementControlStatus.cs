using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using db = NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)20811)]
	[ParentMessage(596, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
	[DisplayName(@"RRC Measurement Control Status")]
	[Serializable]
	public class TvpRrcMeasurementControlStatus : NORRIRA.Decoder.Messages.BraneNia.TvpMessage
	{
		protected static  new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpRrcMeasurementControlStatus));
		}
		
		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new NORRIRA.Decoder.Messages.BraneNia.TvpRrcMeasurementControlStatus(identity, data);
		}
		
		
		protected TvpRrcMeasurementControlStatus(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		 : base(identity, data)
		{
		}
		
		
		
		private System.Collections.ObjectModel.ReadOnlyCollection<TvpRrcMeasurementControlStatus.ContentsElement> m_contents;
		
		public System.Collections.ObjectModel.ReadOnlyCollection<TvpRrcMeasurementControlStatus.ContentsElement> Contents
		{
			get
			{
				if (m_contents == null)
				{
					m_contents = new System.Collections.ObjectModel.ReadOnlyCollection<TvpRrcMeasurementControlStatus.ContentsElement>(new List<TvpRrcMeasurementControlStatus.ContentsElement>());
				}
				return m_contents;
			}
			internal set
			{
				m_contents = value;
			}
		}
		
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			List<TvpRrcMeasurementControlStatus.ContentsElement> list = new List<TvpRrcMeasurementControlStatus.ContentsElement>(32);
			for (int j = 0; j < 32 && cursor.BitsLeft > 15; j++)
			{
				TvpRrcMeasurementControlStatus.ContentsElement ContentsElement = new TvpRrcMeasurementControlStatus.ContentsElement();
				ContentsElement.Decode(frame, cursor, context);
				list.Add(ContentsElement);
			}
			Contents = new System.Collections.ObjectModel.ReadOnlyCollection<TvpRrcMeasurementControlStatus.ContentsElement>(list);
		}
		
		
		
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class ContentsElement
		{
			
			private byte m_iei;
			private NORRIRA.Decoder.Messages.BraneNia.IeEvent1XActive m_event1XActive;
			private NORRIRA.Decoder.Messages.BraneNia.IeEvent2XActive m_event2XActive;
			private NORRIRA.Decoder.Messages.BraneNia.IeEvent3XActive m_event3XActive;
			private NORRIRA.Decoder.Messages.BraneNia.IeEvent4XActive m_event4XActive;
			private NORRIRA.Decoder.Messages.BraneNia.IeEvent6XActive m_event6XActive;
			private NORRIRA.Decoder.Messages.BraneNia.IeSib3_4MeasurmentParams m_sib3_4Params;
			private NORRIRA.Decoder.Messages.BraneNia.IeSib11_12FDDCellInfo m_fddInfo;
			private NORRIRA.Decoder.Messages.BraneNia.IeSib11_12GSMCellInfo m_gsmInfo;
			private TvpRrcMeasurementControlStatus.ContentsElement.TagERROR m_error;
			
			public byte Iei
			{
				get
				{
					return m_iei;
				}
				internal set
				{
					m_iei = value;
				}
			}
			
			public NORRIRA.Decoder.Messages.BraneNia.IeEvent1XActive Optionalevent1XActive
			{
				get
				{
					return m_event1XActive;
				}
				internal set
				{
					m_event1XActive = value;
				}
			}
			
			public NORRIRA.Decoder.Messages.BraneNia.IeEvent2XActive Optionalevent2XActive
			{
				get
				{
					return m_event2XActive;
				}
				internal set
				{
					m_event2XActive = value;
				}
			}

			public NORRIRA.Decoder.Messages.BraneNia.IeEvent3XActive Optionalevent3XActive
			{
				get
				{
					return m_event3XActive;
				}
				internal set
				{
					m_event3XActive = value;
				}
			}
			
			public NORRIRA.Decoder.Messages.BraneNia.IeEvent4XActive Optionalevent4XActive
			{
				get
				{
					return m_event4XActive;
				}
				internal set
				{
					m_event4XActive = value;
				}
			}
			
			public NORRIRA.Decoder.Messages.BraneNia.IeEvent6XActive Optionalevent6XActive
			{
				get
				{
					return m_event6XActive;
				}
				internal set
				{
					m_event6XActive = value;
				}
			}
			
			public NORRIRA.Decoder.Messages.BraneNia.IeSib3_4MeasurmentParams OptionalSib3_4Params
			{
				get
				{
					return m_sib3_4Params;
				}
				internal set
				{
					m_sib3_4Params = value;
				}
			}
			
			public NORRIRA.Decoder.Messages.BraneNia.IeSib11_12FDDCellInfo OptionalfddInfo
			{
				get
				{
					return m_fddInfo;
				}
				internal set
				{
					m_fddInfo = value;
				}
			}

			public NORRIRA.Decoder.Messages.BraneNia.IeSib11_12GSMCellInfo OptionalgsmInfo
			{
				get
				{
					return m_gsmInfo;
				}
				internal set
				{
					m_gsmInfo = value;
				}
			}

			public TvpRrcMeasurementControlStatus.ContentsElement.TagERROR OptionalERROR
			{
				get
				{
					return m_error;
				}
				internal set
				{
					m_error = value;
				}
			}
			
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				Iei = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (Iei < 1 || Iei > 12)
				{
					context.AddRangeFaultWarning(gnga8s.qfuvok("", 19643), (object)Iei, gnga8s.qfuvok("", 36938), cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				switch (Iei)
				{
					case (int)0x2:
						var event2XActive = new IeEvent2XActive();
						event2XActive.Decode(frame, cursor, context);
						Optionalevent2XActive = event2XActive;
						break;
					
					case (int)0x1:
						var event1XActive = new IeEvent1XActive();
						event1XActive.Decode(frame, cursor, context);
						Optionalevent1XActive = event1XActive;
						break;
					
					case (int)0xA:
						var sib3_4Params = new IeSib3_4MeasurmentParams();
						sib3_4Params.Decode(frame, cursor, context);
						OptionalSib3_4Params = sib3_4Params;
						break;
					
					case (int)0x6:
						var event6XActive = new IeEvent6XActive();
						event6XActive.Decode(frame, cursor, context);
						Optionalevent6XActive = event6XActive;
						break;
					
					default:
						var error = new TvpRrcMeasurementControlStatus.ContentsElement.TagERROR();
						error.Decode(frame, cursor, context);
						OptionalERROR = error;
						break;
					
					case (int)0xB:
						var fddInfo = new IeSib11_12FDDCellInfo();
						fddInfo.Decode(frame, cursor, context);
						OptionalfddInfo = fddInfo;
						break;
					
					case (int)0x4:
						var event4XActive = new IeEvent4XActive();
						event4XActive.Decode(frame, cursor, context);
						Optionalevent4XActive = event4XActive;
						break;
					
					case (int)0xC:
						var gsmInfo = new IeSib11_12GSMCellInfo();
						gsmInfo.Decode(frame, cursor, context);
						OptionalgsmInfo = gsmInfo;
						break;
					
					case (int)0x3:
						var event3XActive = new IeEvent3XActive();
						event3XActive.Decode(frame, cursor, context);
						Optionalevent3XActive = event3XActive;
						break;
				}
			}
			
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagERROR
			{
				
				private byte m_length;
				private NORRIRA.Decoder.Messages.SharedUtility.IeForcedError m_forcedError;
				
				public byte Length
				{
					get
					{
						return m_length;
					}
					internal set
					{
						m_length = value;
					}
				}
				
				public NORRIRA.Decoder.Messages.SharedUtility.IeForcedError forcedError
				{
					get
					{
						return m_forcedError;
					}
					internal set
					{
						m_forcedError = value;
					}
				}
				
				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					NORRIRA.Decoder.Messages.SharedUtility.IeForcedError IeForcedError = new NORRIRA.Decoder.Messages.SharedUtility.IeForcedError();
					IeForcedError.Decode(frame, cursor, context);
					forcedError = IeForcedError;
				}
			}
		}
	}
}
