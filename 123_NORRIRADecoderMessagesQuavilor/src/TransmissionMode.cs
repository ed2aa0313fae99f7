namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- TransmissionMode of version 9.2.1 or above</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum TransmissionMode : long
	{
		Unknown = 0,
		Unknown2 = 3,
		SISO = 16,
		SIMO = 17,
		Tx2Sfbc = 32,
		Tx4SfbcFstd = 33,
		Tx2OpenLoopSm = 48,
		Tx4OpenLoopSm = 49,
		Tx2ClosedLoopSmRank2 = 64,
		Tx4ClosedLoopSmRank2 = 65,
		Tx2MultiUserMimo = 80,
		Tx4MultiUserMimo = 81,
		Tx2ClosedLoopSmRank1 = 96,
		Tx4ClosedLoopSmRank1 = 97,
		Port5Siso = 112,
		Port5Simo = 113,
	}
}
