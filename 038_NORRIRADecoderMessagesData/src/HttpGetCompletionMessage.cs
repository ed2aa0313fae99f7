using System;
using System.ComponentModel;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Data
{
	/// <summary>
	/// Data object used to encapsulate HTTP Get completion data command.
	/// </summary>
	[Serializable, Message(MessageIdentity.HttpGetCompletion), DisplayName("HTTP Get Completion Message"), MessagePath("Data Reports")]
	[ParentMessage(0, typeof(DataObjectMessage))]
	public class HttpGetCompletionMessage : DataObjectMessage
	{
		#region Properties

		/// <summary>
		/// Gets the size of the downloaded document.
		/// </summary>
		/// <value>The size of the downloaded document.</value>
		public FileSize DocumentSize
		{
			get
			{
				return ( ( HttpGetCompletionFrame )Frame ).DocumentSize;
			}
		}

		/// <summary>
		/// Gets the duration of the download process.
		/// </summary>
		/// <value>The duration of the download process.</value>
		public Duration DownloadTime
		{
			get
			{
				return ( ( HttpGetCompletionFrame )Frame ).DownloadTime;
			}
		}

		#endregion

		#region Creation

		/// <summary>
		/// Factory for the HttpGetCompletion identity. CheckFrame&lt;HttpGetCompletionFrame&gt;
		/// gates the frame type that both getters cast to.
		/// </summary>
		protected static Message CreateMessage( MessageIdentity identity, Frame frame )
		{
			return new HttpGetCompletionMessage( identity, ObjectFrameHelpers.CheckFrame<HttpGetCompletionFrame>( frame as ObjectFrame ) );
		}

		/// <summary>
		/// Protected, so instances come from CreateMessage. Passing another DataObjectFrame type
		/// here makes DocumentSize and DownloadTime throw InvalidCastException.
		/// </summary>
		protected HttpGetCompletionMessage( MessageIdentity identity, DataObjectFrame frame )
			: base( identity, frame )
		{
		}
		#endregion
	}
}
