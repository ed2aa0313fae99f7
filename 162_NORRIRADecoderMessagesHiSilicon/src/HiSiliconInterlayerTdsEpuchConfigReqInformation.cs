using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
	/// <para>Indicate  TDS RRC  EPUCH config request.</para>
	/// 
	/// <para>Message Name: Interlayer TDS EPUCH Config Information</para>
	/// <para>Message Type: 65059</para>
	/// <para>Message ID: 0xFE23</para>
    /// </summary>

    [DisplayName("Interlayer TDS EPUCH Config Information")]
    [MessageAttribute((MessageIdentity)65059)]
    [ParentMessage(4976, typeof(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public partial class HiSiliconInterlayerTdsEpuchConfigReqInformation : HiSiliconReportedDataMessage
    {
		 #region Instance Fields
		private ushort startFlag;
		private ushort maxWaitTime;
		private IeHsUpaPc hsUpaPc;
		private IeEpuchControlInfo epuchControlInfo;
		private IeNonSchedulePhysicalInfo nonSchedulePhysicalInfo;
		private IeSchedulePhysicalInfo schedulePhysicalInfo;

		#endregion //Instance Fields
		#region Protected Static Methods

        /// <summary>
        /// Determines if the data matches this message and creates a
        /// HiSiliconInterlayerTdsEpuchConfigReqInformation
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="cursor"></param>
        /// <param name="data"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        protected static Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconInterlayerTdsEpuchConfigReqInformation));
        }

	    /// <summary>
	    /// Creates an instance of a HiSiliconInterlayerTdsEpuchConfigReqInformation.
	    /// </summary>
	    /// <remarks>
	    /// This method is used by <c>NORRIRA.Framework.MessageIdentification.HiSiliconInterlayerTdsEpuchConfigReqInformation</c>. HiSiliconInterlayerTdsEpuchConfigReqInformations are identified using a <see cref="MessageIdentificationRule"/>
	    /// created from a message factory. This method is supplied to the message decoding
	    /// mechanism when the message identification rule is created.  This method creates
	    /// the actual instance of a HiSiliconInterlayerTdsEpuchConfigReqInformation.  When the message identification rules are processed and
	    /// a HiSiliconInterlayerTdsEpuchConfigReqInformation is identified, this method will be called to create it.  Since the actual construction
	    /// of the message is left to derived classes, we need a way to ask those derived classes to
	    /// create HiSiliconInterlayerTdsEpuchConfigReqInformations, and that is done through this method.
	    /// </remarks>
	    /// <param name="identity">Identity of the messageF</param>
	    /// <param name="data">Frame containing the raw data from which the message is
	    /// created.</param>
	    /// <returns>Returns an instance of the message.</returns>
	    protected static Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
	    {
		    return new HiSiliconInterlayerTdsEpuchConfigReqInformation(identity, data);
        }
        #endregion  // Protected Static Methods

        #region Properties

        

		/// <summary>
		///<para>Description: Flag indicating whether the RRC is started</para>
		/// </summary>
		public ushort StartFlag
		{
			get
			{
				return startFlag;
			}
			internal set
			{
				this.startFlag = value;
			}
		}
		/// <summary>
		///<para>Description: Maximum waiting time</para>
		/// </summary>
		public ushort MaxWaitTime
		{
			get
			{
				return maxWaitTime;
			}
			internal set
			{
				this.maxWaitTime = value;
			}
		}
		/// <summary>
		///<para>Description: Information about HSUPA power control</para>
		/// </summary>
		public IeHsUpaPc HsUpaPc
		{
			get
			{
				return hsUpaPc;
			}
			internal set
			{
				this.hsUpaPc = value;
			}
		}
		/// <summary>
		///<para>Description: EPUCH information</para>
		/// </summary>
		public IeEpuchControlInfo EpuchControlInfo
		{
			get
			{
				return epuchControlInfo;
			}
			internal set
			{
				this.epuchControlInfo = value;
			}
		}
		/// <summary>
		///<para>Description: Radio parameters related to EPUCH</para>
		/// </summary>
		public IeNonSchedulePhysicalInfo NonSchedulePhysicalInfo
		{
			get
			{
				return nonSchedulePhysicalInfo;
			}
			internal set
			{
				this.nonSchedulePhysicalInfo = value;
			}
		}
		/// <summary>
		///<para>Description: Radio parameters related to EPUCH</para>
		/// </summary>
		public IeSchedulePhysicalInfo SchedulePhysicalInfo
		{
			get
			{
				return schedulePhysicalInfo;
			}
			internal set
			{
				this.schedulePhysicalInfo = value;
			}
		}

        #endregion  // Properties
        #region Protected Internal Methods

        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The <see cref="DataFrame"/> from which to read the message.</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

			
			// StartFlag - UnsignedInteger
            StartFlag =  NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);


			
			// MaxWaitTime - UnsignedInteger
            MaxWaitTime =  NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			
			{
				// HsUpaPc - Common Information Element
				IeHsUpaPc ie = new IeHsUpaPc();
				ie.Decode(frame, cursor, context);
				HsUpaPc = ie;
			}
			
			{
				// EpuchControlInfo - Common Information Element
				IeEpuchControlInfo ie = new IeEpuchControlInfo();
				ie.Decode(frame, cursor, context);
				EpuchControlInfo = ie;
			}
			
			{
				// NonSchedulePhysicalInfo - Common Information Element
				IeNonSchedulePhysicalInfo ie = new IeNonSchedulePhysicalInfo();
				ie.Decode(frame, cursor, context);
				NonSchedulePhysicalInfo = ie;
			}
			
			{
				// SchedulePhysicalInfo - Common Information Element
				IeSchedulePhysicalInfo ie = new IeSchedulePhysicalInfo();
				ie.Decode(frame, cursor, context);
				SchedulePhysicalInfo = ie;
			}
			

			
        }
        #endregion  // Protected Internal Methods
    }
}
