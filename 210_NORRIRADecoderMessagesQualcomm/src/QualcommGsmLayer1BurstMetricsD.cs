using System;
using System.ComponentModel;
using System.Diagnostics.Contracts;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	#region QUALCOMM - GSM LAYER 1 BURST METRICS (TS4)
	/// <summary>
    /// QC: 0x91AE LOG_GSM_L1_BURST_METRICS_TS4_C
	/// </summary>
	[MessageAttribute(MessageIdentity.QualcommGsmL1BurstMetricsD)]
    [ParentMessageAttribute(21064, typeof(QualcommGsmLogrecordMessage))]
	[Serializable]
	[DisplayName("GSM L1 Burst Metrics (TS4)")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class QualcommGsmLayer1BurstMetricsD : QualcommGsmLogrecordMessage
	{
		private IeQ_GsmLayer1BurstMetricsContents	_contents;
		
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
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmLayer1BurstMetricsD));
		}

		/// <summary>	
		/// QUALCOMM Method; Mandatory for all message type classes; Creates Message; 
		/// </summary>
		/// <param name="identity"> Message identity.</param>
		/// <param name="data"> frame where this message is exists.</param>
		/// <returns> message created.</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommGsmLayer1BurstMetricsD(identity, data);
		}
		#endregion
		
		#region Constructors
		/// <summary>
		/// Create a new instance of a QualcommGsmLayer1BurstMetricsD.
		/// </summary>
		/// <param name="identity">MessageIdentity to asttribute to this new instance.</param>
		/// <param name="data">The QDM Frame on which this message is represent.</param>
		protected QualcommGsmLayer1BurstMetricsD(MessageIdentity identity, Frame data)
			:
			base(identity, data)
		{
		}
		#endregion	
		#region Public Properties

		#region QUALCOMM PROPERTIES(framework facing interface)

		/// <summary>
		/// QUALCOMM MESSAGE PROPERTIES exposure in a Norrira.framework friendly way.
		/// </summary>
		public IeQ_GsmLayer1BurstMetricsContents contents
		{
			get { return _contents; }
			internal set { _contents = value; }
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
			
			
			IeQ_GsmLayer1BurstMetricsContents contents = new IeQ_GsmLayer1BurstMetricsContents();
			contents.Decode(frame, cursor, context);
			this.contents = contents;
		}
		#endregion	
}//End of the Class
	#endregion
}//End of Qualcomm Namespace
