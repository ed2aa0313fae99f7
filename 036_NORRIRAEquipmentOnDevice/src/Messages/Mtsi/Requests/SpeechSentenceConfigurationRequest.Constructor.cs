namespace NORRIRA.Equipment.OnDevice.Messages.Mtsi.Requests
{
	using System;
	using DataModel;

	/// <summary>
	/// The half of SpeechSentenceConfigurationRequest that stood nowhere, written from its caller (Fragment) and the
	/// fields of the other half: one fragment of a speech sentence, each field written in order after the header.
	/// </summary>
	public partial class SpeechSentenceConfigurationRequest
	{
		private SpeechSentenceConfigurationRequest(ushort contextId, byte totalNumberOfRequests, byte requestNumber, string speechSentenceName,
			byte speechSentenceMajorRevision, byte speechSentenceMinorRevision, byte[] speechSentence, int offset, int length)
			: base(contextId, 0x17, PayloadLength(speechSentenceName, length))
		{
			this.totalNumberOfRequests = new ByteField(this);
			this.totalNumberOfRequests.Value = totalNumberOfRequests;
			this.requestNumber = new ByteField(this);
			this.requestNumber.Value = requestNumber;
			var name = GenericMessage.StringToNullTerminatedByteArray(speechSentenceName);
			this.speechSentenceNameLength = new ByteField(this);
			this.speechSentenceNameLength.Value = (byte) name.Count;
			this.speechSentenceName = new ByteArrayField(name.Count, this);
			this.speechSentenceName.Value = name.ToArray();
			this.speechSentenceMajorRevision = new ByteField(this);
			this.speechSentenceMajorRevision.Value = speechSentenceMajorRevision;
			this.speechSentenceMinorRevision = new ByteField(this);
			this.speechSentenceMinorRevision.Value = speechSentenceMinorRevision;
			this.speechSentenceLength = new UShortField(this);
			this.speechSentenceLength.Value = (ushort) length;
			this.speechSentence = new ByteArrayField(length, this);
			var fragment = new byte[length];
			Array.Copy(speechSentence, offset, fragment, 0, length);
			this.speechSentence.Value = fragment;
		}
	}
}
