namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	
	/// <summary>Information Element Class for LCS-MOLR-Res</summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeLCS_MOLRRes
	{

		/// <summary>Decode Method for LCS-MOLR-Res</summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Asn1Type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.Asn1Type < 48 | this.Asn1Type > 48)
			{
				context.AddRangeFaultWarning("Asn1Type", this.Asn1Type, "[48]", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit(Length * 8);
			try
			{
				List<IeLCS_MOLRRes.dataElement> tmpdataList = new List<IeLCS_MOLRRes.dataElement>(9);
				for (Int32 i1 = 0; (i1 < 9 & cursor.BitsLeft > 7); i1 = (i1 + 1))
				{
					IeLCS_MOLRRes.dataElement tmpdata = new IeLCS_MOLRRes.dataElement();
					tmpdata.Decode(frame, cursor, context);
					tmpdataList.Add(tmpdata);
				}
				this.data = new ReadOnlyCollection<IeLCS_MOLRRes.dataElement>(tmpdataList);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

		/// <summary>dataElementClass for LCS-MOLR-Res</summary>
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class dataElement
		{

			/// <summary>Decode Method for LCS-MOLR-Res</summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.Context = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				this.Primitiv = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.Number = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				switch (this.Number)
				{
					case 0:
						IeSS_Ext_GeographicalInformation tmpOptionallocationEstimate = new IeSS_Ext_GeographicalInformation();
						tmpOptionallocationEstimate.Decode(frame, cursor, context);
						this.OptionallocationEstimate = tmpOptionallocationEstimate;
						break;
					case 2:
						IeAddGeographicalInformation tmpOptionaladdLocationEstimate = new IeAddGeographicalInformation();
						tmpOptionaladdLocationEstimate.Decode(frame, cursor, context);
						this.OptionaladdLocationEstimate = tmpOptionaladdLocationEstimate;
						break;
					case 3:
						IeVelocityEstimateCc tmpOptionalvelocityEstimate = new IeVelocityEstimateCc();
						tmpOptionalvelocityEstimate.Decode(frame, cursor, context);
						this.OptionalvelocityEstimate = tmpOptionalvelocityEstimate;
						break;
					case 4:
						IeLCS_ReferenceNumber tmpOptionalreferenceNumber = new IeLCS_ReferenceNumber();
						tmpOptionalreferenceNumber.Decode(frame, cursor, context);
						this.OptionalreferenceNumber = tmpOptionalreferenceNumber;
						break;
					case 5:
						IeGSN_Address tmpOptionalh_gmlc_address = new IeGSN_Address();
						tmpOptionalh_gmlc_address.Decode(frame, cursor, context);
						this.Optionalh_gmlc_address = tmpOptionalh_gmlc_address;
						break;
					case 6:
						IeMolrShortCircuit tmpOptionalmolrShortCircuit = new IeMolrShortCircuit();
						tmpOptionalmolrShortCircuit.Decode(frame, cursor, context);
						this.OptionalmolrShortCircuit = tmpOptionalmolrShortCircuit;
						break;
					case 7:
						IeReportingPLMNList tmpOptionalreportingPLMNList = new IeReportingPLMNList();
						tmpOptionalreportingPLMNList.Decode(frame, cursor, context);
						this.OptionalreportingPLMNList = tmpOptionalreportingPLMNList;
						break;
					default:
						IeLCS_MOLRRes.dataElement.TagINVALID tmpOptionalINVALID = new IeLCS_MOLRRes.dataElement.TagINVALID();
						tmpOptionalINVALID.Decode(frame, cursor, context);
						this.OptionalINVALID = tmpOptionalINVALID;
						break;
				}
			}

			/// <summary>TagINVALIDClass for LCS-MOLR-Res</summary>
			[Serializable()]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagINVALID
			{

				/// <summary>Decode Method for LCS-MOLR-Res</summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.Len = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					cursor.PushBitLimit(Len * 8);
					try
					{
						if (cursor.BitsLeft > 0)
						{
							IeHexString_8bit tmpoptionalparameterData = new IeHexString_8bit();
							tmpoptionalparameterData.Decode(frame, cursor, context, (byte)(cursor.BitsLeft / 8));
							this.OptionalparameterData = tmpoptionalparameterData;
						}
					}
					finally
					{
						cursor.PopBitLimit();
					}
				}

				/// <summary>LenProperty for LCS-MOLR-Res</summary>
				public byte Len { get; internal set; }

				/// <summary>parameterDataProperty for LCS-MOLR-Res</summary>
				public IeHexString_8bit OptionalparameterData { get; internal set; }
			}

			/// <summary>ContextProperty for LCS-MOLR-Res</summary>
			public byte Context { get; internal set; }

			/// <summary>PrimitivProperty for LCS-MOLR-Res</summary>
			public byte Primitiv { get; internal set; }

			/// <summary>NumberProperty for LCS-MOLR-Res</summary>
			public byte Number { get; internal set; }

			/// <summary>locationEstimateProperty for LCS-MOLR-Res</summary>
			public IeSS_Ext_GeographicalInformation OptionallocationEstimate { get; internal set; }

			/// <summary>addLocationEstimateProperty for LCS-MOLR-Res</summary>
			public IeAddGeographicalInformation OptionaladdLocationEstimate { get; internal set; }

			/// <summary>velocityEstimateProperty for LCS-MOLR-Res</summary>
			public IeVelocityEstimateCc OptionalvelocityEstimate { get; internal set; }

			/// <summary>referenceNumberProperty for LCS-MOLR-Res</summary>
			public IeLCS_ReferenceNumber OptionalreferenceNumber { get; internal set; }

			/// <summary>h-gmlc-addressProperty for LCS-MOLR-Res</summary>
			public IeGSN_Address Optionalh_gmlc_address { get; internal set; }

			/// <summary>molrShortCircuitProperty for LCS-MOLR-Res</summary>
			public IeMolrShortCircuit OptionalmolrShortCircuit { get; internal set; }

			/// <summary>reportingPLMNListProperty for LCS-MOLR-Res</summary>
			public IeReportingPLMNList OptionalreportingPLMNList { get; internal set; }

			/// <summary>INVALIDProperty for LCS-MOLR-Res</summary>
			public IeLCS_MOLRRes.dataElement.TagINVALID OptionalINVALID { get; internal set; }
		}

		private ReadOnlyCollection<IeLCS_MOLRRes.dataElement> m_data;

		/// <summary>Asn1TypeProperty for LCS-MOLR-Res</summary>
		public byte Asn1Type { get; internal set; }

		/// <summary>LengthProperty for LCS-MOLR-Res</summary>
		public byte Length { get; internal set; }

		/// <summary>dataProperty for LCS-MOLR-Res</summary>
		public ReadOnlyCollection<IeLCS_MOLRRes.dataElement> data
		{
			get
			{
				if ((this.m_data == null))
				{
					this.m_data = new ReadOnlyCollection<IeLCS_MOLRRes.dataElement>(new List<IeLCS_MOLRRes.dataElement>());
				}
				return this.m_data;
			}
			internal set
			{
				this.m_data = value;
			}
		}
	}
	
	
	/// <summary>Information Element Class for LCS-PeriodicLocationCancellation</summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeLCS_PeriodicLocationCancellation
	{

		/// <summary>Decode Method for LCS-PeriodicLocationCancellation</summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Asn1Type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.Asn1Type < 48 | this.Asn1Type > 48)
			{
				context.AddRangeFaultWarning("Asn1Type", this.Asn1Type, "[48]", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit(Length * 8);
			try
			{
				List<IeLCS_PeriodicLocationCancellation.dataElement> tmpdataList = new List<IeLCS_PeriodicLocationCancellation.dataElement>(3);
				for (Int32 i1 = 0; (i1 < 3 & cursor.BitsLeft > 7); i1 = (i1 + 1))
				{
					IeLCS_PeriodicLocationCancellation.dataElement tmpdata = new IeLCS_PeriodicLocationCancellation.dataElement();
					tmpdata.Decode(frame, cursor, context);
					tmpdataList.Add(tmpdata);
				}
				this.data = new ReadOnlyCollection<IeLCS_PeriodicLocationCancellation.dataElement>(tmpdataList);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

		/// <summary>dataElementClass for LCS-PeriodicLocationCancellation</summary>
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class dataElement
		{

			/// <summary>Decode Method for LCS-PeriodicLocationCancellation</summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.Context = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				this.Primitiv = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.Number = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				switch (this.Number)
				{
					case 0:
						IeLCS_ReferenceNumber tmpOptionalreferenceNumber = new IeLCS_ReferenceNumber();
						tmpOptionalreferenceNumber.Decode(frame, cursor, context);
						this.OptionalreferenceNumber = tmpOptionalreferenceNumber;
						break;
					case 1:
						IeGSN_Address tmpOptionalh_gmlc_address = new IeGSN_Address();
						tmpOptionalh_gmlc_address.Decode(frame, cursor, context);
						this.Optionalh_gmlc_address = tmpOptionalh_gmlc_address;
						break;
					default:
						IeLCS_PeriodicLocationCancellation.dataElement.TagINVALID tmpOptionalINVALID = new IeLCS_PeriodicLocationCancellation.dataElement.TagINVALID();
						tmpOptionalINVALID.Decode(frame, cursor, context);
						this.OptionalINVALID = tmpOptionalINVALID;
						break;
				}
			}

			/// <summary>TagINVALIDClass for LCS-PeriodicLocationCancellation</summary>
			[Serializable()]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagINVALID
			{

				/// <summary>Decode Method for LCS-PeriodicLocationCancellation</summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.Len = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					cursor.PushBitLimit(Len * 8);
					try
					{
						if (cursor.BitsLeft > 0)
						{
							IeHexString_8bit tmpoptionalparameterData = new IeHexString_8bit();
							tmpoptionalparameterData.Decode(frame, cursor, context, (byte)(cursor.BitsLeft / 8));
							this.OptionalparameterData = tmpoptionalparameterData;
						}
					}
					finally
					{
						cursor.PopBitLimit();
					}
				}

				/// <summary>LenProperty for LCS-PeriodicLocationCancellation</summary>
				public byte Len { get; internal set; }

				/// <summary>parameterDataProperty for LCS-PeriodicLocationCancellation</summary>
				public IeHexString_8bit OptionalparameterData { get; internal set; }
			}

			/// <summary>ContextProperty for LCS-PeriodicLocationCancellation</summary>
			public byte Context { get; internal set; }

			/// <summary>PrimitivProperty for LCS-PeriodicLocationCancellation</summary>
			public byte Primitiv { get; internal set; }

			/// <summary>NumberProperty for LCS-PeriodicLocationCancellation</summary>
			public byte Number { get; internal set; }

			/// <summary>referenceNumberProperty for LCS-PeriodicLocationCancellation</summary>
			public IeLCS_ReferenceNumber OptionalreferenceNumber { get; internal set; }

			/// <summary>h-gmlc-addressProperty for LCS-PeriodicLocationCancellation</summary>
			public IeGSN_Address Optionalh_gmlc_address { get; internal set; }

			/// <summary>INVALIDProperty for LCS-PeriodicLocationCancellation</summary>
			public IeLCS_PeriodicLocationCancellation.dataElement.TagINVALID OptionalINVALID { get; internal set; }
		}

		private ReadOnlyCollection<IeLCS_PeriodicLocationCancellation.dataElement> m_data;

		/// <summary>Asn1TypeProperty for LCS-PeriodicLocationCancellation</summary>
		public byte Asn1Type { get; internal set; }

		/// <summary>LengthProperty for LCS-PeriodicLocationCancellation</summary>
		public byte Length { get; internal set; }

		/// <summary>dataProperty for LCS-PeriodicLocationCancellation</summary>
		public ReadOnlyCollection<IeLCS_PeriodicLocationCancellation.dataElement> data
		{
			get
			{
				if ((this.m_data == null))
				{
					this.m_data = new ReadOnlyCollection<IeLCS_PeriodicLocationCancellation.dataElement>(new List<IeLCS_PeriodicLocationCancellation.dataElement>());
				}
				return this.m_data;
			}
			internal set
			{
				this.m_data = value;
			}
		}
	}
	
	
	/// <summary>Information Element Class for LCS-AreaEventRequestArg</summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeLCS_AreaEventRequestArg
	{

		/// <summary>Decode Method for LCS-AreaEventRequestArg</summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Asn1Type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.Asn1Type < 48 | this.Asn1Type > 48)
			{
				context.AddRangeFaultWarning("Asn1Type", this.Asn1Type, "[48]", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit(Length * 8);
			try
			{
				List<IeLCS_AreaEventRequestArg.dataElement> tmpdataList = new List<IeLCS_AreaEventRequestArg.dataElement>(5);
				for (Int32 i1 = 0; (i1 < 5 & cursor.BitsLeft > 7); i1 = (i1 + 1))
				{
					IeLCS_AreaEventRequestArg.dataElement tmpdata = new IeLCS_AreaEventRequestArg.dataElement();
					tmpdata.Decode(frame, cursor, context);
					tmpdataList.Add(tmpdata);
				}
				this.data = new ReadOnlyCollection<IeLCS_AreaEventRequestArg.dataElement>(tmpdataList);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

		/// <summary>dataElementClass for LCS-AreaEventRequestArg</summary>
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class dataElement
		{

			/// <summary>Decode Method for LCS-AreaEventRequestArg</summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.Context = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				this.Primitiv = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.Number = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				switch (this.Number)
				{
					case 0:
						IeLCS_ReferenceNumber tmpOptionalreferenceNumber = new IeLCS_ReferenceNumber();
						tmpOptionalreferenceNumber.Decode(frame, cursor, context);
						this.OptionalreferenceNumber = tmpOptionalreferenceNumber;
						break;
					case 1:
						IeGSN_Address tmpOptionalh_gmlc_address = new IeGSN_Address();
						tmpOptionalh_gmlc_address.Decode(frame, cursor, context);
						this.Optionalh_gmlc_address = tmpOptionalh_gmlc_address;
						break;
					case 3:
						IeDeferredLocationEventType tmpOptionaldeferredLocationEventType = new IeDeferredLocationEventType();
						tmpOptionaldeferredLocationEventType.Decode(frame, cursor, context);
						this.OptionaldeferredLocationEventType = tmpOptionaldeferredLocationEventType;
						break;
					case 4:
						IeAreaEventInfo tmpOptionalareaEventInfo = new IeAreaEventInfo();
						tmpOptionalareaEventInfo.Decode(frame, cursor, context);
						this.OptionalareaEventInfo = tmpOptionalareaEventInfo;
						break;
					default:
						IeLCS_AreaEventRequestArg.dataElement.TagINVALID tmpOptionalINVALID = new IeLCS_AreaEventRequestArg.dataElement.TagINVALID();
						tmpOptionalINVALID.Decode(frame, cursor, context);
						this.OptionalINVALID = tmpOptionalINVALID;
						break;
				}
			}

			/// <summary>TagINVALIDClass for LCS-AreaEventRequestArg</summary>
			[Serializable()]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagINVALID
			{

				/// <summary>Decode Method for LCS-AreaEventRequestArg</summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.Len = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					cursor.PushBitLimit(Len * 8);
					try
					{
						if (cursor.BitsLeft > 0)
						{
							IeHexString_8bit tmpoptionalparameterData = new IeHexString_8bit();
							tmpoptionalparameterData.Decode(frame, cursor, context, (byte)(cursor.BitsLeft / 8));
							this.OptionalparameterData = tmpoptionalparameterData;
						}
					}
					finally
					{
						cursor.PopBitLimit();
					}
				}

				/// <summary>LenProperty for LCS-AreaEventRequestArg</summary>
				public byte Len { get; internal set; }

				/// <summary>parameterDataProperty for LCS-AreaEventRequestArg</summary>
				public IeHexString_8bit OptionalparameterData { get; internal set; }
			}

			/// <summary>ContextProperty for LCS-AreaEventRequestArg</summary>
			public byte Context { get; internal set; }

			/// <summary>PrimitivProperty for LCS-AreaEventRequestArg</summary>
			public byte Primitiv { get; internal set; }

			/// <summary>NumberProperty for LCS-AreaEventRequestArg</summary>
			public byte Number { get; internal set; }

			/// <summary>referenceNumberProperty for LCS-AreaEventRequestArg</summary>
			public IeLCS_ReferenceNumber OptionalreferenceNumber { get; internal set; }

			/// <summary>h-gmlc-addressProperty for LCS-AreaEventRequestArg</summary>
			public IeGSN_Address Optionalh_gmlc_address { get; internal set; }

			/// <summary>deferredLocationEventTypeProperty for LCS-AreaEventRequestArg</summary>
			public IeDeferredLocationEventType OptionaldeferredLocationEventType { get; internal set; }

			/// <summary>areaEventInfoProperty for LCS-AreaEventRequestArg</summary>
			public IeAreaEventInfo OptionalareaEventInfo { get; internal set; }

			/// <summary>INVALIDProperty for LCS-AreaEventRequestArg</summary>
			public IeLCS_AreaEventRequestArg.dataElement.TagINVALID OptionalINVALID { get; internal set; }
		}

		private ReadOnlyCollection<IeLCS_AreaEventRequestArg.dataElement> m_data;

		/// <summary>Asn1TypeProperty for LCS-AreaEventRequestArg</summary>
		public byte Asn1Type { get; internal set; }

		/// <summary>LengthProperty for LCS-AreaEventRequestArg</summary>
		public byte Length { get; internal set; }

		/// <summary>dataProperty for LCS-AreaEventRequestArg</summary>
		public ReadOnlyCollection<IeLCS_AreaEventRequestArg.dataElement> data
		{
			get
			{
				if ((this.m_data == null))
				{
					this.m_data = new ReadOnlyCollection<IeLCS_AreaEventRequestArg.dataElement>(new List<IeLCS_AreaEventRequestArg.dataElement>());
				}
				return this.m_data;
			}
			internal set
			{
				this.m_data = value;
			}
		}
	}
}
