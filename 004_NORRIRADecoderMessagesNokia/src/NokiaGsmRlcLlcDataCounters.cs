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
    [ParentMessage(new byte[]{ 2,8,3 }, typeof(NokiaV3Message))]	
    [Message((MessageIdentity)38176)]
    [DisplayName("GSM RLC/LLC Data Counters")]
	public class NokiaGsmRlcLlcDataCounters : NokiaV3Message
	{
		#region Attributes - Auto Generated Code
		private uint LLC_SAPI_3_bytes_received_0;
		private uint LLC_SAPI_3_bytes_sent_1;
		private ushort LLC_SAPI_3_bytes_resent_2;
		private ushort LLC_SAPI_3_bytes_duplicated_3;
		private uint LLC_SAPI_5_bytes_received_4;
		private uint LLC_SAPI_5_bytes_sent_5;
		private ushort LLC_SAPI_5_bytes_resent_6;
		private ushort LLC_SAPI_5_bytes_duplicated_7;
		private uint LLC_SAPI_9_bytes_received_8;
		private uint LLC_SAPI_9_bytes_sent_9;
		private ushort LLC_SAPI_9_bytes_resent_10;
		private ushort LLC_SAPI_9_bytes_duplicated_11;
		private uint LLC_SAPI_11_bytes_received_12;
		private uint LLC_SAPI_11_bytes_sent_13;
		private ushort LLC_SAPI_11_bytes_resent_14;
		private ushort LLC_SAPI_11_bytes_duplicated_15;
		private uint RLC_downlink_bytesps_16;
		private uint RLC_uplink_bytesps_17;
		private uint RLC_ack_received_bytes_18;
		private uint RLC_unack_received_bytes_19;
		private uint RLC_ack_sent_bytes_20;
		private uint RLC_unack_sent_bytes_21;
		private ushort RLC_bytes_resent_22;
		private ushort RLC_ack_bytes_duplicated_23;
		private ushort RLC_unack_bytes_duplicated_24;
		private ushort RLC_uplink_acknowledged_bytesps_25;
		private ushort RLC_downlink_acknowledged_bytesps_26;
		private ushort RLC_uplink_unacknowledged_bytesps_27;
		private ushort RLC_downlink_unacknowledged_bytesps_28;
		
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
            return DecodedMessage.InternalCreateMessage(manager,data, typeof(NokiaGsmRlcLlcDataCounters));
        }
        /// <summary>
        /// This method is used to create the new instance of NokiaGsmRlcLlcDataCounters object
        /// </summary>
        /// <param name="identity">Represents the MessageIdentity object</param>
        /// <param name="data">Represents the Frame object</param>
        /// <returns>Returns the Message</returns>
	    protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data) 
		{
			return new NokiaGsmRlcLlcDataCounters(identity, data);
		}

        /// <summary>
		/// This method is used to Initializes a new instance of the NokiaGsmRlcLlcDataCounters class.
        /// </summary>
        /// <param name="identity">Represents the MessageIdentity object</param>
        /// <param name="data">Represents the Frame object</param>
		protected NokiaGsmRlcLlcDataCounters(MessageIdentity identity, Frame data) : base(identity, data) {}
		
		#endregion // FACTORY METHODS

		#region PROPERTIES

		/// <summary>
		/// Gets the value of LLC_SAPI_3_bytes_received.
		/// Gets the private member LLC_SAPI_3_bytes_received_0 which represents the
		/// value of LLC_SAPI_3_bytes_received.
		/// </summary>
		/// <value>
		/// The Value of LLC_SAPI_3_bytes_received.
		/// </value>
		public uint LLC_SAPI_3_bytes_received
		{
			get
			{
				return LLC_SAPI_3_bytes_received_0;
			}
			internal set
			{
				LLC_SAPI_3_bytes_received_0 = value;
			}
		}

		/// <summary>
		/// Gets the value of LLC_SAPI_3_bytes_sent.
		/// Gets the private member LLC_SAPI_3_bytes_sent_1 which represents the
		/// value of LLC_SAPI_3_bytes_sent.
		/// </summary>
		/// <value>
		/// The Value of LLC_SAPI_3_bytes_sent.
		/// </value>
		public uint LLC_SAPI_3_bytes_sent
		{
			get
			{
				return LLC_SAPI_3_bytes_sent_1;
			}
			internal set
			{
				LLC_SAPI_3_bytes_sent_1 = value;
			}
		}

		/// <summary>
		/// Gets the value of LLC_SAPI_3_bytes_resent.
		/// Gets the private member LLC_SAPI_3_bytes_resent_2 which represents the
		/// value of LLC_SAPI_3_bytes_resent.
		/// </summary>
		/// <value>
		/// The Value of LLC_SAPI_3_bytes_resent.
		/// </value>
		public ushort LLC_SAPI_3_bytes_resent
		{
			get
			{
				return LLC_SAPI_3_bytes_resent_2;
			}
			internal set
			{
				LLC_SAPI_3_bytes_resent_2 = value;
			}
		}

		/// <summary>
		/// Gets the value of LLC_SAPI_3_bytes_duplicated.
		/// Gets the private member LLC_SAPI_3_bytes_duplicated_3 which represents the
		/// value of LLC_SAPI_3_bytes_duplicated.
		/// </summary>
		/// <value>
		/// The Value of LLC_SAPI_3_bytes_duplicated.
		/// </value>
		public ushort LLC_SAPI_3_bytes_duplicated
		{
			get
			{
				return LLC_SAPI_3_bytes_duplicated_3;
			}
			internal set
			{
				LLC_SAPI_3_bytes_duplicated_3 = value;
			}
		}

		/// <summary>
		/// Gets the value of LLC_SAPI_5_bytes_received.
		/// Gets the private member LLC_SAPI_5_bytes_received_4 which represents the
		/// value of LLC_SAPI_5_bytes_received.
		/// </summary>
		/// <value>
		/// The Value of LLC_SAPI_5_bytes_received.
		/// </value>
		public uint LLC_SAPI_5_bytes_received
		{
			get
			{
				return LLC_SAPI_5_bytes_received_4;
			}
			internal set
			{
				LLC_SAPI_5_bytes_received_4 = value;
			}
		}

		/// <summary>
		/// Gets the value of LLC_SAPI_5_bytes_sent.
		/// Gets the private member LLC_SAPI_5_bytes_sent_5 which represents the
		/// value of LLC_SAPI_5_bytes_sent.
		/// </summary>
		/// <value>
		/// The Value of LLC_SAPI_5_bytes_sent.
		/// </value>
		public uint LLC_SAPI_5_bytes_sent
		{
			get
			{
				return LLC_SAPI_5_bytes_sent_5;
			}
			internal set
			{
				LLC_SAPI_5_bytes_sent_5 = value;
			}
		}

		/// <summary>
		/// Gets the value of LLC_SAPI_5_bytes_resent.
		/// Gets the private member LLC_SAPI_5_bytes_resent_6 which represents the
		/// value of LLC_SAPI_5_bytes_resent.
		/// </summary>
		/// <value>
		/// The Value of LLC_SAPI_5_bytes_resent.
		/// </value>
		public ushort LLC_SAPI_5_bytes_resent
		{
			get
			{
				return LLC_SAPI_5_bytes_resent_6;
			}
			internal set
			{
				LLC_SAPI_5_bytes_resent_6 = value;
			}
		}

		/// <summary>
		/// Gets the value of LLC_SAPI_5_bytes_duplicated.
		/// Gets the private member LLC_SAPI_5_bytes_duplicated_7 which represents the
		/// value of LLC_SAPI_5_bytes_duplicated.
		/// </summary>
		/// <value>
		/// The Value of LLC_SAPI_5_bytes_duplicated.
		/// </value>
		public ushort LLC_SAPI_5_bytes_duplicated
		{
			get
			{
				return LLC_SAPI_5_bytes_duplicated_7;
			}
			internal set
			{
				LLC_SAPI_5_bytes_duplicated_7 = value;
			}
		}

		/// <summary>
		/// Gets the value of LLC_SAPI_9_bytes_received.
		/// Gets the private member LLC_SAPI_9_bytes_received_8 which represents the
		/// value of LLC_SAPI_9_bytes_received.
		/// </summary>
		/// <value>
		/// The Value of LLC_SAPI_9_bytes_received.
		/// </value>
		public uint LLC_SAPI_9_bytes_received
		{
			get
			{
				return LLC_SAPI_9_bytes_received_8;
			}
			internal set
			{
				LLC_SAPI_9_bytes_received_8 = value;
			}
		}

		/// <summary>
		/// Gets the value of LLC_SAPI_9_bytes_sent.
		/// Gets the private member LLC_SAPI_9_bytes_sent_9 which represents the
		/// value of LLC_SAPI_9_bytes_sent.
		/// </summary>
		/// <value>
		/// The Value of LLC_SAPI_9_bytes_sent.
		/// </value>
		public uint LLC_SAPI_9_bytes_sent
		{
			get
			{
				return LLC_SAPI_9_bytes_sent_9;
			}
			internal set
			{
				LLC_SAPI_9_bytes_sent_9 = value;
			}
		}

		/// <summary>
		/// Gets the value of LLC_SAPI_9_bytes_resent.
		/// Gets the private member LLC_SAPI_9_bytes_resent_10 which represents the
		/// value of LLC_SAPI_9_bytes_resent.
		/// </summary>
		/// <value>
		/// The Value of LLC_SAPI_9_bytes_resent.
		/// </value>
		public ushort LLC_SAPI_9_bytes_resent
		{
			get
			{
				return LLC_SAPI_9_bytes_resent_10;
			}
			internal set
			{
				LLC_SAPI_9_bytes_resent_10 = value;
			}
		}

		/// <summary>
		/// Gets the value of LLC_SAPI_9_bytes_duplicated.
		/// Gets the private member LLC_SAPI_9_bytes_duplicated_11 which represents the
		/// value of LLC_SAPI_9_bytes_duplicated.
		/// </summary>
		/// <value>
		/// The Value of LLC_SAPI_9_bytes_duplicated.
		/// </value>
		public ushort LLC_SAPI_9_bytes_duplicated
		{
			get
			{
				return LLC_SAPI_9_bytes_duplicated_11;
			}
			internal set
			{
				LLC_SAPI_9_bytes_duplicated_11 = value;
			}
		}

		/// <summary>
		/// Gets the value of LLC_SAPI_11_bytes_received.
		/// Gets the private member LLC_SAPI_11_bytes_received_12 which represents the
		/// value of LLC_SAPI_11_bytes_received.
		/// </summary>
		/// <value>
		/// The Value of LLC_SAPI_11_bytes_received.
		/// </value>
		public uint LLC_SAPI_11_bytes_received
		{
			get
			{
				return LLC_SAPI_11_bytes_received_12;
			}
			internal set
			{
				LLC_SAPI_11_bytes_received_12 = value;
			}
		}

		/// <summary>
		/// Gets the value of LLC_SAPI_11_bytes_sent.
		/// Gets the private member LLC_SAPI_11_bytes_sent_13 which represents the
		/// value of LLC_SAPI_11_bytes_sent.
		/// </summary>
		/// <value>
		/// The Value of LLC_SAPI_11_bytes_sent.
		/// </value>
		public uint LLC_SAPI_11_bytes_sent
		{
			get
			{
				return LLC_SAPI_11_bytes_sent_13;
			}
			internal set
			{
				LLC_SAPI_11_bytes_sent_13 = value;
			}
		}

		/// <summary>
		/// Gets the value of LLC_SAPI_11_bytes_resent.
		/// Gets the private member LLC_SAPI_11_bytes_resent_14 which represents the
		/// value of LLC_SAPI_11_bytes_resent.
		/// </summary>
		/// <value>
		/// The Value of LLC_SAPI_11_bytes_resent.
		/// </value>
		public ushort LLC_SAPI_11_bytes_resent
		{
			get
			{
				return LLC_SAPI_11_bytes_resent_14;
			}
			internal set
			{
				LLC_SAPI_11_bytes_resent_14 = value;
			}
		}

		/// <summary>
		/// Gets the value of LLC_SAPI_11_bytes_duplicated.
		/// Gets the private member LLC_SAPI_11_bytes_duplicated_15 which represents the
		/// value of LLC_SAPI_11_bytes_duplicated.
		/// </summary>
		/// <value>
		/// The Value of LLC_SAPI_11_bytes_duplicated.
		/// </value>
		public ushort LLC_SAPI_11_bytes_duplicated
		{
			get
			{
				return LLC_SAPI_11_bytes_duplicated_15;
			}
			internal set
			{
				LLC_SAPI_11_bytes_duplicated_15 = value;
			}
		}

		/// <summary>
		/// Gets the value of RLC_downlink_bytesps.
		/// Gets the private member RLC_downlink_bytesps_16 which represents the
		/// value of RLC_downlink_bytesps.
		/// </summary>
		/// <value>
		/// The Value of RLC_downlink_bytesps.
		/// </value>
		public uint RLC_downlink_bytesps
		{
			get
			{
				return RLC_downlink_bytesps_16;
			}
			internal set
			{
				RLC_downlink_bytesps_16 = value;
			}
		}

		/// <summary>
		/// Gets the value of RLC_uplink_bytesps.
		/// Gets the private member RLC_uplink_bytesps_17 which represents the
		/// value of RLC_uplink_bytesps.
		/// </summary>
		/// <value>
		/// The Value of RLC_uplink_bytesps.
		/// </value>
		public uint RLC_uplink_bytesps
		{
			get
			{
				return RLC_uplink_bytesps_17;
			}
			internal set
			{
				RLC_uplink_bytesps_17 = value;
			}
		}

		/// <summary>
		/// Gets the value of RLC_ack_received_bytes.
		/// Gets the private member RLC_ack_received_bytes_18 which represents the
		/// value of RLC_ack_received_bytes.
		/// </summary>
		/// <value>
		/// The Value of RLC_ack_received_bytes.
		/// </value>
		public uint RLC_ack_received_bytes
		{
			get
			{
				return RLC_ack_received_bytes_18;
			}
			internal set
			{
				RLC_ack_received_bytes_18 = value;
			}
		}

		/// <summary>
		/// Gets the value of RLC_unack_received_bytes.
		/// Gets the private member RLC_unack_received_bytes_19 which represents the
		/// value of RLC_unack_received_bytes.
		/// </summary>
		/// <value>
		/// The Value of RLC_unack_received_bytes.
		/// </value>
		public uint RLC_unack_received_bytes
		{
			get
			{
				return RLC_unack_received_bytes_19;
			}
			internal set
			{
				RLC_unack_received_bytes_19 = value;
			}
		}

		/// <summary>
		/// Gets the value of RLC_ack_sent_bytes.
		/// Gets the private member RLC_ack_sent_bytes_20 which represents the
		/// value of RLC_ack_sent_bytes.
		/// </summary>
		/// <value>
		/// The Value of RLC_ack_sent_bytes.
		/// </value>
		public uint RLC_ack_sent_bytes
		{
			get
			{
				return RLC_ack_sent_bytes_20;
			}
			internal set
			{
				RLC_ack_sent_bytes_20 = value;
			}
		}

		/// <summary>
		/// Gets the value of RLC_unack_sent_bytes.
		/// Gets the private member RLC_unack_sent_bytes_21 which represents the
		/// value of RLC_unack_sent_bytes.
		/// </summary>
		/// <value>
		/// The Value of RLC_unack_sent_bytes.
		/// </value>
		public uint RLC_unack_sent_bytes
		{
			get
			{
				return RLC_unack_sent_bytes_21;
			}
			internal set
			{
				RLC_unack_sent_bytes_21 = value;
			}
		}

		/// <summary>
		/// Gets the value of RLC_bytes_resent.
		/// Gets the private member RLC_bytes_resent_22 which represents the
		/// value of RLC_bytes_resent.
		/// </summary>
		/// <value>
		/// The Value of RLC_bytes_resent.
		/// </value>
		public ushort RLC_bytes_resent
		{
			get
			{
				return RLC_bytes_resent_22;
			}
			internal set
			{
				RLC_bytes_resent_22 = value;
			}
		}

		/// <summary>
		/// Gets the value of RLC_ack_bytes_duplicated.
		/// Gets the private member RLC_ack_bytes_duplicated_23 which represents the
		/// value of RLC_ack_bytes_duplicated.
		/// </summary>
		/// <value>
		/// The Value of RLC_ack_bytes_duplicated.
		/// </value>
		public ushort RLC_ack_bytes_duplicated
		{
			get
			{
				return RLC_ack_bytes_duplicated_23;
			}
			internal set
			{
				RLC_ack_bytes_duplicated_23 = value;
			}
		}

		/// <summary>
		/// Gets the value of RLC_unack_bytes_duplicated.
		/// Gets the private member RLC_unack_bytes_duplicated_24 which represents the
		/// value of RLC_unack_bytes_duplicated.
		/// </summary>
		/// <value>
		/// The Value of RLC_unack_bytes_duplicated.
		/// </value>
		public ushort RLC_unack_bytes_duplicated
		{
			get
			{
				return RLC_unack_bytes_duplicated_24;
			}
			internal set
			{
				RLC_unack_bytes_duplicated_24 = value;
			}
		}

		/// <summary>
		/// Gets the value of RLC_uplink_acknowledged_bytesps.
		/// Gets the private member RLC_uplink_acknowledged_bytesps_25 which represents the
		/// value of RLC_uplink_acknowledged_bytesps.
		/// </summary>
		/// <value>
		/// The Value of RLC_uplink_acknowledged_bytesps.
		/// </value>
		public ushort RLC_uplink_acknowledged_bytesps
		{
			get
			{
				return RLC_uplink_acknowledged_bytesps_25;
			}
			internal set
			{
				RLC_uplink_acknowledged_bytesps_25 = value;
			}
		}

		/// <summary>
		/// Gets the value of RLC_downlink_acknowledged_bytesps.
		/// Gets the private member RLC_downlink_acknowledged_bytesps_26 which represents the
		/// value of RLC_downlink_acknowledged_bytesps.
		/// </summary>
		/// <value>
		/// The Value of RLC_downlink_acknowledged_bytesps.
		/// </value>
		public ushort RLC_downlink_acknowledged_bytesps
		{
			get
			{
				return RLC_downlink_acknowledged_bytesps_26;
			}
			internal set
			{
				RLC_downlink_acknowledged_bytesps_26 = value;
			}
		}

		/// <summary>
		/// Gets the value of RLC_uplink_unacknowledged_bytesps.
		/// Gets the private member RLC_uplink_unacknowledged_bytesps_27 which represents the
		/// value of RLC_uplink_unacknowledged_bytesps.
		/// </summary>
		/// <value>
		/// The Value of RLC_uplink_unacknowledged_bytesps.
		/// </value>
		public ushort RLC_uplink_unacknowledged_bytesps
		{
			get
			{
				return RLC_uplink_unacknowledged_bytesps_27;
			}
			internal set
			{
				RLC_uplink_unacknowledged_bytesps_27 = value;
			}
		}

		/// <summary>
		/// Gets the value of RLC_downlink_unacknowledged_bytesps.
		/// Gets the private member RLC_downlink_unacknowledged_bytesps_28 which represents the
		/// value of RLC_downlink_unacknowledged_bytesps.
		/// </summary>
		/// <value>
		/// The Value of RLC_downlink_unacknowledged_bytesps.
		/// </value>
		public ushort RLC_downlink_unacknowledged_bytesps
		{
			get
			{
				return RLC_downlink_unacknowledged_bytesps_28;
			}
			internal set
			{
				RLC_downlink_unacknowledged_bytesps_28 = value;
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
			
			LLC_SAPI_3_bytes_received = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			LLC_SAPI_3_bytes_sent = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			LLC_SAPI_3_bytes_resent = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			LLC_SAPI_3_bytes_duplicated = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			LLC_SAPI_5_bytes_received = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			LLC_SAPI_5_bytes_sent = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			LLC_SAPI_5_bytes_resent = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			LLC_SAPI_5_bytes_duplicated = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			LLC_SAPI_9_bytes_received = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			LLC_SAPI_9_bytes_sent = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			LLC_SAPI_9_bytes_resent = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			LLC_SAPI_9_bytes_duplicated = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			LLC_SAPI_11_bytes_received = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			LLC_SAPI_11_bytes_sent = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			LLC_SAPI_11_bytes_resent = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			LLC_SAPI_11_bytes_duplicated = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			RLC_downlink_bytesps = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			RLC_uplink_bytesps = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			RLC_ack_received_bytes = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			RLC_unack_received_bytes = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			RLC_ack_sent_bytes = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			RLC_unack_sent_bytes = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			RLC_bytes_resent = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			RLC_ack_bytes_duplicated = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			RLC_unack_bytes_duplicated = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			RLC_uplink_acknowledged_bytesps = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			RLC_downlink_acknowledged_bytesps = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			RLC_uplink_unacknowledged_bytesps = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			RLC_downlink_unacknowledged_bytesps = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            cursor.Move(16);
		}
		#endregion DECODE MESSAGE - Auto Generated Code 
	}

}
