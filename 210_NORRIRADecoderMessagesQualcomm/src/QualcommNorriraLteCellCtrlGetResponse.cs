using NORRIRA.Decoder.Framework.MessageIdentification;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	// Message originally named this: 
	// NORRIRA LTE Cell Control Get Response
	[Serializable]
	[MessageAttribute((MessageIdentity)21837)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessageAttribute(new ushort[] {252, 1029}, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
	[MessagePathAttribute("Debug;Qualcomm;NORRIRA")]
	[DisplayName("NORRIRA LTE Cell Control Get Response")]
	public class QualcommNorriraLteCellCtrlGetResponse : QualcommDiagnosticsSubsystemResponseMessage
	{
		private IeNORRIRA_RESULT_CODE m_result;
		private NorriraLteEarfcnSelectionType m_selectionType;
		private TagLIST m_optionalList;
		
		public override bool Internal
		{
			get { return true; }
		}

		protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommNorriraLteCellCtrlGetResponse));
		}

		protected static Message CreateMessage (MessageIdentity identity, Frame data)
		{
			return new QualcommNorriraLteCellCtrlGetResponse(identity, data);
		}

		protected QualcommNorriraLteCellCtrlGetResponse (MessageIdentity identity, Frame data) : base(identity, data)
		{
			// Do nothing else...
		}

		public IeNORRIRA_RESULT_CODE result
		{
			get { return this.m_result; }
			internal set { this.m_result = value; }
		}

		public NorriraLteEarfcnSelectionType selectionType
		{
			get { return this.m_selectionType; }
			internal set { this.m_selectionType = value; }
		}

		[System.Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagLIST
		{
			private ushort m_cellListLength;
			public ushort CELL_LIST_LENGTH
			{
				get { return this.m_cellListLength; }
				internal set { this.m_cellListLength = value; }
			}

			private System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommPciList> m_cellList;
			public System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommPciList> cellList
			{
				get
				{
					if (this.m_cellList == null) this.m_cellList = new System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommPciList>(new System.Collections.Generic.List<IeQualcommPciList>());
					return this.m_cellList;
				}
				internal set { this.m_cellList = value; }
			}

			public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.CELL_LIST_LENGTH = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				System.Collections.Generic.List<IeQualcommPciList> c = new System.Collections.Generic.List<IeQualcommPciList>(this.CELL_LIST_LENGTH);
				for (int m = 0; (m < this.CELL_LIST_LENGTH); m++)
				{
					IeQualcommPciList n = new IeQualcommPciList();
					n.Decode(frame, cursor, context);
					c.Add(n);
				}
				
				this.cellList = new System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommPciList>(c);
				return ;
			}
		}

		protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			 // Key: result, value type: $Utility.NORRIRA_RESULT_CODE
			IeNORRIRA_RESULT_CODE c = new IeNORRIRA_RESULT_CODE();
			c.Decode(frame, cursor, context);
			this.result = c;
			// Key: selectionType, value type: $LteCellCtrlTypes.NorriraLteEarfcnSelectionType
			int m = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
			this.selectionType = ((NorriraLteEarfcnSelectionType)(m));
			if ((cursor.BitsLeft > 15))
			{
				TagLIST n = new TagLIST();
				n.Decode(frame, cursor, context);
				this.OptionalLIST = n;
			}
		}

		public TagLIST OptionalLIST
		{
			get { return this.m_optionalList; }
			internal set { this.m_optionalList = value; }
		}
	}
}
