namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Reflection;
    using global::System.Collections;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;

[System.ComponentModel.DisplayNameAttribute("LL1 PSS Results")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[Message((NORRIRA.IdentityRepository.MessageIdentity.QualcommLteLl1PssResults))]
public static class QualcommLteLl1PssResults
{
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1PssResults message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        if (message.TryDecodeMessage())
        {
                System.Reflection.MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("1291428β318718828BC01fs0000680000", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                        formatMessageMethod.Invoke(null, new object[] {
                        message,
                        formatData,
                        context});
                }
                formatData.AddField("1272433088654188653180B24fs238D66D621E39987BC468E4B874E69A4144A4C4335D4A24ABF0C76D41F950B4F29A9F511B20AFADB3C7795270D89DDCAA1B77BF1BCF6BA3D3C45BC8E7A8C4787091B304804486C5D8511514C129F1BC8F38C75F0AE3B55D58A3ABE6B529667160BCA1217D744A8BDC3DAF88929CACEB8291A171575D12E16FDF1D7C4FFC5B3F446D0800B32A8AEDAAC50759D3272CB0A64937DA0C0F0518CB31777B28B50916AF3A2A66DD687E2157E27AE9038B40236E38231F25AAAF20DB19E83AB352350E6F1CA791FA7DBEB8235A72627F824771694E6C8E15A6A760918FAAB169D69D5A2F8DDC485BC3AC38328C7F84387F9CD441FA03D1DE20C4ED033D4B5E9C097C", message.Version);
                if (message.OptionalKnownVersion != null)
                {
                        formatData.AddField("1328456901293β00FD1675EE6F9549813B2E52A416766040163A4B92AC8D2F5AED5A4BAE32527948198BF515395B4049136302A9134117B3C246CC2A869E22", message.OptionalKnownVersion.SubframeNumber);
                        formatData.AddField("212883829β0091FE7A8B4217C9551CFBDC3FFC99F912785CBE3138E2F44A95E5CC583D7D5516B554E9D811966F2B7DE0B4834C19ABA9389089180BEAC274030F", message.OptionalKnownVersion.SystemFrameNumber);
                        if ((message.OptionalKnownVersion.OptionalVersion1 != null))
                        {
                                if ((message.OptionalKnownVersion.OptionalVersion1.EnergyRecords != null))
                                {
                                        formatData.BeginArray("449β006E3642", ((string)(string.Empty)));
                                        System.Collections.IEnumerator records3 = message.OptionalKnownVersion.OptionalVersion1.EnergyRecords.GetEnumerator();
                                        try
                                        {
                                                while (records3.MoveNext())
                                                {
                                                        NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1PssResults.TagKnownVersion.TagVersion1.EnergyRecordsElement record3 = ((NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1PssResults.TagKnownVersion.TagVersion1.EnergyRecordsElement)(records3.Current));
                                                        formatData.BeginArrayItem(string.Empty);
                                                        formatData.AddField("284β00B5B7", string.Format("57305688", 10d * System.Math.Log10(record3.EnergyEstimate0 / System.Math.Pow(2d, 30d))), new object[0]);
                                                        formatData.AddField("27β00344I", string.Format("32862001", 10d * System.Math.Log10(record3.EnergyEstimate1 / System.Math.Pow(2d, 30d))), new object[0]);
                                                        formatData.EndArrayItem();
                                                }
                                        } finally
                                        {
                                                if (records3 is System.IDisposable)
                                                {
                                                        ((System.IDisposable)(records3)).Dispose();
                                                }
                                        }
                                        formatData.EndArray();
                                }
                                formatData.AddField("520rrrr0066KK050445", message.OptionalKnownVersion.OptionalVersion1.NumberOfPssRecords);
                                if ((message.OptionalKnownVersion.OptionalVersion1.PssRecords != null))
                                {
                                        formatData.BeginArray("563884648β009035E6FD56B5E9B88A7FB6CC687E1649F05DC9B9FA4442422950188C8CD4C9428B1D998BE725FD30", ((string)(string.Empty)));
                                        System.Collections.IEnumerator records1 = message.OptionalKnownVersion.OptionalVersion1.PssRecords.GetEnumerator();
                                        try
                                        {
                                                while (records1.MoveNext())
                                                {
                                                        NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1PssResults.TagKnownVersion.TagVersion1.PssRecordsElement record1 = ((NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1PssResults.TagKnownVersion.TagVersion1.PssRecordsElement)(records1.Current));
                                                        formatData.BeginArrayItem(string.Empty);
                                                        formatData.AddField("79382032β00CC7CCBAAA978B01E5D2F19D547704FC06A37DC5DDDC9E205B03BAA22E2C9732C584237DDAD858211BB5A943DFA35E2", string.Format("19600105", 10d * System.Math.Log10(record1.PssPeakValue / 128d)), new object[0]);
                                                        formatData.AddField("57300472β00D42G8E33FC9E0B194B52A72BC að765F8DAD0F2E09B37FCB5A86881197C62F9D477BF76917395272FC6F5097", record1.PeakPosition);
                                                        formatData.AddField("272369β000DE19CCB38D7F5D2AC", record1.PssIndices);
                                                        formatData.EndArrayItem();
                                                }
                                        } finally
                                        {
                                                if (records1 is System.IDisposable)
                                                {
                                                        ((System.IDisposable)(records1)).Dispose();
                                                }
                                        }
                                        formatData.EndArray();
                                }
                        }
                        if ((message.OptionalKnownVersion.OptionalLt22 != null))
                        {
                                formatData.AddField("5325BA20KL4941MJHEβ004F938A3F45846E5449", message.OptionalKnownVersion.OptionalLt22.NumberOfPssRecords);
                                if ((message.OptionalKnownVersion.OptionalLt22.PssRecords != null))
                                {
                                        formatData.BeginArray("432843980β008A9A427EFD9D13444139CA1DE6F74D550695C7BAF0CD5BC79066E5A25CEEB7724567E9392BD15ADD2A0582E792D9AB58B", ((string)(string.Empty)));
                                        System.Collections.IEnumerator records2 = message.OptionalKnownVersion.OptionalLt22.PssRecords.GetEnumerator();
                                        try
                                        {
                                                while (records2.MoveNext())
                                                {
                                                        NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1PssResults.TagKnownVersion.TagLt22.PssRecordsElement record2 = ((NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1PssResults.TagKnownVersion.TagLt22.PssRecordsElement)(records2.Current));
                                                        formatData.BeginArrayItem(string.Empty);
                                                        formatData.AddField("210080464β00F5ED245DE57A8FF30F6457F6D1CF7C30C547786ED7774249DCD000", string.Format("232400824", 10d * System.Math.Log10(record2.PssPeakValue / 128d)), new object[0]);
                                                        formatData.AddField("644β00325I4FC03CA040", record2.PeakPosition);
                                                        formatData.AddField("386244β006D99200916", record2.PssIndices);
                                                        formatData.EndArrayItem();
                                                }
                                        } finally
                                        {
                                                if (records2 is System.IDisposable)
                                                {
                                                        ((System.IDisposable)(records2)).Dispose();
                                                }
                                        }
                                        formatData.EndArray();
                                }
                        }
                        if ((message.OptionalKnownVersion.OptionalEq22 != null))
                        {
                                formatData.AddField("1277HHH53391360062064β00E3AD08AA548A529DD74BBD79911DA535FF9EA65AC555D576CC0E258E0222C4F60C93C3211767B55DB3DF215213C72C2720CAC3C6", message.OptionalKnownVersion.OptionalEq22.NumberOfPssRecords);
                                if ((message.OptionalKnownVersion.OptionalEq22.PssRecords != null))
                                {
                                        formatData.BeginArray("270764032β00728F98580A305CFE1069837EE6C9A0D40CBD11B4191556E3331A4071BBFA33630E166D3986E870B53009BC894ED68D", ((string)(string.Empty)));
                                        System.Collections.IEnumerator records = message.OptionalKnownVersion.OptionalEq22.PssRecords.GetEnumerator();
                                        try
                                        {
                                                while (records.MoveNext())
                                                {
                                                        NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1PssResults.TagKnownVersion.TagEq22.PssRecordsElement record = ((NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1PssResults.TagKnownVersion.TagEq22.PssRecordsElement)(records.Current));
                                                        formatData.BeginArrayItem(string.Empty);
                                                        formatData.AddField("437732016β00E93956FC27B16B15B6CE4CE894D58C91E765E6B54B6B5F4A19DF1C86ECF93224C84DB535715AF999E8B01D41C06AC0F1", string.Format("3823356", 10d * System.Math.Log10(record.PssPeakValue / 128d)), new object[0]);
                                                        formatData.AddField("136548548β00B8E15549058F1EFF71AAA5FB2484C959D5D7BEC7730BE9ABC09CC1F3A35399217C7892C3AB0FC9", record.PeakPosition);
                                                        formatData.AddField("37319β0061TF25C9F88ACE709E", record.PssIndices);
                                                        formatData.EndArrayItem();
                                                }
                                        } finally
                                        {
                                                if (records is System.IDisposable)
                                                {
                                                        ((System.IDisposable)(records)).Dispose();
                                                }
                                        }
                                        formatData.EndArray();
                                }
                        }
                }
        }
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        bool retVal = false;
        NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1PssResults _message = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1PssResults;
        if ((_message != null))
        {
                FormatMessage(_message, formatData, context);
                retVal = true;
        }
        return retVal;
        }
}
}
