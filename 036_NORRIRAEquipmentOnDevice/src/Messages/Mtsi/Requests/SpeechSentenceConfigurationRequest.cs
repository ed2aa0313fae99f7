/*
 * Splits a speech sentence byte array into MTSI configuration requests. Each request repeats the
 * same name and revision fields and carries one slice of the data. Fragment works out how many
 * bytes fit beside those fixed fields under a 65000-byte payload ceiling. It rejects data that
 * would need more than 255 fragments, then yields one request per slice with a 1-based fragment
 * number and the total count.
 */
namespace NORRIRA.Equipment.OnDevice.Messages.Mtsi.Requests
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Enums;
	using DataModel;
	using Decoder.Messages.OnDeviceMtsi;
	using IdentityRepository;

	[Serializable]
	[CLSCompliant(false)]
	public partial class SpeechSentenceConfigurationRequest : BaseMtsiRequest
	{
		public override IList<MessageIdentity> ResponseIdentities
		{
			get { return new List<MessageIdentity> { MessageIdentity.OnDevice_Mtsi_SpeechSentencesConfigurationResponse, MessageIdentity.OnDevice_Mtsi_SuccessOrFailureOfTheSetSpeechSentencesConfigurationResponse }; }
		}
        public static IEnumerable<SpeechSentenceConfigurationRequest> Fragment(ushort contextId, string speechSentenceName, byte speechSentenceMajorRevision, byte speechSentenceMinorRevision, byte[] speechSentence)
		{
			// the mandatory properties are the same between fragments, create different requests for the fragments
			// and let each request have a calculated payload length.

            int maxFragmentLength = 65000 - PayloadLength(speechSentenceName, 0);
			// Ceiling division: with a 30-byte fixed part the limit is 64970, so 130000 bytes give
			// 2 full fragments plus a 60-byte remainder, 3 in all. An empty array gives 0 and
			// yields no requests.
			var numberOfFragments = speechSentence.Length / maxFragmentLength + (((speechSentence.Length % maxFragmentLength) > 0) ? 1 : 0);
			// Fragment is an iterator, so this check runs only when enumeration starts, not when
			// the method is called. The limit keeps both counts within a byte.
			if (numberOfFragments > 255) throw new ArgumentOutOfRangeException("speechSentence");

			var i = 0;
			for (var fragment = 1; i < speechSentence.Length; fragment += 1)
			{
				// Every slice has the maximum length except possibly the last, which takes
				// whatever remains.
				var fragmentLength = Math.Min(speechSentence.Length - i, maxFragmentLength);
				var request = new SpeechSentenceConfigurationRequest(contextId, 
					(byte)numberOfFragments, 
					(byte)fragment, 
					speechSentenceName, 
					speechSentenceMajorRevision, 
					speechSentenceMinorRevision, 
					speechSentence, 
					i, 
					fragmentLength);
				i += fragmentLength;

				yield return request;
			}
		}

        /// <summary>
        /// Passing 0 as the fragment length gives the fixed part that Fragment subtracts from the
        /// ceiling.
        /// </summary>
        private static ushort PayloadLength(string speechSentenceName, int speechSentenceFragmentLength)
		{
            return (ushort) (1 // total number of requests
                + 1 // request number
				+ 1 // speech sentence name length
				+ GenericMessage.NullTerminatedStringSize(speechSentenceName) // speech sentence name
				+ 1 // major revision
				+ 1 // minor revision
				+ 2 // speech sentence length
                + speechSentenceFragmentLength);
		}

		private ByteField totalNumberOfRequests;
		private ByteField requestNumber;
		private ByteField speechSentenceNameLength;
		private ByteArrayField speechSentenceName;
		private ByteField speechSentenceMajorRevision;
		private ByteField speechSentenceMinorRevision;
		private UShortField speechSentenceLength;
		private ByteArrayField speechSentence;
    }
}
