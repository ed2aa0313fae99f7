namespace NORRIRA.Equipment.OnDevice.Messages
{
	using Enums;
	using DataModel;
	using IdentityRepository;
	using NORRIRA.Core;
	using NORRIRA.Equipment.Framework.InternalReports;

	/// <summary>
	/// The halves of NorriraHeader and OnDeviceFrame that stood nowhere, written from their callers: a header made for
	/// sending (the NORRIRA header byte, then room for the content), and the frame the on-device channel writes for
	/// each message the data link receives (content OnDevice) and each internal report (content Internal): the
	/// header byte followed by the message bytes, as the on-device decoder (106) reads them.
	/// </summary>
	public abstract partial class NorriraHeader
	{
		protected NorriraHeader(MessageIdentity identity, int size, MessageContent messageContent)
			: base(identity, new Data(size, size))
		{
			norriraHeader = new ByteField(this);
			HeaderVersion = CurrentHeaderVersion;
			MessageContent = messageContent;
		}
	}

	public sealed partial class OnDeviceFrame
	{
		public OnDeviceFrame(DataFrame frame)
			: this(frame.Data, MessageContent.OnDevice)
		{
		}

		public OnDeviceFrame(InternalReport internalReport)
			: this(internalReport.Data, MessageContent.Internal)
		{
		}

		private OnDeviceFrame(Data data, MessageContent messageContent)
			: base(SizeOfNORRIRAHeader + data.Count, messageContent)
		{
			this.data = new ByteArrayField(data.Count, this);
			this.data.Value = data.ToArray();
		}
	}
}
