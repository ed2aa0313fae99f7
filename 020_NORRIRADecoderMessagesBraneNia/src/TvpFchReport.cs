using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{

    /// <summary>
	/// Frequency Channel Information
	/// </summary>
	[Serializable]
	[Message(MessageIdentity.ET_TvpFREQ_REPORT)]
	[ParentMessage(0xE4, typeof(TvpMessage))]
	[DisplayName("Frequency Channel Information")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TvpFchReport : TvpMessage
	{
		#region private fields
		private byte iEIFchReport;
		private byte iEFchLength;
		private IeARFCN_16Bit channel;
		private byte type;
		private byte success;
		#endregion

		#region protected constructors
		/// <summary>
		/// This method will be automatically registered as a method to parse data 
		/// into a TvpFchReport message. The method will be used
		/// when a data of similar identity must be decoded.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", Justification = "Standard signature for identification.")]
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpFchReport));
		}

		/// <summary>
		/// This method will be automatically registered as a method to parse data 
		/// into a TvpFchReport message. The method will be used
		/// when a data of similar identity must be decoded.
		/// </summary>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpFchReport(identity, data);
		}

		/// <summary>
		/// Constructs a new TvpFchReport.
		/// </summary>
		protected TvpFchReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: 
			base(identity, data)
		{
		}
		#endregion
		
		#region public properties
		/// <summary>
		/// IEIFchReport
		/// </summary>
		[DisplayName("FCH Report ID")]
		public byte IEIFchReport
        {
            get
            {
				return iEIFchReport;
            }
            internal set
            {
                iEIFchReport = value;
            }
        }


		/// <summary>
		/// IEFchLength
		/// </summary>
		[DisplayName("FCH Report Length")]
		public byte IEFchLength
        {
            get
            {
				return iEFchLength;
            }
            internal set
            {
                iEFchLength = value;
            }
        }


		/// <summary>
		/// Channel
		/// </summary>
		[DisplayName("Channel")]
		public IeARFCN_16Bit Channel
        {
            get
            {
				return channel;
            }
            internal set
            {
                channel = value;
            }
        }


		/// <summary>
		/// Type
		/// </summary>
		[DisplayName("Type")]
		public byte Type
        {
            get
            {
				return type;
            }
            internal set
            {
                type = value;
            }
        }


		/// <summary>
		/// Success
		/// </summary>
		[DisplayName("Success")]
		public byte Success
        {
            get
            {
				return success;
            }
            internal set
            {
                success = value;
            }
        }

		#endregion
		
        #region protected methods
		/// <summary>
		/// Decodes the information elements of the message.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			IEIFchReport = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (IEIFchReport < 1 || IEIFchReport > 1)
			{
				context.AddRangeFaultWarning("IEIFchReport is not in range", IEIFchReport, "2", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			IEFchLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			

			IeARFCN_16Bit iE_Channel = new IeARFCN_16Bit();
			iE_Channel.Decode(frame, cursor, context);
			Channel = iE_Channel;

			Type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Success = DataBitConverter.ToByteBigEndian(frame.Data, cursor);




		}
		#endregion
		
		#region public members

		/// <summary>
		/// Gets a value to determine if information retrieved from the protocol analyzer shall be displayed.
		/// </summary>
		public override Boolean Internal
		{
			get
			{
				Boolean retVal = false;
				DataFrame dataFrame = Frame as DataFrame;
				if (dataFrame != null
					&& dataFrame.Length > 0
					&& dataFrame.Data[dataFrame.Length - 1] == 0)
				{
					retVal = true;
				}
				
				return retVal;
			}
		}
		#endregion
	}
}
