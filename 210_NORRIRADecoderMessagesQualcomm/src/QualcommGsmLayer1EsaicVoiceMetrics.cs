using System;
using System.ComponentModel;
using System.Diagnostics.Contracts;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	#region QUALCOMM - SAIC - VERSION 1
	/// <summary>
	/// QC: 0x9091 LOG_GSM_L1_ESAIC_VOICE_METRICS_C
	/// </summary>
	
	[MessageAttribute(MessageIdentity.QualcommGsmL1EsaicVoiceMetrics)]
    [ParentMessageAttribute(20625, typeof(QualcommGsmLogrecordMessage))]
    [MessagePathAttribute("Debug;Qualcomm")]
	[Serializable]
	[DisplayName("GSM Layer 1 ESAIC Voice Metrics")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class QualcommGsmLayer1EsaicVoiceMetrics : QualcommGsmLogrecordMessage
	{
		private UInt32	_FN;
		private UInt16	_num_zero_soft_decisions;
		private IesaicParameters	_parameters;
		
		#region Static Methods
		
		/// <summary>
		/// QUALCOMM Method; Mandatory for all message type classes; Identifies the message;
		/// </summary>
		/// <param name="manager"> Hierarchy Manager.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="data">The frame where this message is exists.</param>
		/// <param name="context"> message identification context.</param>
		/// <returns> message created.</returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmLayer1EsaicVoiceMetrics));
		}

		/// <summary>	
		/// QUALCOMM Method; Mandatory for all message type classes; Creates Message; 
		/// </summary>
		/// <param name="identity"> Message identity.</param>
		/// <param name="data"> frame where this message is exists.</param>
		/// <returns> message created.</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommGsmLayer1EsaicVoiceMetrics(identity, data);
		}
		#endregion
		
		#region Constructors
		/// <summary>
		/// Create a new instance of a QualcommGsmLayer1EsaicVoiceMetrics.
		/// </summary>
		/// <param name="identity">MessageIdentity to asttribute to this new instance.</param>
		/// <param name="data">The QDM Frame on which this message is represent.</param>
		protected QualcommGsmLayer1EsaicVoiceMetrics(MessageIdentity identity, Frame data)
			:
			base(identity, data)
		{
		}
		#endregion	
		#region Public Properties
		
		/*********************************************************************************
		IMPORTANT: IF YOU DEFINE ANY OF THE BELOW PROPERTIES, YOU **MUST*** CHECK TO SEE
		           IF THEY ALREADY EXIST TO REDEFINITION. ALSO, NEVER CLEAR THE COLLECTION.
		*********************************************************************************/
		
		#region NORRIRA.FRAMEWORK

		public override Boolean	Internal 
		{ 
			get 
			{
				return true;
			}
		}

		#endregion
		#region QUALCOMM PROPERTIES(framework facing interface)
		public UInt32	FN
		{
			get { return _FN; }
			internal set { _FN = value; }
		}
		public UInt16	num_zero_soft_decisions
		{
			get { return _num_zero_soft_decisions; }
			internal set { _num_zero_soft_decisions = value; }
		}
		public IesaicParameters	parameters
		{
			get { return _parameters; }
			internal set { _parameters = value; }
		}
		#endregion						
				
		#endregion

		#region Public Methods
		
		/// <summary>
		/// Decode the contents of the message.
		/// </summary>
		/// <param name="frame">The frame that the message occurs on.</param>
		/// <param name="cursor">The cursor at the beginning of the message's data.</param>
		/// <param name="context">The context in which to decode.</param>
		/// <exception cref="System.ArgumentNullException">
		/// Thrown if the frame is null or the provided cursor is null.
		/// </exception>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			
			FN = frame.Data.ToUInt32LittleEndian(cursor);
			num_zero_soft_decisions = frame.Data.ToUInt16LittleEndian(cursor);
			IesaicParameters parameters = new IesaicParameters();
			parameters.Decode(frame, cursor, context);
			this.parameters = parameters;
		}
		#endregion	
}//End of the Class
	#endregion
}//End of Qualcomm Namespace
