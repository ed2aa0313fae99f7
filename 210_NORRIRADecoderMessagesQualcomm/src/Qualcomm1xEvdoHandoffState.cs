using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// This class represents 1xEVDO Session Handoff logrecord and its content
	/// </summary>
	[Serializable]
	[DisplayName("EV-DO Handoff State")]
	[Message(MessageIdentity.LOG_QUALCOMM_CDMA_CAI_EVDO_HANDOFF), ParentMessage(0x105E, typeof(QualcommCdmaLogrecordMessage))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class Qualcomm1xEvdoHandoffState : QualcommCdmaLogrecordMessage
    {
		private System.Collections.ObjectModel.ReadOnlyCollection<ActiveSetElement> m_activeSet;
		private byte m_modemState;
		private byte m_numPilotsInActiveSet;

		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoHandoffState));
        }
		
		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
            return new Qualcomm1xEvdoHandoffState(identity, data);
        }
		
		protected Qualcomm1xEvdoHandoffState(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
        }

		
		/// <summary>
		/// Gets the Modem State of the message
		/// </summary>
		public byte ModemState
		{
			get
			{
				return m_modemState;
        	}
			internal set
			{
                m_modemState = value;
            }
		}

		/// <summary>
		/// Gets the Number of Pilots in the active set of the message
		/// </summary>
		public byte NumPilotsInActiveSet
		{
			get
			{
				return m_numPilotsInActiveSet;
        	}
			internal set
			{
                m_numPilotsInActiveSet = value;
            }
		}

		/// <summary>
		/// Gets the Active Set of the message
		/// </summary>
		public System.Collections.ObjectModel.ReadOnlyCollection<ActiveSetElement> ActiveSet
		{
			get
			{
                if (null == m_activeSet)
				{
					m_activeSet = new System.Collections.ObjectModel.ReadOnlyCollection<ActiveSetElement>(new System.Collections.Generic.List<ActiveSetElement>());
				}
				return m_activeSet;
			}
			internal set
			{
                m_activeSet = value;
            }
		}

		protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
            base.DecodeMessage(frame, cursor, context);
			ModemState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NumPilotsInActiveSet = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (NumPilotsInActiveSet > 6)
			{
				context.AddRangeFaultWarning("m_activeSet.Count", (object)NumPilotsInActiveSet, "ActiveSetElement[" + 6.ToString() + "]", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			List<ActiveSetElement> activeSet = new List<ActiveSetElement>(NumPilotsInActiveSet > 6 ? 6 : NumPilotsInActiveSet);
			for (int i = 0; i < 6 && i < NumPilotsInActiveSet; i++)
			{
					ActiveSetElement _activeSetElement = new ActiveSetElement();
					_activeSetElement.Decode(frame, cursor, context);
					activeSet.Add(_activeSetElement);
			}
			ActiveSet = new System.Collections.ObjectModel.ReadOnlyCollection<ActiveSetElement>(activeSet);
        }

        /// <summary>
        /// Describes the Active Set Element class for the Qualcomm1xEvdoHandoffState message
        /// </summary>
        [Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class ActiveSetElement 
		{
			private ushort m_pilotPN;
			private byte m_drcCoverIndex;
			private byte m_macIndex;
			private byte m_rpcCellIndex;
			private byte m_pilotStrength;


			/// <summary>
			/// Gets the Pilot PN of the message
			/// </summary>
			public ushort PilotPN
			{
				get
				{
					return m_pilotPN;
                }
				internal set
				{
					m_pilotPN = value;
                }
			}

			/// <summary>
			/// Gets the DRC Cover Index of the message
			/// </summary>
			public byte DrcCoverIndex
			{
				get
				{
					return m_drcCoverIndex;
                }
				internal set
				{
                    m_drcCoverIndex = value;
                }
			}

			/// <summary>
			/// Gets the MAC Index of the message
			/// </summary>
			public byte MacIndex
			{
				get
				{
					return m_macIndex;
				}
				internal set
				{
                    m_macIndex = value;
                }
			}

			/// <summary>
			/// Gets the RPC Cell Index of the message
			/// </summary>
			public byte RpcCellIndex
			{
				get
				{
					return m_rpcCellIndex;
                }
				internal set
				{
                    m_rpcCellIndex = value;
                }
			}

			/// <summary>
			/// Gets the Pilot Strength_EcIo_xMinus2 of the message
			/// </summary>
			public byte PilotStrength_EcIo_xMinus2
			{
				get
				{
					return m_pilotStrength;
                }
				internal set
				{
					m_pilotStrength = value;
                }
			}

			/// <summary>
			/// Decodes the Qualcomm1xEvdoHandoffState.ActiveSetElement data elements from a given data frame starting at the given cursor position
			/// </summary>
			/// <param name="frame">The source data frame</param>
			/// <param name="cursor">The starting position in the given data frame</param>
			/// <param name="context">The context of the decoding process</param>
			public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
			{
                PilotPN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				DrcCoverIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				MacIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				RpcCellIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				PilotStrength_EcIo_xMinus2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (PilotStrength_EcIo_xMinus2 > 63)
				{
                	context.AddRangeFaultWarning("m_activeSet[",
						(object)PilotStrength_EcIo_xMinus2,
						"Qualcomm1xEvdoHandoffState.ActiveSetElement.PilotStrength_EcIo_xMinus2 has value of " + PilotStrength_EcIo_xMinus2 +" which is above 63 specified in NOTES",
						cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
			}
        }
	}
}
