namespace NORRIRA.Decoder.Text.SharedUtility
{
	// The protocol discriminators (3GPP TS 24.007 11.2.3.1.1) on which IeNAS_MessageContent of
	// NORRIRA.Decoder.Messages.SharedUtility chooses the message type it reads.
	public static class ProtocolDiscriminatorIE
	{
		public const byte GroupCallControl = 0;
		public const byte EPS_SessionManagement = 2;
		public const byte CallControl = 3;
		public const byte MobilityManagement = 5;
		public const byte RadioResource = 6;
		public const byte EPS_MobilityManagement = 7;
		public const byte GPRS_Mobility_Management = 8;
		public const byte Sms = 9;
		public const byte ShortMessageService = 10;
		public const byte SupplementaryService = 11;
	}
}
