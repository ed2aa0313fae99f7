using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
	#region IeDtiGsmScanData

	/// <summary/>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDtiGsmScanData
	{
		/// <summary/>
		private UInt16 m_channelNumber;

		/// <summary/>
		private byte m_channelStatus;

		/// <summary/>
		private Int16 m_rssi_x100;

		/// <summary/>
		private byte m_numberOfColorCodes;

		/// <summary/>
		private ReadOnlyCollection<ColorCodesElement> m_optionalColorCodes;

		/// <summary/>
		public UInt16 ChannelNumber
		{
			get
			{
				return m_channelNumber;
			}

			internal set
			{
				m_channelNumber = value;
			}
		}

		/// <summary/>
		public byte ChannelStatus
		{
			get
			{
				return m_channelStatus;
			}

			internal set
			{
				m_channelStatus = value;
			}
		}

		/// <summary/>
		public Int16 Rssi_x100
		{
			get
			{
				return m_rssi_x100;
			}

			internal set
			{
				m_rssi_x100 = value;
			}
		}

		/// <summary/>
		public byte NumberOfColorCodes
		{
			get
			{
				return m_numberOfColorCodes;
			}

			internal set
			{
				m_numberOfColorCodes = value;
			}
		}

		/// <summary/>
		public ReadOnlyCollection<ColorCodesElement> OptionalColorCodes
		{
			get
			{
				return m_optionalColorCodes;
			}

			internal set
			{
				m_optionalColorCodes = value;
			}
		}

		/// <summary/>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt16 DataMode)
		{
			ChannelNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			ChannelStatus = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			cursor.Move(8);
			Rssi_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			cursor.Move(16);
			NumberOfColorCodes = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			if (NumberOfColorCodes > 16)
				context.AddRangeFaultWarning("numberOfColorCodes", NumberOfColorCodes, "16", cursor.BitPosition - 8, cursor.BitPosition - 1);
			cursor.Move(8);
			{
				// Scope for loop variables.
				List<ColorCodesElement> tempoptionalColorCodes = new List<ColorCodesElement>(NumberOfColorCodes <= 16 ? NumberOfColorCodes : 16);
				int count = 0;
				if (NumberOfColorCodes > 0)
				{
					do
					{
						ColorCodesElement element = new ColorCodesElement();
						element.Decode(frame, cursor, context, DataMode);
						tempoptionalColorCodes.Add(element);
						count++;
					} while (count < 16 && count < NumberOfColorCodes);
					OptionalColorCodes = new ReadOnlyCollection<ColorCodesElement>(tempoptionalColorCodes);
				}
			}
		}

		/// <summary/>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class ColorCodesElement
		{
			/// <summary/>
			private UInt16 m_controlChannelMessagesReported;

			/// <summary/>
			private IeDataBlock m_dataBlock;

			/// <summary/>
			public UInt16 ControlChannelMessagesReported
			{
				get
				{
					return m_controlChannelMessagesReported;
				}

				internal set
				{
					m_controlChannelMessagesReported = value;
				}
			}

			/// <summary/>
			public IeDataBlock dataBlock
			{
				get
				{
					return m_dataBlock;
				}

				internal set
				{
					m_dataBlock = value;
				}
			}

			/// <summary/>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt16 DataMode)
			{
				ControlChannelMessagesReported = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				// Scope for dataBlock variable used multiple times.
				{
					IeDataBlock tempdataBlock = new IeDataBlock();
					tempdataBlock.Decode(frame, cursor, context, DataMode, ControlChannelMessagesReported);
					dataBlock = tempdataBlock;
				}
			}
		}
	}

	#endregion // IeDtiGsmScanData
}
