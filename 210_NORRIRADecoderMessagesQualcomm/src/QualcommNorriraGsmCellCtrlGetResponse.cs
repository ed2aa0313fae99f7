using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>Qualcomm diagnostics sub_system response message.</summary>
	[ParentMessage(new ushort[] {252, 517}, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
	[Message(MessageIdentity.NorriraGsmCellCtrlGetResponse)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("NORRIRA GSM Cell Control Get Response")]
	[MessagePath("Debug;Qualcomm;NORRIRA")]
	[Serializable()]
	public class QualcommNorriraGsmCellCtrlGetResponse : QualcommDiagnosticsSubsystemResponseMessage
	{
		#region Private data

		IeNORRIRA_RESULT_CODE m_result;
		IeNORRIRA_CELL_SELECTION_TYPE m_type;
		QualcommNorriraGsmCellCtrlGetResponse.TagRANGES m_tagRANGES;
		QualcommNorriraGsmCellCtrlGetResponse.TagARFCN m_tagARFCN;
		#endregion

		///<summary>Gets whether this message should be hidden from normal users</summary>
		public override bool Internal {
			get { return true; }
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraGsmCellCtrlGetResponse));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommNorriraGsmCellCtrlGetResponse(identity, data);
		}

		protected QualcommNorriraGsmCellCtrlGetResponse(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		#region Public Properties
		/// <summary>Gets the value of the result field, which is an instance of the <see cref="IeNORRIRA_RESULT_CODE"/> class.</summary>
		public IeNORRIRA_RESULT_CODE result
		{
			get { return m_result; }
			internal set { m_result = value; }
		}
		/// <summary>Gets the value of the type field, which is an instance of the <see cref="IeNORRIRA_CELL_SELECTION_TYPE"/> class.</summary>
		public IeNORRIRA_CELL_SELECTION_TYPE type
		{
			get { return m_type; }
			internal set { m_type = value; }
		}
		/// <summary>Gets the value of the optional RANGES member, or <see langword="null"/> if not present, which is an instance of the <see cref="QualcommNorriraGsmCellCtrlGetResponse.TagRANGES"/> class.</summary>
		public QualcommNorriraGsmCellCtrlGetResponse.TagRANGES OptionalRANGES
		{
			get { return m_tagRANGES; }
			internal set { m_tagRANGES = value; }
		}
		/// <summary>Gets the value of the optional ARFCN member, or <see langword="null"/> if not present, which is an instance of the <see cref="QualcommNorriraGsmCellCtrlGetResponse.TagARFCN"/> class.</summary>
		public QualcommNorriraGsmCellCtrlGetResponse.TagARFCN OptionalARFCN
		{
			get { return m_tagARFCN; }
			internal set { m_tagARFCN = value; }
		}
		#endregion

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
            IeNORRIRA_RESULT_CODE _result = new IeNORRIRA_RESULT_CODE();
            _result.Decode(frame, cursor, context);
            result = _result;
            IeNORRIRA_CELL_SELECTION_TYPE _type = new IeNORRIRA_CELL_SELECTION_TYPE();
            _type.Decode(frame, cursor, context);
            type = _type;
			if (cursor.BitsLeft > 15)
			{
				 QualcommNorriraGsmCellCtrlGetResponse.TagRANGES temp = new QualcommNorriraGsmCellCtrlGetResponse.TagRANGES();
				temp.Decode(frame, cursor, context);
				 OptionalRANGES = temp;
			}
			if (cursor.BitsLeft > 15)
			{
				 QualcommNorriraGsmCellCtrlGetResponse.TagARFCN temp = new QualcommNorriraGsmCellCtrlGetResponse.TagARFCN();
				temp.Decode(frame, cursor, context);
				 OptionalARFCN = temp;
			}
		}
		#region External Classes

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagRANGES
		{
			ushort m_arfcn_ranges_length;
			ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraGsmCellCtrlGetResponse.TagRANGES.arfcnRangesElement> m_arfcnRanges;
			#region Public Properties
			/// <summary>Gets the value of the arfcn_ranges_length field.</summary>
			public ushort ARFCN_RANGES_LENGTH
			{
				get { return m_arfcn_ranges_length; }
				internal set { m_arfcn_ranges_length = value; }
			}
			/// <summary>Gets the value of the arfcnRanges list.</summary>
			public ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraGsmCellCtrlGetResponse.TagRANGES.arfcnRangesElement> arfcnRanges
			{
				get { if (m_arfcnRanges == null) { m_arfcnRanges = new ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraGsmCellCtrlGetResponse.TagRANGES.arfcnRangesElement>(new List<NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraGsmCellCtrlGetResponse.TagRANGES.arfcnRangesElement>()); } return m_arfcnRanges; }
				internal set { m_arfcnRanges = value; }
			}
			#endregion
			#region Constructors
			public TagRANGES()
			{
			}
			#endregion
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				ARFCN_RANGES_LENGTH = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				{
					List<NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraGsmCellCtrlGetResponse.TagRANGES.arfcnRangesElement> temp = new List<NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraGsmCellCtrlGetResponse.TagRANGES.arfcnRangesElement>(ARFCN_RANGES_LENGTH <= ushort.MaxValue ? ARFCN_RANGES_LENGTH : ushort.MaxValue);
					for (int __counter = 0; (__counter < ushort.MaxValue && __counter < ARFCN_RANGES_LENGTH); __counter++)
					{
         NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraGsmCellCtrlGetResponse.TagRANGES.arfcnRangesElement element = new NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraGsmCellCtrlGetResponse.TagRANGES.arfcnRangesElement();
						element.Decode(frame, cursor, context);
						temp.Add(element);
					}
					 arfcnRanges = new ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraGsmCellCtrlGetResponse.TagRANGES.arfcnRangesElement>(temp);
				}
			}
			#region External Classes

			[Serializable()]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class arfcnRangesElement
			{
				IeQualcommArfcn m_startArfcn;
				IeQualcommArfcn m_endArfcn;
				#region Public Properties
				/// <summary>Gets the value of the startArfcn field, which is an instance of the <see cref="IeQualcommArfcn"/> class.</summary>
				public IeQualcommArfcn startArfcn
				{
					get { return m_startArfcn; }
					internal set { m_startArfcn = value; }
				}
				/// <summary>Gets the value of the endArfcn field, which is an instance of the <see cref="IeQualcommArfcn"/> class.</summary>
				public IeQualcommArfcn endArfcn
				{
					get { return m_endArfcn; }
					internal set { m_endArfcn = value; }
				}
				#endregion
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeQualcommArfcn _startArfcn = new IeQualcommArfcn();
                    _startArfcn.Decode(frame, cursor, context);
                    startArfcn = _startArfcn;
                    IeQualcommArfcn _endArfcn = new IeQualcommArfcn();
                    _endArfcn.Decode(frame, cursor, context);
                    endArfcn = _endArfcn;
				}
				#region Constructors
				public arfcnRangesElement()
				{
				}
				#endregion
			}
			#endregion
		}

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagARFCN
		{
			ushort m_gsm_cell_list_length;
			ReadOnlyCollection<IeQualcommArfcn> m_arfcnList;
			#region Public Properties
			/// <summary>Gets the value of the gsm_cell_list_length field.</summary>
			public ushort GSM_CELL_LIST_LENGTH
			{
				get { return m_gsm_cell_list_length; }
				internal set { m_gsm_cell_list_length = value; }
			}
			/// <summary>Gets the value of the arfcnList list.</summary>
			public ReadOnlyCollection<IeQualcommArfcn> arfcnList
			{
				get { if (m_arfcnList == null) { m_arfcnList = new ReadOnlyCollection<IeQualcommArfcn>(new List<IeQualcommArfcn>()); } return m_arfcnList; }
				internal set { m_arfcnList = value; }
			}
			#endregion
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				GSM_CELL_LIST_LENGTH = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				{
					List<IeQualcommArfcn> temp = new List<IeQualcommArfcn>(GSM_CELL_LIST_LENGTH <= ushort.MaxValue ? GSM_CELL_LIST_LENGTH : ushort.MaxValue);
					for (int __counter = 0; (__counter < ushort.MaxValue && __counter < GSM_CELL_LIST_LENGTH); __counter++)
					{
         IeQualcommArfcn element = new IeQualcommArfcn();
						element.Decode(frame, cursor, context);
						temp.Add(element);
					}
					 arfcnList = new ReadOnlyCollection<IeQualcommArfcn>(temp);
				}
			}
			#region Constructors
			public TagARFCN()
			{
			}
			#endregion
		}

		#endregion
	}
}
