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
	/// <para>ITSServiceWCF access date is:<c> 12/28/2009 </c></para>
	/// <para>ITSTableID is:<c> 356 </c></para>
	/// <para>ITSMessageID is:<c> 
	/// <see cref="OnDeviceYouTubeStartRequest" /></c></para>
	/// <para>ITSMessageName is:<c> YouTube Start Request </c></para>
	/// <para>ITSMessageSignature is:<c> Data Owner - CP – On-Device – YouTube Player – Start Request </c></para>
	/// <para>ITSMessageID is:<c> 1f0418dc-d1b2-40c9-9321-0f4d5a93e8bf </c></para>
	/// <para>ITSVersionID is:<c> 5a15b46e-5c69-4e36-8851-01bd589b0266 </c></para>
	/// </summary>
	[Serializable]
	[DisplayName("YouTube Start Request")]
	[ParentMessage(16, 1, typeof(OnDeviceYouTubeMessage))]
	[Message(MessageIdentity.OnDeviceYouTubeStartRequest)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class OnDeviceYouTubeStartRequest : OnDeviceYouTubeMessage
	{
		private byte videoLength;
		private IeUtf8StringNullTerminated optionalVideo;
		private byte developerKeyLength;
		private IeUtf8StringNullTerminated optionalDeveloperKey;
		private PlayerViewMode playerViewMode;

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
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceYouTubeStartRequest));
		}

		/// <summary>
		/// Class factory method used for creating the message instance
		/// </summary>
		/// <param name="identity">MessageIdentity instance</param>
		/// <param name="data">Data frame instance for identification</param>
		/// <returns>new OnDeviceYouTubeStartRequest</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDeviceYouTubeStartRequest(identity, data);
		}

		/// <summary>
		/// Constructor for OnDeviceYouTubeStartRequest class
		/// </summary>
		/// <param name="identity">MessageIdentity instance</param>
		/// <param name="data">Data frame instance for identification</param>
		/// <exception cref="ArgumentNullException">Error - one or more arguments are null</exception>
		protected OnDeviceYouTubeStartRequest(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		/* Empty Constructor */ }

		#endregion // Constructor, Initializer, Finalizer

		/// <summary>
		/// Gets the videoLength.
		/// </summary>
		public byte VideoLength
		{
			get { return this.videoLength; }
			internal set { this.videoLength = value; }
		}
		/// <summary>
		/// Gets the optionalVideo.
		/// </summary>
		public IeUtf8StringNullTerminated OptionalVideo
		{
			get { return this.optionalVideo; }
			internal set { this.optionalVideo = value; }
		}
		/// <summary>
		/// Gets the developerKeyLength.
		/// </summary>
		public byte DeveloperKeyLength
		{
			get { return this.developerKeyLength; }
			internal set { this.developerKeyLength = value; }
		}
		/// <summary>
		/// Gets the optionalDeveloperKey.
		/// </summary>
		public IeUtf8StringNullTerminated OptionalDeveloperKey
		{
			get { return this.optionalDeveloperKey; }
			internal set { this.optionalDeveloperKey = value; }
		}
		/// <summary>
		/// Gets the playerViewMode.
		/// </summary>
		public PlayerViewMode PlayerViewMode
		{
			get { return this.playerViewMode; }
			internal set { this.playerViewMode = value; }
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
			VideoLength = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			if (VideoLength > 0)
			{
				cursor.PushBitLimit(8 * VideoLength);
				try
				{
					IeUtf8StringNullTerminated optionalVideoId = new IeUtf8StringNullTerminated();
					optionalVideoId.Decode(frame, cursor, context);
					this.OptionalVideo = optionalVideoId;
				}
				finally
				{
					cursor.PopBitLimit();
				}
			}
			DeveloperKeyLength = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			if (DeveloperKeyLength > 0)
			{
				cursor.PushBitLimit(8 * DeveloperKeyLength);
				try
				{
					IeUtf8StringNullTerminated optionalDeveloperKey = new IeUtf8StringNullTerminated();
					optionalDeveloperKey.Decode(frame, cursor, context);
					this.OptionalDeveloperKey = optionalDeveloperKey;
				}
				finally
				{
					cursor.PopBitLimit();
				}
			}
			uint playerviewmodeint = (uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			this.PlayerViewMode = (PlayerViewMode)playerviewmodeint;
		}
	}
}
