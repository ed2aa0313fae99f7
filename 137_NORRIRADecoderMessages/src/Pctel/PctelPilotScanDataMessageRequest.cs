using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Pctel
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable, MessageAttribute(MessageIdentity.PctelPilotScanDataMessageRequest), ParentMessageAttribute(new ushort[] { 4614, 1 }, typeof(PctelMessage)), DisplayName("Pilot Scan Data Message Request"), MessagePathAttribute("Mode Reports;PCTEL")]
	public class PctelPilotScanDataMessageRequest:PctelMessage
	{
		
		private UInt16 m_ScanNumber;
		private UInt16 m_NumberOfPilots;
		private ReadOnlyCollection<UInt16> m_pilots;

		public UInt16 ScanNumber
		{
			get { return m_ScanNumber; } 
			internal set { m_ScanNumber = value; }
			}

			public UInt16 NumberOfPilots
		{
			get { return m_NumberOfPilots; } 
			internal set { m_NumberOfPilots = value; }
			}

			public ReadOnlyCollection<UInt16> Pilots
		{
			get
			{
				if (m_pilots == null)
				{
					m_pilots = new ReadOnlyCollection<UInt16>(new List<UInt16>());
					}
					return m_pilots;
				}
			internal set { m_pilots = value; }
			}

			protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
			{
				
				#region record message
					return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelPilotScanDataMessageRequest));
					#endregion record message
					}

					protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
				{
					return new PctelPilotScanDataMessageRequest(identity, data);
					}

					protected PctelPilotScanDataMessageRequest(MessageIdentity identity, Frame data) : base(identity, data)
				{
					}

					protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					base.DecodeMessage(frame, cursor, context);
					ScanNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor );
					NumberOfPilots = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor );
					List<UInt16> temppilots = new List<UInt16>((int) (NumberOfPilots > 65536 ? 65536 : NumberOfPilots));
					for (int ihj = 0; ihj < 65536 && ihj < NumberOfPilots ; ihj++)
				{
					temppilots.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor ));
					}
					Pilots = new ReadOnlyCollection<UInt16>(temppilots);
					}
					}
				}
