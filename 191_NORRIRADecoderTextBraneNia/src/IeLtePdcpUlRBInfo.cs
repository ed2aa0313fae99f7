namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.BraneNia.Tables;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLtePdcpUlRBInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeLtePdcpUlRBInfo ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
		formatData.AddField(StringDecryptor.Decrypt(@"Iht@IcIqmv/tWTw", 61847), ie.Spare);

	string string_rbId, string_state;

	string_rbId = string.Empty;

	string_rbId = string.Format(StringDecryptor.Decrypt(@"%d", 24435), NORRIRA.Decoder.Text.BraneNia.Tables.LtePdcpRbIdTable.Lookup(ie.rbId));

        formatData.AddField(StringDecryptor.Decrypt(@"]hEdU", 2146), string_rbId);

	string_state = string.Empty;

	string_state = string.Format(StringDecryptor.Decrypt(@"%d", 24435), NORRIRA.Decoder.Text.BraneNia.Tables.LtePdcpRBInfoStateTable.Lookup(ie.state));

	formatData.AddField(StringDecryptor.Decrypt(@"~[h[~[", 63499), string_state);

	string string_secState, string_size;

	string_size = string.Empty;

	string_size = string.Format(StringDecryptor.Decrypt(@"%d", 24435), NORRIRA.Decoder.Text.BraneNia.Tables.LtePdcpSNSizeTable.Lookup(ie.size));

    	formatData.AddField(StringDecryptor.Decrypt(@"dFYbc\hB", 42324), string_size);

    	string_secState = string.Empty;

	string_secState = string.Format(StringDecryptor.Decrypt(@"%d", 24435), NORRIRA.Decoder.Text.BraneNia.Tables.LtePdcpSecurityStateTable.Lookup(ie.secState));

    	formatData.AddField(StringDecryptor.Decrypt(@"mv/tWTw~af", 38639), string_secState);

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeLtePdcpUlRBInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeLtePdcpUlRBInfo ie)
        {
            return StringDecryptor.Decrypt(@"WSY;|a]hEdUUlQh", 40331);
        }
    }
}
