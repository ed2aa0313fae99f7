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
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceYouTube
{
	/// <summary>
	/// Contains message data
	/// <para />
	/// Message contains information about:
	/// <para>ITSServiceWCF access date is:<c> 12/28/2009 </c></para>
	/// <para>ITSTableID is:<c> 359 </c></para>
	/// <para>ITSMessageID is:<c> 
	/// <see cref="OnDeviceYouTubeStopResponseFailure" /></c></para>
	/// <para>ITSMessageName is:<c> YouTube Stop Response Failure </c></para>
	/// <para>ITSMessageSignature is:<c> Data Owner - CP – On-Device – YouTube Player – Stop Response Failure </c></para>
	/// <para>ITSMessageID is:<c> adc6be70-c49f-4d1f-ac56-ccaa1d387ad2 </c></para>
	/// <para>ITSVersionID is:<c> 34c2bebc-2a57-4f8c-986d-d8bec32af119 </c></para>
	/// </summary>
	[Serializable]
	[DisplayName("YouTube Stop Response Failure")]
	[ParentMessage(17, 3, typeof(OnDeviceYouTubeMessage))]
	[Message(MessageIdentity.OnDeviceYouTubeStopResponseFailure)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class OnDeviceYouTubeStopResponseFailure : OnDeviceYouTubeMessage
	{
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
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceYouTubeStopResponseFailure));
		}

		/// <summary>
		/// Class factory method used for creating the message instance
		/// </summary>
		/// <param name="identity">MessageIdentity instance</param>
		/// <param name="data">Data frame instance for identification</param>
		/// <returns>new OnDeviceYouTubeStopResponseFailure</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDeviceYouTubeStopResponseFailure(identity, data);
		}

		/// <summary>
		/// Constructor for OnDeviceYouTubeStopResponseFailure class
		/// </summary>
		/// <param name="identity">MessageIdentity instance</param>
		/// <param name="data">Data frame instance for identification</param>
		/// <exception cref="ArgumentNullException">Error - one or more arguments are null</exception>
		protected OnDeviceYouTubeStopResponseFailure(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		/* Empty Constructor */ }

		#endregion // Constructor, Initializer, Finalizer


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
		}
	}
}
