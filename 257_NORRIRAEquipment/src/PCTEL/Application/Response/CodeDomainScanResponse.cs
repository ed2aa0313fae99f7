using System;

using NORRIRA.DataModel;

using NORRIRA.Equipment.PCTEL.Application.Response.Status;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Common.LANSARO.Codes;


namespace NORRIRA.Equipment.PCTEL.Application.Response
{
	/// <summary>
	/// CodeDomainScanResponse message
	/// </summary>
	[Serializable]
	public class CodeDomainScanResponse : CodeDomainScanMessage, IStatus, IMeasurementPoints
	{
		#region Fields

		//Success or failure status
		private ShortField status;
		/// <summary>
		/// These three stay null when the reply is shorter than Message.SizeOfFields + SizeOf;
		/// their getters then report -1.
		/// </summary>
		private ShortField scanNumber;

		private ShortField numberOfCodeChannels;
		private ShortField numberOfCodeChannelsRemaining;
		#region Private Properites
		/// <summary>
		/// Channel, frequency, code channel or pilot number
		/// </summary>
		public ChannelOrFrequencyOrCodeChannelOrPilotNumber ChannelOrFrequencyOrCodeChannelOrPilotNumber
		{
			get { return (ChannelOrFrequencyOrCodeChannelOrPilotNumber) Status; }
		}

		/// <summary>
		/// Layer 3 Information Message
		/// </summary>
		public Layer3Message Layer3Message
		{
			get { return (Layer3Message) Status; }
		}

		/// <summary>
		/// Message status
		/// </summary>
		public MessageStatus MessageStatus
		{
			get { return (MessageStatus) Status; }
		}

		/// <summary>
		/// Container information
		/// </summary>
		public Container Container
		{
			get { return new Container(this.Status); }
		}

		/// <summary>
		/// NumbersRemaining
		/// </summary>
		public short NumbersRemaining
		{
			get 
			{ 
				// -1 means no remaining count was received.
				short numbersRemaining = -1;
				if(this.numberOfCodeChannelsRemaining!=null)
					numbersRemaining = this.numberOfCodeChannelsRemaining.Value; 

				return numbersRemaining;
			}
		}
		#endregion

		#endregion
		#region Contructors
		/// <summary>
		/// CodeDomainScanResponse message with specified parameters
		/// </summary>
		/// <param name="value"></param>
		/// <param name="size"></param>
		public CodeDomainScanResponse(
			byte[] value,
			int size
			) : base(value, size)
		{
			status = new ShortField(this);
			// SizeOf counts four shorts: the status plus the three optional fields. With 2-byte
			// shorts a reply needs 8 bytes beyond Message.SizeOfFields.
			if (size >= (Message.SizeOfFields + SizeOf)) //There might be no infromation available
			{
				// Order sets the offsets: scan number, then the code channel count, then the
				// remaining count.
				scanNumber =new ShortField(this);
				
				numberOfCodeChannels = new ShortField(this);
				numberOfCodeChannelsRemaining = new ShortField(this);
			}
		}
		#endregion
		#region Methods

		/// <summary>
		/// ScanNumber
		/// </summary>
		public short ScanNumber
		{
			get 
			{ 
				short scanNumber = -1;
				//Scan number
				if(this.scanNumber != null)
					scanNumber = this.scanNumber.Value;
				return scanNumber;
			}
		}

		
		public short NumberOfCodeChannels
		{
			get
			{
				short numberOfCodeChannels = -1;
				if(this.numberOfCodeChannels == null)
					return numberOfCodeChannels;
				else
				{
					numberOfCodeChannels = this.numberOfCodeChannels.Value;    
				}
				return numberOfCodeChannels;
				
			}
		}



		#endregion
		#region Internal Properties

		/// <summary>
		/// Success or failure status
		/// </summary>
		private short Status
		{
			get { return status.Value; }
		}

      

		#endregion


	    #region private functions
		/// <summary>
		/// SizeOf
		/// </summary>
		private static int SizeOf
		{
			// Keep this in step with the four shorts the constructor reads.
			get { return 4*ShortField.SizeOf; }
		}
		#endregion
	}
}
