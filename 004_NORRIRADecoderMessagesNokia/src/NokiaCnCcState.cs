#pragma warning disable 1591
namespace NORRIRA.Decoder.Messages.Nokia
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    using NORRIRA.IdentityRepository;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    using NORRIRA.DataModel;
    
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    [ParentMessage(new byte[]{ 5,8,0 }, typeof(NokiaV3Message))]	
    [Message((MessageIdentity)38236)]
    [DisplayName("CN CC State")]
	public class NokiaCnCcState : NokiaV3Message
	{
		#region Attributes - Auto Generated Code
		private ushort GsmTransactionIdentifier_29;
		private ushort CallControlState_30;

		// The call control states the Nokia equipment monitor (220) follows (it names them; they stood nowhere). Guess:
		// numbered in the order of a call (idle, mobile-originated setup, mobile-terminated setup, connected).
		public const ushort Idle = 0;
		public const ushort MoSetup = 1;
		public const ushort MtSetup = 2;
		public const ushort Connected = 3;

		#endregion // Auto Generated Code - Do not modify

		#region FACTORY METHODS

        /// <summary>
        /// This method is used to Identify the signalling messages..
        /// </summary>
        /// <param name="manager">Represents the HierarchyManager object</param>
        /// <param name="cursor">Represents the Cursor object</param>
        /// <param name="data">Represents the Frame object</param>
        /// <param name="context">Represents the MessageIdentificationContext object</param>
        /// <returns>returns the Message</returns>
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager,data, typeof(NokiaCnCcState));
        }
        /// <summary>
        /// This method is used to create the new instance of NokiaCnCcState object
        /// </summary>
        /// <param name="identity">Represents the MessageIdentity object</param>
        /// <param name="data">Represents the Frame object</param>
        /// <returns>Returns the Message</returns>
	    protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data) 
		{
			return new NokiaCnCcState(identity, data);
		}

        /// <summary>
		/// This method is used to Initializes a new instance of the NokiaCnCcState class.
        /// </summary>
        /// <param name="identity">Represents the MessageIdentity object</param>
        /// <param name="data">Represents the Frame object</param>
		protected NokiaCnCcState(MessageIdentity identity, Frame data) : base(identity, data) {}
		
		#endregion // FACTORY METHODS

		#region COMMON PROPERTIES

		/// <summary>
		/// Gets the value of ti.
		/// Gets the private member GsmTransactionIdentifier_29 which represents the
		/// value of ti.
		/// </summary>
		/// <value>
		/// The Value of ti.
		/// </value>
		public ushort ti
		{
			get
			{
				return GsmTransactionIdentifier_29;
			}
			internal set
			{
				GsmTransactionIdentifier_29 = value;
			}
		}

		#endregion // COMMON PROPERTIES

		#region PROPERTIES

		/// <summary>
		/// Gets the value of ccState.
		/// Gets the private member CallControlState_30 which represents the
		/// value of ccState.
		/// </summary>
		/// <value>
		/// The Value of ccState.
		/// </value>
		public ushort ccState
		{
			get
			{
				return CallControlState_30;
			}
			internal set
			{
				CallControlState_30 = value;
			}
		}

		#endregion // PROPERTIES

		#region DECODE MESSAGE - Auto Generated Code
		
		/// <summary>
        /// Decodes the Signalling messages.
        /// </summary>
        /// <param name="frame">Represents the DataFrame object</param>
        /// <param name="cursor">Represents the Cursor object</param>
        /// <param name="context">Represents the DecoderContext object</param>
        protected internal override void DecodeMessage(DataFrame frame,Cursor cursor, DecoderContext context)
        {
			base.DecodeMessage(frame, cursor, context);
			
			ti = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			ccState = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}
		#endregion DECODE MESSAGE - Auto Generated Code 
	}

}
