namespace NORRIRA.Decoder.Text.BraneNia
{
    using System;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.BraneNia.Tables;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteRlcConfig
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeLteRlcConfig ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string tempString;

            tempString = string.Empty;

		tempString = string.Format(StringDecryptor.Decrypt(@"\IccC/", 24435), NORRIRA.Decoder.Text.BraneNia.Tables.LteRbTypeTable.Lookup(ie.RlcCfgType));

        formatData.AddField(StringDecryptor.Decrypt(@"FQ:[fEU[", 25466), tempString);

	formatData.AddField(StringDecryptor.Decrypt(@"]hEdU", 12722), string.Format(StringDecryptor.Decrypt(@"%d (%s)", 33946), ie.RbId, NORRIRA.Decoder.Text.BraneNia.Tables.RbIdTable.Lookup(ie.RbId)));

	formatData.AddField(StringDecryptor.Decrypt(@"\AYg;IC", 11307), string.Format(StringDecryptor.Decrypt(@"%d (%s)", 33946), ie.Reestablishment, NORRIRA.Decoder.Text.BraneNia.Tables.TvpBooleanTable.Lookup(ie.Reestablishment)));

	formatData.AddField(StringDecryptor.Decrypt(@"RBTyp", 9086), string.Format(StringDecryptor.Decrypt(@"%d (%s)", 33946), ie.UlSnSize, NORRIRA.Decoder.Text.BraneNia.Tables.SN_SIZETable.Lookup(ie.UlSnSize)));

	formatData.AddField(StringDecryptor.Decrypt(@"QY/oFT", 9703), string.Format(StringDecryptor.Decrypt(@"%d (%s)", 33946), ie.DlSnSize, NORRIRA.Decoder.Text.BraneNia.Tables.SN_SIZETable.Lookup(ie.DlSnSize)));

	formatData.AddField(StringDecryptor.Decrypt(@"dF[`U\Tf", 54010), ie.TReordering);

		string temp;

	temp = string.Empty;

	if (ie.Array != null)

	{

		formatData.BeginArray(StringDecryptor.Decrypt(@"dFO!`U\\", 39387), string.Empty);

		foreach (NORRIRA.Decoder.Messages.BraneNia.IeLteRlcConfig.ArrayElement arrayElement in ie.Array)

		{

			formatData.BeginArrayItem(temp);

			formatData.AddField(StringDecryptor.Decrypt(@"dFYb3Lui~cB", 23247), arrayElement.AmTStatusProhibit);

			formatData.AddField(StringDecryptor.Decrypt(@"dFYbIcIqVZB", 14487), arrayElement.AmTPollRetransmit);

			formatData.AddField(StringDecryptor.Decrypt(@"dIQ6B", 44488), arrayElement.AmMaxRetransmit);

			string string_PollPdu;

			string_PollPdu = string.Empty;

			if (arrayElement.PollPdu == 65535)

			{

				string_PollPdu = StringDecryptor.Decrypt(@"\Q!T", 17706);

			}

			else

			{

				string_PollPdu = string.Format(StringDecryptor.Decrypt(@"%d", 24435), arrayElement.PollPdu);

			}

    		formatData.AddField(StringDecryptor.Decrypt(@"Qcj&", 12243), string_PollPdu);

			string string_PollByte;

			string_PollByte = string.Empty;

			if (arrayElement.PollByte == 4294967295)

			{

				string_PollByte = StringDecryptor.Decrypt(@"\Q!T", 17706);

			}

			else

			{

				string_PollByte = string.Format(StringDecryptor.Decrypt(@"%d", 24435), arrayElement.PollByte);

			}

    		formatData.AddField(StringDecryptor.Decrypt(@"Qca*", 56916), string_PollByte);

			formatData.EndArrayItem();

		}

		formatData.EndArray();

	}

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeLteRlcConfig ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeLteRlcConfig ie)
        {
            return StringDecryptor.Decrypt(@"BCDAFQ:[fEU[", 32726);
        }
    }
}
