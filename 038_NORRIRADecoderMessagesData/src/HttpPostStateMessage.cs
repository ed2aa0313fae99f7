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
	/// Data object used to encapsulate HTTP Post data command.
	/// </summary>
	[Serializable, Message(MessageIdentity.HttpPostState), DisplayName("HTTP Post State Message"), MessagePath("Data Reports")]
	[ParentMessage(0, typeof(DataObjectMessage))]
	public class HttpPostStateMessage : DataObjectMessage
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="HttpPostStateMessage"/> class.
		/// </summary>
		/// <param name="identity">The message identity.</param>
		/// <param name="frame">The data frame used to create the object.</param>
		public HttpPostStateMessage( MessageIdentity identity, DataObjectFrame frame )
			: base( identity, frame )
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the current data state.
		/// </summary>
		/// <value>The current data state.</value>
		public IPServiceClientState State
		{
			get
			{
				// Throws InvalidCastException if the public constructor was given a
				// DataObjectFrame that is not an HttpPostStateFrame.
				return ( ( HttpPostStateFrame )Frame ).State;
			}
		}

		#endregion

		#region Creation

		/// <summary>
		/// Factory for the HttpPostState identity. CheckFrame&lt;HttpPostStateFrame&gt; narrows the
		/// incoming frame before construction, and the State cast relies on that.
		/// </summary>
		protected static Message CreateMessage( MessageIdentity identity, Frame frame )
		{
			return new HttpPostStateMessage( identity, ObjectFrameHelpers.CheckFrame<HttpPostStateFrame>( frame as ObjectFrame ) );
		}

		#endregion
	}
}
