using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{

	/// <summary>
	/// Identity: (19971, 0)
	/// </summary>
	[ParentMessage(2159, typeof(QualcommEventReportResponseMessage))]
	[Message((MessageIdentity)(19971))]
	[MessagePath("Mode Reports;Qualcomm;IMS;Events")]
	[Serializable]
	[DisplayName("IMS SIP registration start")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommImsRegStart : NORRIRA.Decoder.Messages.Qualcomm.QualcommEventReportResponseMessage
	{


		/// <summary>
		/// Private storage for 
		/// <see cref="QualcommImsRegStart.RatType">
		/// RAT Type
		/// </see>
		/// </summary>
		private NORRIRA.Decoder.Messages.Qualcomm.ImsRatType m_ratType;

		/// <summary>
		/// Private storage for 
		/// <see cref="QualcommImsRegStart.RegistrationType">
		/// Registration Type
		/// </see>
		/// </summary>
		private System.UInt16 m_registrationType;

		/// <summary>
		/// Private storage for 
		/// <see cref="QualcommImsRegStart.ResponseCode">
		/// Response Code
		/// </see>
		/// </summary>
		private NORRIRA.Decoder.Messages.Qualcomm.ImsResponseCode m_responseCode;



		#region Message factory



		/// <summary>
		/// Creates and identifies an instance of 
		/// <see cref="QualcommImsRegStart"/>
		/// </summary>
		/// <remarks>
		/// For internal use only.
		/// WARNING! THIS METHOD IS REFERENCED BY ITS NAME FROM THE FILE 
		/// "NORRIRA\Lib\Decoder\Messages\Messagefactory\Qualcomm.MessageDefinitions.cs"
		/// </remarks>
		/// <param name="manager">
		/// The hierarchy manager that will decompose the data.
		/// </param>
		/// <param name="cursor">
		/// The cursor governing the current position in the data.
		/// </param>
		/// <param name="data">
		/// The actual data.
		/// </param>
		/// <param name="context">
		/// The context for the ongoing message.
		/// </param>
		/// <returns>
		/// The message identified.
		/// </returns>
		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommImsRegStart));
		}


		/// <summary>
		/// Creates an instance of 
		/// <see cref="QualcommImsRegStart"/>
		/// </summary>
		/// <remarks>
		///	For internal use only.
		///	WARNING! THIS METHOD IS REFERENCED BY ITS NAME FROM THE FILE 
		///	"NORRIRA\Lib\Decoder\Messages\Messagefactory\Qualcomm.MessageDefinitions.cs"
		/// </remarks>
		/// <param name="identity">
		/// The message identity
		/// </param>
		/// <param name="data">
		/// The frame
		/// </param>
		/// <returns>
		/// The decoded message
		/// </returns>
		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new NORRIRA.Decoder.Messages.Qualcomm.QualcommImsRegStart(identity, data);
		}



		#endregion


		/// <summary>
		/// Default initializing constructor.
		/// </summary>
		/// <param name="identity">
		/// The identity given to the message (generated from the guide file)
		/// </param>
		/// <param name="data">
		/// The data contained in the message.
		/// </param>
		protected QualcommImsRegStart(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base (identity, data)
		{
		}



		/// <summary>
		/// Contains the value of RAT Type.
		/// </summary>
		public NORRIRA.Decoder.Messages.Qualcomm.ImsRatType RatType
		{
			get
			{
				return this.m_ratType;
			}

			internal set
			{
				this.m_ratType = value;
			}

		} // RatType


		/// <summary>
		/// Contains the value of Registration Type.
		/// </summary>
		public System.UInt16 RegistrationType
		{
			get
			{
				return this.m_registrationType;
			}

			internal set
			{
				this.m_registrationType = value;
			}

		} // RegistrationType


		/// <summary>
		/// Contains the value of Response Code.
		/// </summary>
		public NORRIRA.Decoder.Messages.Qualcomm.ImsResponseCode ResponseCode
		{
			get
			{
				return this.m_responseCode;
			}

			internal set
			{
				this.m_responseCode = value;
			}

		} // ResponseCode


#region Decoding


		/// <summary>
		/// Decodes the message.
		/// </summary>
		/// <param name="frame">
		/// The frame containing the data.
		/// </param>
		/// <param name="cursor">
		/// The cursor governing the current position in the frame.
		/// </param>
		/// <param name="context">
		/// The decoding context.
		/// </param>
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// Decode the information contained in our base.
			base.DecodeMessage(frame, cursor, context);
			
			{
				System.Int32 x = (System.Int32)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
				this.RatType = (NORRIRA.Decoder.Messages.Qualcomm.ImsRatType)(x);
			}
			
			this.RegistrationType = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			{
				System.Int32 x = (System.Int32)NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				this.ResponseCode = (NORRIRA.Decoder.Messages.Qualcomm.ImsResponseCode)(x);
			}
		}


#endregion

} // QualcommImsRegStart

}
