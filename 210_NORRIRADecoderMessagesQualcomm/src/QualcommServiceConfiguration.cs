namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.CodeDom.Compiler;
	using System.Collections.ObjectModel;
	using System.Collections.Generic;

	using ArrayList = System.Collections.IList;
	using Array = System.Collections.Generic.IList<object>;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.IdentityRepository;

	using DateTime = System.DateTime;
	using NORRIRA.Decoder.Messages.Cdma;
	using System;

	/// <summary>
	/// Service configuration log record.
	/// </summary>
	[Serializable()]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
	[MessageIdentification.ParentMessageAttribute(4142, typeof(QualcommCdmaLogrecordMessage))]
	[MessageIdentification.MessageAttribute((MessageIdentity)26926)]
	[DisplayName("Service Configuration")]
	public class QualcommServiceConfiguration : QualcommCdmaLogrecordMessage
	{

		#region Field Members

		private ReadOnlyCollection<IeSchInfoEx> m_schInfoArray;

		private ushort SERVICE_OPTION_i;

		private IeForwardChannelRadioConfiguration FOR_CH_RC_i;

		private IeReverseChannelRadioConfiguration REV_CH_RC_i;

		private byte FCH_FRAME_SIZE_i;

		private byte DCCH_FRAME_SIZE_i;

		private byte FOR_TRAFFIC_i;

		private byte REV_TRAFFIC_i;

		private ushort FOR_MUX_OPTION_i;

		private ushort REV_MUX_OPTION_i;

		private byte FOR_RATE_i;

		private byte REV_RATE_i;

		private byte NUM_FOR_SCH_i;

		private byte NUM_REV_SCH_i;
		#endregion

		#region Identify and Create Functions that a decoded message must have

		/// <summary>
		/// This method is called to identify the message and if it is determined
		/// to be a "QualcommServiceConfiguration" message, an instance is created 
		/// and returned as a result.
		/// </summary>
		/// <param name="manager">reference to hit manager</param>
		/// <param name="cursor">reference to a diag cursor</param>
		/// <param name="data">reference to a diag data frame</param>
		/// <param name="context">reference to a context</param>
        /// <returns> A "QualcommServiceConfiguration" object if the data is a "QualcommServiceConfiguration" message, 
        /// otherwise it must return null.</returns> 
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommServiceConfiguration));
        }

		/// <summary>
		/// This method is called after a "QualcommServiceConfiguration" has been identified and a new instance is being created.
		/// </summary>
		/// <param name="identity">message</param>
		/// <param name="data">reference to a diag data frame</param>
		/// <returns>A new instance of "QualcommServiceConfiguration"</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommServiceConfiguration(identity, data);
        }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="identity">identity of message hit</param>
		/// <param name="data">reference to a diag data frame</param>
		protected QualcommServiceConfiguration(MessageIdentity identity, Frame data) : base(identity, data)
		{
        }

		#endregion

		#region PDU Definitions

        /// <summary>
        /// Service Option
        /// </summary>
        public ushort SERVICE_OPTION
        {
            get
            {
                return SERVICE_OPTION_i;
            }
            internal set
            {
                SERVICE_OPTION_i = value;
            }
        }
		/// <summary>
		/// Information element
		/// </summary>
		public IeForwardChannelRadioConfiguration FOR_CH_RC
		{
			get
			{
				return FOR_CH_RC_i;
			}
            internal set
            {
				FOR_CH_RC_i = value;
            }
        }

		/// <summary>
		/// Information element
		/// </summary>
		public IeReverseChannelRadioConfiguration REV_CH_RC
		{
			get
			{
				return REV_CH_RC_i;
			}
            internal set
            {
				REV_CH_RC_i = value;
            }
        }
        
        /// <summary>
        /// FRAME_ SIZE
        /// </summary>
        public byte FCH_FRAME_SIZE
		{
			get
			{
				return FCH_FRAME_SIZE_i;
			}
            internal set
            {
                FCH_FRAME_SIZE_i = value;
            }
        }
        
        /// <summary>
        /// FRAME_ SIZE
        /// </summary>
        public byte DCCH_FRAME_SIZE
		{
			get
			{
				return DCCH_FRAME_SIZE_i;
			}
            internal set
            {
                DCCH_FRAME_SIZE_i = value;
            }
        }
        /// <summary>
        /// Forvard
        /// </summary>
        public byte FOR_TRAFFIC
        {
            get
            {
                return FOR_TRAFFIC_i;
            }
            internal set
            {
                FOR_TRAFFIC_i = value;
            }
        }
        
        /// <summary>
        /// REV_TRAFFIC
        /// </summary>
        public byte REV_TRAFFIC
		{
			get
			{
				return REV_TRAFFIC_i;
			}
            internal set
            {
                REV_TRAFFIC_i = value;
            }
        }
        
        /// <summary>
        /// FOR_MUX_OPTION
        /// </summary>
        public ushort FOR_MUX_OPTION
		{
			get
			{
				return FOR_MUX_OPTION_i;
			}
            internal set
            {
                FOR_MUX_OPTION_i = value;
            }
        }
        
        /// <summary>
        /// REV_MUX_OPTION
        /// </summary>
        public ushort REV_MUX_OPTION
		{
			get
			{
				return REV_MUX_OPTION_i;
			}
            internal set
            {
                REV_MUX_OPTION_i = value;
            }
        }
        
        /// <summary>
        /// RATE
        /// </summary>
        public byte FOR_RATE
		{
			get
			{
				return FOR_RATE_i;
			}
            internal set
            {
                FOR_RATE_i = value;
            }
        }
        
        /// <summary>
        /// RATE
        /// </summary>
        public byte REV_RATE
		{
			get
			{
				return REV_RATE_i;
			}
            internal set
            {
                REV_RATE_i = value;
            }
        }
        
        /// <summary>
        /// NUM_ SCH
        /// </summary>
        public byte NUM_FOR_SCH
		{
			get
			{
				return NUM_FOR_SCH_i;
			}
            internal set
            {
                NUM_FOR_SCH_i = value;
            }
        }
        
        /// <summary>
        /// NUM_ SCH
        /// </summary>
        public byte NUM_REV_SCH
		{
			get
			{
				return NUM_REV_SCH_i;
			}
            internal set
            {
                NUM_REV_SCH_i = value;
            }
        }
        /// <summary>
        /// Supplemental channel information entries
        /// </summary>
        public ReadOnlyCollection<IeSchInfoEx> SchInfoArray
		{
			get
			{
				if (m_schInfoArray == null)
				{
					m_schInfoArray = new ReadOnlyCollection<IeSchInfoEx>(new List<IeSchInfoEx>());
				}
				return m_schInfoArray;
			}
            internal set
            {
				m_schInfoArray = value;
            }
        }
 

		#endregion

		#region decoding

		/// <summary>
        /// QualcommServiceConfiguration message shall call to individual PDU decoders to decode its contents.
		/// </summary>
		/// <param name="frame">reference to a diag data frame</param>
		/// <param name="cursor">reference to a diag cursor</param>
		/// <param name="context">reference to a context</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor,DecoderContext context)
		{
			//The base version of this method decodes any defined component elements (PDUs, IEs or Groups)

            base.DecodeMessage(frame, cursor,context);

                                                                //Decode SERVICE_OPTION ( Little Endian  ) - decode base
                                                                SERVICE_OPTION = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

																//Decode FORWARD_CHANNEL_RADIO_CONFIGURATION IeElement
																IeForwardChannelRadioConfiguration ie2 = new IeForwardChannelRadioConfiguration();

																ie2.Decode( frame, cursor, context );

																FOR_CH_RC = ie2;
				
																//Decode REVERSE_CHANNEL_RADIO_CONFIGURATION IeElement
																IeReverseChannelRadioConfiguration ie3 = new IeReverseChannelRadioConfiguration();

																ie3.Decode( frame, cursor, context );

																REV_CH_RC = ie3;
				
                                                                //Decode FCH_FRAME_SIZE (pass by reference ) - decode base
                                                                FCH_FRAME_SIZE = DataBitConverter.ToByteLittleEndian( frame.Data, cursor );
					
                                                                //Decode DCCH_FRAME_SIZE (pass by reference ) - decode base
                                                                DCCH_FRAME_SIZE = DataBitConverter.ToByteLittleEndian( frame.Data, cursor );
					
                                                                //Decode FOR_TRAFFIC (pass by reference ) - decode base
                                                                FOR_TRAFFIC = DataBitConverter.ToByteLittleEndian( frame.Data, cursor );

                                                                //If an invalid enumeration is detected add a fault warning
												                if ((FOR_TRAFFIC > 3))
												                {
													                context.AddRangeFaultWarning(Resources.EnumerationInValid, FOR_TRAFFIC, Resources.Enumeration, cursor.BitPosition - 8, cursor.BitPosition-1);
												                }
					
                                                                //Decode REV_TRAFFIC (pass by reference ) - decode base
                                                                REV_TRAFFIC = DataBitConverter.ToByteLittleEndian( frame.Data, cursor );

                                                                //If an invalid enumeration is detected add a fault warning
												                if ((REV_TRAFFIC > 3))
												                {
													                context.AddRangeFaultWarning(Resources.EnumerationInValid, REV_TRAFFIC, Resources.Enumeration, cursor.BitPosition - 8, cursor.BitPosition-1);
												                }
					
                                                                //Decode FOR_MUX_OPTION ( Little Endian  ) - decode base
                                                                FOR_MUX_OPTION = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				
                                                                //Decode REV_MUX_OPTION ( Little Endian  ) - decode base
                                                                REV_MUX_OPTION = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				
																//Skip over 4 bits- decode base
																cursor.Move(4);

                                                                //Decode FOR_RATE (pass by reference ) - decode base
                                                                FOR_RATE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

																//Skip over 4 bits- decode base
																cursor.Move(4);
					
                                                                //Decode REV_RATE (pass by reference ) - decode base
                                                                REV_RATE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
					
                                                                //Decode NUM_FOR_SCH (pass by reference ) - decode base
                                                                NUM_FOR_SCH = DataBitConverter.ToByteLittleEndian( frame.Data, cursor );
					
                                                                //Decode NUM_REV_SCH (pass by reference ) - decode base
                                                                NUM_REV_SCH = DataBitConverter.ToByteLittleEndian( frame.Data, cursor );

												                //Decode SCH_INFO -> IeSchInfoEx(pass by reference ) - Dynamic Array ( base )
																int entityCount = (NUM_FOR_SCH + NUM_REV_SCH > 512) ? 512 : NUM_FOR_SCH + NUM_REV_SCH;
												                List<IeSchInfoEx> ieList16 = new List<IeSchInfoEx>(entityCount);
											                    for (int i16 = 0; i16 < 512 && i16 < NUM_FOR_SCH + NUM_REV_SCH; i16++)
												                {
													                IeSchInfoEx ie16 = new IeSchInfoEx();
													                ie16.Decode(frame, cursor, context);	
													                ieList16.Add(ie16);
												                }
											                    SchInfoArray = new ReadOnlyCollection<IeSchInfoEx>(ieList16);
		}
		#endregion
    }
}
