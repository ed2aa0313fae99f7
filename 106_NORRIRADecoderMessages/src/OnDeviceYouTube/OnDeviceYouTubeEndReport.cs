using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
#if CODE_ANALYSIS
using System.Diagnostics.CodeAnalysis;
#endif

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceYouTube
{
	/// <summary>
	/// Contains message data
	/// <para />
	/// Message contains information about:
	/// <para>ITSServiceWCF access date is:<c> 04/21/2010 </c></para>
	/// <para>ITSTableID is:<c> 371 </c></para>
	/// <para>ITSMessageID is:<c> 
	/// <see cref="OnDeviceYouTubeEndReport" /></c></para>
	/// <para>ITSMessageName is:<c> YouTube End Report </c></para>
	/// <para>ITSMessageSignature is:<c> Data Owner - CP – On-Device – YouTube Player – End Report </c></para>
	/// <para>ITSMessageID is:<c> e1760f00-1cc4-4402-8219-dc5cbe0446ef </c></para>
	/// <para>ITSVersionID is:<c> 20a95efa-294e-4076-beb2-19f350c5facc </c></para>
	/// </summary>
	[Serializable]
	[DisplayName("YouTube End Report")]
	[SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed. Suppression is OK here.")]
	[ParentMessage(19, 4, typeof(OnDeviceYouTubeMessage))]
	[Message(MessageIdentity.OnDeviceYouTubeEndReport)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class OnDeviceYouTubeEndReport : OnDeviceYouTubeMessage
	{
		private EndCause endCause;
		private ushort averageBitRate;
		private uint bytesReceived;
		private uint sessionTime;
		private ushort rawTotalVsqiMos;
		private uint videoTime;
		private uint reBufferingTime;
		private ushort reBufferingCount;
		private ushort systemMaxBitRate;
		private byte videoIdLength;
		private IeUtf8StringNullTerminated optionalVideoId;

		#region Constructor, Initializer, Finalizer

		/// <summary>
		/// Class factory method used for identification of messages
		/// </summary>
		/// <param name="manager">HierarchyManager instance</param>
		/// <param name="cursor">Cursor to data frame for identification</param>
		/// <param name="data">Data frame instance for identification</param>
		/// <param name="context">MessageIdentificationContext instance</param>
		/// <returns>DecodedMessage or null if no conditions are satisfied</returns>
		/// <exception cref="ArgumentNullException">Error - data or context are null</exception>
		/// <exception cref="ArgumentException">Error - not enough data to decode header</exception>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceYouTubeEndReport));
		}

		/// <summary>
		/// Class factory method used for creating the message instance
		/// </summary>
		/// <param name="identity">MessageIdentity instance</param>
		/// <param name="data">Data frame instance for identification</param>
		/// <returns>new OnDeviceYouTubeEndReport</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDeviceYouTubeEndReport(identity, data);
		}

		/// <summary>
		/// Constructor for OnDeviceYouTubeEndReport class
		/// </summary>
		/// <param name="identity">MessageIdentity instance</param>
		/// <param name="data">Data frame instance for identification</param>
		/// <exception cref="ArgumentNullException">Error - one or more arguments are null</exception>
		protected OnDeviceYouTubeEndReport(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		/* Empty Constructor */ }

		#endregion // Constructor, Initializer, Finalizer

		/// <summary>
		/// Gets the endCause.
		/// </summary>
		public EndCause EndCause
		{
			get { return this.endCause; }
			internal set { this.endCause = value; }
		}
		/// <summary>
		/// Gets the averageBitRate.
		/// </summary>
		public ushort AverageBitRate
		{
			get { return this.averageBitRate; }
			internal set { this.averageBitRate = value; }
		}
		/// <summary>
		/// Gets the bytesReceived.
		/// </summary>
		public uint BytesReceived
		{
			get { return this.bytesReceived; }
			internal set { this.bytesReceived = value; }
		}
		/// <summary>
		/// Gets the sessionTime.
		/// </summary>
		public uint SessionTime
		{
			get { return this.sessionTime; }
			internal set { this.sessionTime = value; }
		}
		/// <summary>
		/// Gets the rawTotalVsqiMos.
		/// </summary>
		public ushort RawTotalVsqiMos
		{
			get { return this.rawTotalVsqiMos; }
			internal set { this.rawTotalVsqiMos = value; }
		}
		/// <summary>
		/// Gets the videoTime.
		/// </summary>
		public uint VideoTime
		{
			get { return this.videoTime; }
			internal set { this.videoTime = value; }
		}
		/// <summary>
		/// Gets the reBufferingTime.
		/// </summary>
		public uint ReBufferingTime
		{
			get { return this.reBufferingTime; }
			internal set { this.reBufferingTime = value; }
		}
		/// <summary>
		/// Gets the reBufferingCount.
		/// </summary>
		public ushort ReBufferingCount
		{
			get { return this.reBufferingCount; }
			internal set { this.reBufferingCount = value; }
		}
		/// <summary>
		/// Gets the systemMaxBitRate.
		/// </summary>
		public ushort SystemMaxBitRate
		{
			get { return this.systemMaxBitRate; }
			internal set { this.systemMaxBitRate = value; }
		}
		/// <summary>
		/// Gets the videoIdLength.
		/// </summary>
		public byte VideoIdLength
		{
			get { return this.videoIdLength; }
			internal set { this.videoIdLength = value; }
		}
		/// <summary>
		/// Gets the optionalVideoId.
		/// </summary>
		public IeUtf8StringNullTerminated OptionalVideoId
		{
			get { return this.optionalVideoId; }
			internal set { this.optionalVideoId = value; }
		}

		/// <summary>
		/// Decodes the message frame.
		/// </summary>
		/// <param name="frame">The frame to decode.</param>
		/// <param name="cursor">The Cursor pointing to current Frame position.</param>
		/// <param name="context">DecoderContext instance.</param>
		/// <exception cref="ArgumentException">
		/// Thrown if we want to read or skip to many data.
		/// This can happen when the bitLimit is not sufficient for the datatype
		/// </exception>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			EndCause = (EndCause)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			AverageBitRate = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			BytesReceived = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			SessionTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			RawTotalVsqiMos = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			VideoTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			ReBufferingTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			ReBufferingCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SystemMaxBitRate = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			VideoIdLength = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			if (VideoIdLength > 0)
			{
				cursor.PushBitLimit(8 * VideoIdLength);
				try
				{
					IeUtf8StringNullTerminated optionalVideoId = new IeUtf8StringNullTerminated();
					optionalVideoId.Decode(frame, cursor, context);
					this.OptionalVideoId = optionalVideoId;
				}
				finally
				{
					cursor.PopBitLimit();
				}
			}
		}
		/// <summary>
		/// Measurement: 'Total VSQI MOS Score'
		/// </summary>
		public double? TotalVsqiMos
		{
			get
			{
				if(this.rawTotalVsqiMos != ushort.MaxValue)
				{
					return (this.rawTotalVsqiMos / 10000.0);
				}
				return null;
			}
		}
	}
}
