/*
 * Decodes one neighbouring-cell entry from a bit stream. It reads a 7-bit cell index, an optional
 * BSIC, a 2-bit change mark, three repeated lists, and an optional PBCCH information block. Each
 * list uses the same encoding: every element is preceded by a '1' bit, a '0' bit ends the list,
 * and at most 64 elements are read. All parts share one cursor in a fixed order, so a bit misread
 * in one part shifts every later field. List getters fall back to empty collections when Decode
 * has not assigned them.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Workflow.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public  class IeNeighbouringCell
	{
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public  class MbmsBearersNoPtmArrayElement
		{
			public byte LengthofMbmsBearerIdentity
			{
				get;
				internal set;
			}
			public IeMbmsBearerIdentity mbmsBearerIdentity
			{
				get;
				internal set;
			}
			public byte AbsenceCause
			{
				get;
				internal set;
			}

			/// <summary>
			/// Reads a 3-bit length (0..7), then the bearer identity decoded with that length, then
			/// a 2-bit absence cause (0..3).
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				LengthofMbmsBearerIdentity =  (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));

				IeMbmsBearerIdentity mbmsbearerIdentity;

				mbmsbearerIdentity = new IeMbmsBearerIdentity();
				// The length just read is passed on, so the identity decoder knows how much to
				// consume. The cause is read only after it.
				mbmsbearerIdentity.Decode(frame, cursor, context, LengthofMbmsBearerIdentity);
				mbmsBearerIdentity = mbmsbearerIdentity;

				AbsenceCause =  (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
			}

		}

		public byte NEIGHBOUR_CELL_INDEX
		{
			get;
			internal set;
		}
		public IeGsmBsic_6bit Optionalbsic
		{
			get;
			internal set;
		}
		public byte MBMS_PTM_CHANGE_MARK
		{
			get;
			internal set;
		}
		/// <summary>
		/// Backing field, null until Decode runs. The getter substitutes an empty list.
		/// </summary>
		ReadOnlyCollection<IeNeighbouringCell.MbmsBearersNoPtmArrayElement> m_mbmsBearersNoPtmArray;
		public ReadOnlyCollection<IeNeighbouringCell.MbmsBearersNoPtmArrayElement> MbmsBearersNoPtmArray
		{
			get
			{
				if (m_mbmsBearersNoPtmArray == null)
					m_mbmsBearersNoPtmArray = new ReadOnlyCollection<IeNeighbouringCell.MbmsBearersNoPtmArrayElement>(new List<IeNeighbouringCell.MbmsBearersNoPtmArrayElement>());
				return m_mbmsBearersNoPtmArray;
			}
			internal set
			{
				m_mbmsBearersNoPtmArray = value;
			}
		}

		ReadOnlyCollection<IeMbmsFrequencyListStruct> m_mbmsFrequencyListArray;
		public ReadOnlyCollection<IeMbmsFrequencyListStruct> MbmsFrequencyListArray
		{
			get
			{
				if (m_mbmsFrequencyListArray == null)
					m_mbmsFrequencyListArray = new ReadOnlyCollection<IeMbmsFrequencyListStruct>(new List<IeMbmsFrequencyListStruct>());
				return m_mbmsFrequencyListArray;
			}
			internal set
			{
				m_mbmsFrequencyListArray = value;
			}
		}

		ReadOnlyCollection<IePdchCellInfo> m_pDCHCellListArray;
		public ReadOnlyCollection<IePdchCellInfo> PDCHCellListArray
		{
			get
			{
				if (m_pDCHCellListArray == null)
					m_pDCHCellListArray = new ReadOnlyCollection<IePdchCellInfo>(new List<IePdchCellInfo>());
				return m_pDCHCellListArray;
			}
			internal set
			{
				m_pDCHCellListArray = value;
			}
		}
		public IePbcchInformationStruct OptionalpbcchInformationStruct
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// 7 bits, so the index lies in 0..127.
			NEIGHBOUR_CELL_INDEX =  (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7));

			// Presence bit for the 6-bit BSIC element. When it is 0, Optionalbsic stays null.
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				IeGsmBsic_6bit optionalbsic = null;
				optionalbsic = new IeGsmBsic_6bit();
				optionalbsic.Decode(frame, cursor, context);
				Optionalbsic = optionalbsic;
			}

			// 2 bits, giving 0..3.
			MBMS_PTM_CHANGE_MARK =  (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));

			List<IeNeighbouringCell.MbmsBearersNoPtmArrayElement> mbmsBearersNoPtmArray = new List<IeNeighbouringCell.MbmsBearersNoPtmArrayElement>(64);

			// A '1' bit announces each element and the first '0' ends the list, consuming that
			// bit. At i == 64 the && short-circuits, so no continuation bit is read.
			for (int i = 0; (i < 64) && (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1); i++){
				IeNeighbouringCell.MbmsBearersNoPtmArrayElement mbmsBearersNoPtmArrayElement;

				mbmsBearersNoPtmArrayElement = new IeNeighbouringCell.MbmsBearersNoPtmArrayElement();
				mbmsBearersNoPtmArrayElement.Decode(frame, cursor, context);
				mbmsBearersNoPtmArray.Add(mbmsBearersNoPtmArrayElement);
			}
			// Assigned even when no element was read. Callers then see an empty list.
			MbmsBearersNoPtmArray = new ReadOnlyCollection<IeNeighbouringCell.MbmsBearersNoPtmArrayElement>(mbmsBearersNoPtmArray);

			// Starts right after the terminating bit of the bearer list, with the same
			// '1'-per-element encoding and 64-element cap.
			List<IeMbmsFrequencyListStruct> mbmsFrequencyListArray = new List<IeMbmsFrequencyListStruct>(64);

			for (int i = 0; (i < 64) && (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1); i++){
				IeMbmsFrequencyListStruct mbmsFrequencyListArrayElement;

				mbmsFrequencyListArrayElement = new IeMbmsFrequencyListStruct();
				mbmsFrequencyListArrayElement.Decode(frame, cursor, context);
				mbmsFrequencyListArray.Add(mbmsFrequencyListArrayElement);
			}
			MbmsFrequencyListArray = new ReadOnlyCollection<IeMbmsFrequencyListStruct>(mbmsFrequencyListArray);

			// Third list, encoded the same way. It begins where the frequency list ended.
			List<IePdchCellInfo> pDCHCellListArray = new List<IePdchCellInfo>(64);

			for (int i = 0; (i < 64) && (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1); i++){
				IePdchCellInfo pDCHCellListArrayElement;

				pDCHCellListArrayElement = new IePdchCellInfo();
				pDCHCellListArrayElement.Decode(frame, cursor, context);
				pDCHCellListArray.Add(pDCHCellListArrayElement);
			}
			PDCHCellListArray = new ReadOnlyCollection<IePdchCellInfo>(pDCHCellListArray);

			// Final presence bit. Only a 1 decodes the PBCCH information block.
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				IePbcchInformationStruct optionalpbcchInformationStruct = null;
				optionalpbcchInformationStruct = new IePbcchInformationStruct();
				optionalpbcchInformationStruct.Decode(frame, cursor, context);
				OptionalpbcchInformationStruct = optionalpbcchInformationStruct;
			}
		}

	}
	#pragma warning restore
}
