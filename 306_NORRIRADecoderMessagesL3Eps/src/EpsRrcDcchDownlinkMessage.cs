namespace NORRIRA.Decoder.Messages.L3Eps
{
	#region User Namespaces
	using System;
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.IdentityRepository;
	#endregion

	/// <summary>
	/// EpsRrcDcchDownlinkMessage 
	/// </summary>
	[MessagePath("Layer 3 Messages;EPS;RRC;DCCH-DL")]
	[Serializable]
	[MessageAttribute(MessageIdentity.EpsRrcDcchDownlinkMessage)]
	[ParentMessage(0, typeof(EpsLayer3Message))]
	public partial class EpsRrcDcchDownlinkMessage : Layer3Message
	{
		#region Public Properties
		public override Layer3Protocol Protocol
		{
			get
			{
				return Layer3Protocol.EpsRrcDcch;
			}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// This IdentifyMessage is a method eqivalent to the ADA 95 EpsRrcDcchDownlinkMessage:IdentifyMessage method. These methods 
		/// have the unusual quality of being class methods rather than instance methods. As such, these routines are roots one of 
		/// the primary methods of message indetification should they be chosen.
		/// </summary>
		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, MessageIdentificationContext context)
		{
			NORRIRA.DataModel.Message im = null;
			NORRIRA.DataModel.DataFrame df = frame as NORRIRA.DataModel.DataFrame;
			
			if( null == cursor ) {
				throw new ArgumentNullException("Cursor");			
			}

			int msgId = (int) DataBitConverter.ToUInt32BigEndian(df.Data, cursor, 1);
			if( 0 == msgId ) {
				//TS ID found. ID this message
				int messageRef = (int) DataBitConverter.ToUInt32BigEndian(df.Data, cursor, 4);
				{
					im = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(EpsRrcDcchDownlinkMessage), context, messageRef);
					if ( null != im ) {
						return im;
					}
				}
			}
			if ( null == im ) {
				//Create a generic Message Instance for this level
				im = DecodedMessage.InternalCreateMessage(manager, df, typeof(EpsRrcDcchDownlinkMessage));
			}
            return im;
		}

		/// <summary>
		/// The CreateMessage method is similar to a CLASS method in the
		/// Ada 95 sense. It acts like a primitive dispatching operation
		/// as well.
		/// </summary>
		/// <param name="identity"></param>
		/// <param name="frame"></param>
		/// <returns>the new instance</returns>
		protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
		{
            return new EpsRrcDcchDownlinkMessage(identity, frame);//Typically for Top Level Messages
		}

		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			cursor.BitPosition += 5;
		}
		#endregion
	}//Message Class: EpsRrcDcchDownlinkMessage;
}//Namespace: NORRIRA.Decoder.Messages.L3Eps;
