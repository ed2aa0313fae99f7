using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeENH_MeasurementParametersStruct
	{
		public TagBA OptionalBA
		{
			get;
			internal set;
		}

		public TagPSI3 OptionalPSI3
		{
			get;
			internal set;
		}

		public byte pmoInd
		{
			get;
			internal set;
		}

		public byte reportType
		{
			get;
			internal set;
		}

		public byte reportingRate
		{
			get;
			internal set;
		}

		public byte invalidBsicReporting
		{
			get;
			internal set;
		}

		public Ie_3gNeighborCellDescriptionStruct Optional_3gNeighborCellDesc
		{
			get;
			internal set;
		}

		public IeGprsRepPriorityDescriptionStruct OptionalgprsRepPrioDesc
		{
			get;
			internal set;
		}

		public IeGprsMeasurementParametersDescriptionStruct_11_2_4 OptionalgprsMeasDesc
		{
			get;
			internal set;
		}

		public IeGprs3GMeasurementParametersDescriptionStruct_11_2_4 Optionalgprs3GMeasDesc
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort usedFromSection)
		{
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0) {
				TagBA tmpOptionalBA = new TagBA();
				tmpOptionalBA.Decode(frame, cursor, context);
				OptionalBA = tmpOptionalBA;
			} else {
				TagPSI3 tmpOptionalPSI3 = new TagPSI3();
				tmpOptionalPSI3.Decode(frame, cursor, context);
				OptionalPSI3 = tmpOptionalPSI3;
			}

			pmoInd = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			reportType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			reportingRate = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			invalidBsicReporting = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
				Ie_3gNeighborCellDescriptionStruct tmpOptional_3gNeighborCellDesc = new Ie_3gNeighborCellDescriptionStruct();
				tmpOptional_3gNeighborCellDesc.Decode(frame, cursor, context, usedFromSection);
				Optional_3gNeighborCellDesc = tmpOptional_3gNeighborCellDesc;
			}

			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
				IeGprsRepPriorityDescriptionStruct tmpOptionalgprsRepPrioDesc = new IeGprsRepPriorityDescriptionStruct();
				tmpOptionalgprsRepPrioDesc.Decode(frame, cursor, context);
				OptionalgprsRepPrioDesc = tmpOptionalgprsRepPrioDesc;
			}

			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
				IeGprsMeasurementParametersDescriptionStruct_11_2_4 tmpOptionalgprsMeasDesc = new IeGprsMeasurementParametersDescriptionStruct_11_2_4();
				tmpOptionalgprsMeasDesc.Decode(frame, cursor, context);
				OptionalgprsMeasDesc = tmpOptionalgprsMeasDesc;
			}

			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
				IeGprs3GMeasurementParametersDescriptionStruct_11_2_4 tmpOptionalgprs3GMeasDesc = new IeGprs3GMeasurementParametersDescriptionStruct_11_2_4();
				tmpOptionalgprs3GMeasDesc.Decode(frame, cursor, context);
				Optionalgprs3GMeasDesc = tmpOptionalgprs3GMeasDesc;
			}

		}

		#region Embedded Classes
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
		public class TagBA
		{
			public byte BA_IND
			{
				get;
				internal set;
			}

			public byte _3G_BA_IND
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				BA_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				_3G_BA_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}


		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
		public class TagPSI3
		{
			public byte psi3ChangeMark
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				psi3ChangeMark = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			}


		}
		
		#endregion
	}
}
