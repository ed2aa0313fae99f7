namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	
	/// <summary>Information Element Class for Facility-OperationCodeResult</summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeFacility_OperationCodeResult
	{

		/// <summary>Decode Method for Facility-OperationCodeResult</summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1BER_Length tmplength = new IeAsn1BER_Length();
			tmplength.Decode(frame, cursor, context);
			this.length = tmplength;
			this.operationCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.operationCode == 116)
			{
				IeLocationNotificationRes tmpOptionalnotification = new IeLocationNotificationRes();
				tmpOptionalnotification.Decode(frame, cursor, context);
				this.Optionalnotification = tmpOptionalnotification;
			}
			else if (this.operationCode == 115)
			{
				IeLCS_MOLRRes tmpOptionalres = new IeLCS_MOLRRes();
				tmpOptionalres.Decode(frame, cursor, context);
				this.Optionalres = tmpOptionalres;
			}
			else if (this.operationCode == 111)
			{
				IeLCS_PeriodicLocationRequestRes tmpOptionalperiodicLocationRequestRes = new IeLCS_PeriodicLocationRequestRes();
				tmpOptionalperiodicLocationRequestRes.Decode(frame, cursor, context);
				this.OptionalperiodicLocationRequestRes = tmpOptionalperiodicLocationRequestRes;
			}
			else if (this.operationCode == 110)
			{
				IeLCS_LocationUpdateRes tmpOptionallocationUpdateres = new IeLCS_LocationUpdateRes();
				tmpOptionallocationUpdateres.Decode(frame, cursor, context);
				this.OptionallocationUpdateres = tmpOptionallocationUpdateres;
			}
			else if ((this.operationCode == 60))
			{
				IeUnstructuredSSrequest tmpOptionalunstructuredSSrequest = new IeUnstructuredSSrequest();
				tmpOptionalunstructuredSSrequest.Decode(frame, cursor, context);
				this.OptionalunstructuredSSrequest = tmpOptionalunstructuredSSrequest;
			}
			if (cursor.BitsLeft > 0)
			{
				IeHexString_8bit tmpoptionalparameterData = new IeHexString_8bit();
				tmpoptionalparameterData.Decode(frame, cursor, context, (byte)(cursor.BitsLeft / 8));
				this.OptionalparameterData = tmpoptionalparameterData;
			}
		}

		/// <summary>lengthProperty for Facility-OperationCodeResult</summary>
		public IeAsn1BER_Length length { get; internal set; }

		/// <summary>operationCodeProperty for Facility-OperationCodeResult</summary>
		public byte operationCode { get; internal set; }

		/// <summary>notificationProperty for Facility-OperationCodeResult</summary>
		public IeLocationNotificationRes Optionalnotification { get; internal set; }

		/// <summary>resProperty for Facility-OperationCodeResult</summary>
		public IeLCS_MOLRRes Optionalres { get; internal set; }

		/// <summary>periodicLocationRequestResProperty for Facility-OperationCodeResult</summary>
		public IeLCS_PeriodicLocationRequestRes OptionalperiodicLocationRequestRes { get; internal set; }

		/// <summary>locationUpdateresProperty for Facility-OperationCodeResult</summary>
		public IeLCS_LocationUpdateRes OptionallocationUpdateres { get; internal set; }

		/// <summary>unstructuredSSrequestProperty for Facility-OperationCodeResult</summary>
		public IeUnstructuredSSrequest OptionalunstructuredSSrequest { get; internal set; }

		/// <summary>parameterDataProperty for Facility-OperationCodeResult</summary>
		public IeHexString_8bit OptionalparameterData { get; internal set; }
	}

	
	/// <summary>Information Element Class for Facility-ReturnResultProblem</summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeFacility_ReturnResultProblem
	{

		/// <summary>Decode Method for Facility-ReturnResultProblem</summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1BER_Length tmplength = new IeAsn1BER_Length();
			tmplength.Decode(frame, cursor, context);
			this.length = tmplength;
			cursor.PushBitLimit(length.length * 8);
			try
			{
				this.problemCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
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

		/// <summary>lengthProperty for Facility-ReturnResultProblem</summary>
		public IeAsn1BER_Length length { get; internal set; }

		/// <summary>problemCodeProperty for Facility-ReturnResultProblem</summary>
		public byte problemCode { get; internal set; }

		/// <summary>parameterDataProperty for Facility-ReturnResultProblem</summary>
		public IeHexString_8bit OptionalparameterData { get; internal set; }
	}

	
	/// <summary>Information Element Class for Facility-InvokeProblem</summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeFacility_InvokeProblem
	{

		/// <summary>Decode Method for Facility-InvokeProblem</summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1BER_Length tmplength = new IeAsn1BER_Length();
			tmplength.Decode(frame, cursor, context);
			this.length = tmplength;
			cursor.PushBitLimit(length.length * 8);
			try
			{
				this.problemCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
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

		/// <summary>lengthProperty for Facility-InvokeProblem</summary>
		public IeAsn1BER_Length length { get; internal set; }

		/// <summary>problemCodeProperty for Facility-InvokeProblem</summary>
		public byte problemCode { get; internal set; }

		/// <summary>parameterDataProperty for Facility-InvokeProblem</summary>
		public IeHexString_8bit OptionalparameterData { get; internal set; }
	}

	
	/// <summary>Information Element Class for Facility-Sequence</summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeFacility_Sequence
	{

		/// <summary>Decode Method for Facility-Sequence</summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1BER_Length tmplength = new IeAsn1BER_Length();
			tmplength.Decode(frame, cursor, context);
			this.length = tmplength;
		}

		/// <summary>lengthProperty for Facility-Sequence</summary>
		public IeAsn1BER_Length length { get; internal set; }
	}

	
	/// <summary>Information Element Class for Facility-LinkedId</summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeFacility_LinkedId
	{

		/// <summary>Decode Method for Facility-LinkedId</summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1BER_Length tmplength = new IeAsn1BER_Length();
			tmplength.Decode(frame, cursor, context);
			this.length = tmplength;
			cursor.PushBitLimit(length.length * 8);
			try
			{
				this.linkedId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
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

		/// <summary>lengthProperty for Facility-LinkedId</summary>
		public IeAsn1BER_Length length { get; internal set; }

		/// <summary>linkedIdProperty for Facility-LinkedId</summary>
		public byte linkedId { get; internal set; }

		/// <summary>parameterDataProperty for Facility-LinkedId</summary>
		public IeHexString_8bit OptionalparameterData { get; internal set; }
	}

	
	/// <summary>Information Element Class for Facility-ErrorCode</summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeFacility_ErrorCode
	{

		/// <summary>Decode Method for Facility-ErrorCode</summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1BER_Length tmplength = new IeAsn1BER_Length();
			tmplength.Decode(frame, cursor, context);
			this.length = tmplength;
			cursor.PushBitLimit(length.length * 8);
			try
			{
				this.errorCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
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

		/// <summary>lengthProperty for Facility-ErrorCode</summary>
		public IeAsn1BER_Length length { get; internal set; }

		/// <summary>errorCodeProperty for Facility-ErrorCode</summary>
		public byte errorCode { get; internal set; }

		/// <summary>parameterDataProperty for Facility-ErrorCode</summary>
		public IeHexString_8bit OptionalparameterData { get; internal set; }
	}

	
	/// <summary>Information Element Class for Facility-ReturnErrorProblem</summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeFacility_ReturnErrorProblem
	{

		/// <summary>Decode Method for Facility-ReturnErrorProblem</summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1BER_Length tmplength = new IeAsn1BER_Length();
			tmplength.Decode(frame, cursor, context);
			this.length = tmplength;
			cursor.PushBitLimit(length.length * 8);
			try
			{
				this.problemCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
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

		/// <summary>lengthProperty for Facility-ReturnErrorProblem</summary>
		public IeAsn1BER_Length length { get; internal set; }

		/// <summary>problemCodeProperty for Facility-ReturnErrorProblem</summary>
		public byte problemCode { get; internal set; }

		/// <summary>parameterDataProperty for Facility-ReturnErrorProblem</summary>
		public IeHexString_8bit OptionalparameterData { get; internal set; }
	}
}
