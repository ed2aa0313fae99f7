using System.ComponentModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Framework.MessageIdentification
{
    [MessagePath("Error")]
    [DisplayName("Unknown Message")]
    [Message(MessageIdentity.UnknownMessage)]
    [System.Serializable]
	public class UnknownMessage: DecodedMessage
	{
		public static UnknownMessage Create(DataModel.Frame frame)
		{
            return new UnknownMessage(MessageIdentity.UnknownMessage, frame);
		}

		protected override void DecodeMessage()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="UnknownMessage"/> class.
		/// </summary>
		/// <param name="identity">The identity.</param>
		/// <param name="frame">The frame.</param>
        protected UnknownMessage(MessageIdentity identity, DataModel.Frame frame)
			: base(identity, frame)
		{
		}
	}
}
