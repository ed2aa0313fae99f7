using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Reflection;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using TurboString = NORRIRA.Refinement.Quavilor.gnga8s;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LL1 PUCCH CSF Log")]
    [Message(IdentityRepository.MessageIdentity.QualcommLteLlPucchCsfLog)]
    public static class QualcommLteLlPucchCsfLog
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPucchCsfLog message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // format any child messages
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(TurboString.qfuvok("@ޜޙޖޞާޒޘޙޜ(ޭޕ޸ޖ߫߸߼߹", 28309), Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                // Format decoded message data
                formatData.AddField(TurboString.qfuvok("@ޜަޙޜ)ޠߐ", 25352), message.Version);
                {
                    if (message.OptionalVersionGt2Lt24 != null)
                    {
                        formatData.AddField(TurboString.qfuvok("@ݜ߲߽A߳ߧߨݜߺ߸A߮߿ߨߵߡ߻߮$ߙ߷ߺ߬ߡ߬", 33214), message.OptionalVersionGt2Lt24.StartSystemSubframeNumber);
                        formatData.AddField(TurboString.qfuvok("ݜݜ\u07d5ߠ̍\u07f54߲߲ߤ߮#߅ߵߐ߷߰݀ߜ", 46657), message.OptionalVersionGt2Lt24.StartSystemFrameNumber);
                        if (message.OptionalVersionGt2Lt24.OptionalCsfTxMode != null)
                        {
                            string optionalCsfTxMode = String.Format(TurboString.qfuvok("ǳ̉A9Ǻ̊Ǟ߲7ޭ2575ޭ0*8", 50138), DemapperTransmissionSchemeVersion1Table.Lookup(message.OptionalVersionGt2Lt24.OptionalCsfTxMode.Value));
                            formatData.AddField(TurboString.qfuvok("̍ϿΝϮ\u07f7ϯ΃ͱσ̩}̽̏̚ퟩ檽̭ͧ", 41071), optionalCsfTxMode);
                        }

                        formatData.AddField(TurboString.qfuvok("ǟƖǥǥŊƒ㩏暘乙㪡择擞Ǆ", 65164), String.Format(TurboString.qfuvok("@ޜޙޖޞާޒޘޙޜ'5ഩ*ːɌ", 50138), message.OptionalVersionGt2Lt24.PucchReportingMode));
                        formatData.AddField(TurboString.qfuvok("ǨѳϚϖͿψΗϦͼ̄u̇̈̉㘳琣̆희岠枏", 35255), String.Format(TurboString.qfuvok("@ޜޙޖޞާޒޘޙޜ'৪ޢ", 50138), PucchReportTypeTable.Lookup(message.OptionalVersionGt2Lt24.PucchReportType)));
                        if (message.OptionalVersionGt2Lt24.OptionalSizeBwp != null)
                            formatData.AddField(TurboString.qfuvok("ݜ߲߽A߳ߧߨݜߺ߸A߮߿ߨߵ䧢\u07b4ߥߚߨߞߘߚߘߙߚ߿ߝߚ\u07f9ߡ߷ߺ߬ݑଜߛ߹ߛ߳ߚ", 25202), message.OptionalVersionGt2Lt24.OptionalSizeBwp);
                        formatData.AddField(TurboString.qfuvok("߲߽A߳ߧߨݜߺ߸A߮߿ߨߵݜ߻߮ݜ߱߶ߨ߱", 8788), message.OptionalVersionGt2Lt24.NumberOfSubbands);
                        if (message.OptionalVersionGt2Lt24.OptionalBwpIndex != null)
                            formatData.AddField(TurboString.qfuvok("ݜݜ\u07d5ߠ̍\u07f54߲߲ߤ߮#߅߸ߞߔߣߊߞߕߡߑߙ߷ߺ߬ߛ߲", 5166), message.OptionalVersionGt2Lt24.OptionalBwpIndex);
                        if (message.OptionalVersionGt2Lt24.OptionalRankIndex != null)
                        {
                            formatData.AddField(TurboString.qfuvok("˖ǞɃȒȡǿȸǑǛə\u007fǨǨų3垽烽ȟɋ", 51171), String.Format(TurboString.qfuvok("@ޜޙޖޞާޒޘޙޜ'ߺ(ߌCߓߙ߲߈߫ᆒ*;.7ߺCߙ߸ߪߤ߮", 50138), RankIndexTable.Lookup(message.OptionalVersionGt2Lt24.OptionalRankIndex.Value)));
                        }
                        if (message.OptionalVersionGt2Lt24.OptionalSubBandLabel != null)
                        {
                            formatData.AddField(TurboString.qfuvok("صҺ型緎壏琈ƕȦǮǪķɚeيܐݎݜ", 61960), message.OptionalVersionGt2Lt24.OptionalSubBandLabel);
                        }
                        if (message.OptionalVersionGt2Lt24.OptionalCqiCw0 != null)
                            formatData.AddField(TurboString.qfuvok("ʵϪϲ\u074dΠ\u07c1ʎǺƯȝǗ7۠⧣㓿䎾", 54697), message.OptionalVersionGt2Lt24.OptionalCqiCw0);
                        if (message.OptionalVersionGt2Lt24.OptionalCqiCw1 != null)
                        {
                            formatData.AddField(TurboString.qfuvok("@ޜަޙޜ'ߍ߬/߲߬߿ߤߥߗ߬5-;ߒ߽﫼ﲪ竊瑵ۢʆɀƃƷǩǴ", 25180), message.OptionalVersionGt2Lt24.OptionalCqiCw1);
                        }
                        if (message.OptionalVersionGt2Lt24.OptionalWidebandPmi != null)
                            formatData.AddField(TurboString.qfuvok("ݜݜ\u07d5ߠ̍\u07f54ߴߧߢߪߴﭮçᠫ徆漽琡", 54062), message.OptionalVersionGt2Lt24.OptionalWidebandPmi);
                        if (message.OptionalVersionGt2Lt24.OptionalV21or22 != null)
                        {
                            formatData.AddField(TurboString.qfuvok("Ǩϡϙϝ͕Χϐѱͷύϟ", 22144), String.Format(TurboString.qfuvok("@ޜޙޖޞާޒޘޙޜ'৬ߌ", 50138), CarrierIndexTable.Lookup(message.OptionalVersionGt2Lt24.OptionalV21or22.CarrierIndex)));
                            formatData.AddField(TurboString.qfuvok("ϜˇΚ\u074d˶ϑϙѼδΝύ", 41071), String.Format(TurboString.qfuvok("@ޜޙޖޞާޒޘޙޜ'ߌ-9ߎ߻߶+", 50138), DemapperTransmissionSchemeVersion23Table.Lookup(message.OptionalVersionGt2Lt24.OptionalV21or22.CsfTxMode2)));
                        }
                    }
                    if (message.OptionalVersionGtEq24 != null)
                    {
                        formatData.AddField(TurboString.qfuvok("ͻ˹ͺͱˏͿˍ˦˪\u0382ˁͣ0䵷䀥瑦", 33214), message.OptionalVersionGtEq24.StartSystemSubframeNumber);
                        formatData.AddField(TurboString.qfuvok("Ǳȥǧȁ͏ϔ͑ȧǴūǪͿ!ࢪ㙊ࣦ४亙否㛿㛚", 46657), message.OptionalVersionGtEq24.StartSystemFrameNumber);
                        formatData.AddField(TurboString.qfuvok("ǟƖǥǥŊƒ㩏暘乙㪡择擞Ǆ", 65164), String.Format(TurboString.qfuvok("@ޜޙޖޞާޒޘޙޜ'5ഩ*ːɌ", 50138), message.OptionalVersionGtEq24.PucchReportingMode));
                        formatData.AddField(TurboString.qfuvok("ݜݜ\u07d5ߠ̍\u07f54߲߲ߤ߮#߅߸ߙߥߣ߲߲߬ߑߙ߷ߺ߬ݑߛߟߙߧߗ߲", 35255), String.Format(TurboString.qfuvok("@ޜޙޖޞާޒޘޙޜ'ߜྪ߬ᇦᅡᆲ႙) ", 50138), PucchReportTypeTable.Lookup(message.OptionalVersionGtEq24.PucchReportType)));
                        if (message.OptionalVersionGtEq24.OptionalSizeBwp != null)
                            formatData.AddField(TurboString.qfuvok("ݜ߲߽A߳ߧߨݜߺ߸A߮߿ߨߵ䧢\u07b4ߥߚߨߞߘߚߘߙߚ߿ߝߚ\u07f9ߡ߷ߺ߬ݑଜߛ߹ߛ߳ߚ", 25202), message.OptionalVersionGtEq24.OptionalSizeBwp);
                        formatData.AddField(TurboString.qfuvok("߲߽A߳ߧߨݜߺ߸A߮߿ߨߵݜ߻߮ݜ߱߶ߨ߱", 8788), message.OptionalVersionGtEq24.NumberOfSubbands);
                        if (message.OptionalVersionGtEq24.OptionalBwpIndex != null)
                            formatData.AddField(TurboString.qfuvok("ݜݜ\u07d5ߠ̍\u07f54߲߲ߤ߮#߅߸ߞߔߣߊߞߕߡߑߙ߷ߺ߬ߛ߲", 5166), message.OptionalVersionGtEq24.OptionalBwpIndex);
                        if (message.OptionalVersionGtEq24.OptionalRankIndex != null)
                            formatData.AddField(TurboString.qfuvok("ϫ˵͓ΝϽɾГЄվ˛\u07ff媱Ҵ۷\u0eea枥⥋柺", 51171), String.Format(TurboString.qfuvok("@ޜޙޖޞާޒޘޙޜ'ߺ(ߌCߓߙ߲߈߫ᆒ*;.7ߺCߙ߸ߪߤ߮", 50138), RankIndexTable.Lookup(message.OptionalVersionGtEq24.OptionalRankIndex.Value)));
                        if (message.OptionalVersionGtEq24.OptionalSubBandLabel != null)
                            formatData.AddField(TurboString.qfuvok("صҺ型緎壏琈ƕ", 61960), message.OptionalVersionGtEq24.OptionalSubBandLabel);
                        if (message.OptionalVersionGtEq24.OptionalCqiCw0 != null)
                            formatData.AddField(TurboString.qfuvok("ʵϪϲ\u074dΠ\u07c1ʎǺƯȝǗ7۠⧣㓿䎾", 54697), message.OptionalVersionGtEq24.OptionalCqiCw0);
                        if (message.OptionalVersionGtEq24.OptionalCqiCw1 != null)
                            formatData.AddField(TurboString.qfuvok("߲߲ߤ߮A߶߱ߩݜߚߪ8ߙߛߕߟߞ߮<ߤߢ۬ত۰", 25180), message.OptionalVersionGtEq24.OptionalCqiCw1);
                        if (message.OptionalVersionGtEq24.OptionalWidebandPmi != null)
                            formatData.AddField(TurboString.qfuvok("ݜݜ\u07d5ߠ̍\u07f54ߴߧߢߪߴﭤ࠭堘漢", 54062), message.OptionalVersionGtEq24.OptionalWidebandPmi);

                        if (message.OptionalVersionGtEq24.OptionalV24 != null)
                        {
                            formatData.AddField(TurboString.qfuvok("ǸѻϮϤ\u07f7Ϧ·Ϻα̫Ί", 22144), String.Format(TurboString.qfuvok("@ޜޙޖޞާޒޘޙޜ'ߌ/4ൕࣺ椮ߍ頟㸜፟", 50138), CarrierIndexTable.Lookup(message.OptionalVersionGtEq24.OptionalV24.CarrierIndex)));
                            formatData.AddField(TurboString.qfuvok("ʖיɃ÷m|٩龥په太㏁", 41071), String.Format(TurboString.qfuvok("@ޜޙޖޞާޒޘޙޜ'߯5/8ݐ߼ߨߖ߫߻߲", 50138), DemapperTransmissionSchemeVersion23Table.Lookup(message.OptionalVersionGtEq24.OptionalV24.CsfTxMode2)));
                            formatData.AddField(TurboString.qfuvok("ǯȭˍǠ٦֜ ̿̉̃ǭϧ̫΁Ӏ䥿䲣ʗȧ", 4219), String.Format(TurboString.qfuvok("@ޜޙޖޞާޒޘޙޜ'৩ߎ߫߶߮Ɏܕߍ߰߮߸߲ߥ", 50138), PucchReportingSubmodeTable.Lookup(message.OptionalVersionGtEq24.OptionalV24.PucchReportingSubmode)));
                        }
                        if (message.OptionalVersionGtEq24.OptionalV41 != null)
                        {
                            formatData.AddField(TurboString.qfuvok("ǸѻϮϤ\u07f7Ϧ·Ϻα̫Ί", 22144), String.Format(TurboString.qfuvok("@ޜޙޖޞާޒޘޙޜ'ߌ/4߇0ശࣺ椮ߍ頟㸜፟", 50138), CarrierIndexTable.Lookup(message.OptionalVersionGtEq24.OptionalV41.CarrierIndex)));
                            formatData.AddField(TurboString.qfuvok("ǯȭˍǠ٦֜ ̿̉̃ͻ˥ˏ切槯丮", 41071), String.Format(TurboString.qfuvok("@ޜޙޖޞާޒޘޙޜ'ߌ-9ߎ߻߶+1?ݟ(0޹2<&1", 50138), DemapperTransmissionSchemeVersion23Table.Lookup(message.OptionalVersionGtEq24.OptionalV41.CsfTxMode2)));
                            formatData.AddField(TurboString.qfuvok("x-.mԝԼԙԪԯԬԏԽԯԯԯഞࢥ盪У़̙͛ͼֻֿͨ", 3530), message.OptionalVersionGtEq24.OptionalV41.CsiMeasSetIndex);
                        }
                        if (message.OptionalVersionGtEq24.OptionalV42or43 != null)
                        {
                            formatData.AddField(TurboString.qfuvok("Ǩϡϙϝ͕Χϐѱͷύϟ", 22144), String.Format(TurboString.qfuvok("@ޜޙޖޞާޒޘޙޜ'৬߱ߕߗߣߘߜߚ", 50138), CarrierIndexTable.Lookup(message.OptionalVersionGtEq24.OptionalV42or43.CarrierIndex)));
                            formatData.AddField(TurboString.qfuvok("ϜˇΚ\u074d˶ϑϙѼδΝύ", 41071), String.Format(TurboString.qfuvok("@ޜޙޖޞާޒޘޙޜ'ߌ-9ߎ߻߶+", 50138), DemapperTransmissionSchemeVersion23Table.Lookup(message.OptionalVersionGtEq24.OptionalV42or43.CsfTxMode2)));
                            formatData.AddField(TurboString.qfuvok("ǯȭˍǠ٦֜ ̿̉̃ǭϧ̫΁Ӏ䥿䲣ʗȧ", 4219), String.Format(TurboString.qfuvok("@ޜޙޖޞާޒޘޙޜ'৩ߎ߫߶߮Ɏܕߍ߰߮߸߲ߥ", 50138), PucchReportingSubmodeTable.Lookup(message.OptionalVersionGtEq24.OptionalV42or43.PucchReportingSubmode)));
                        }
                    }
                    if (message.OptionalVersionGt42 != null)
                    {
                        formatData.AddField(TurboString.qfuvok("ͻ˹ͺͱˏͿˍ˦˪\u0382ˁͣ0䵷䀥瑦", 33214), message.OptionalVersionGt42.StartSystemSubframeNumber);
                        formatData.AddField(TurboString.qfuvok("Ǳȥǧȁ͏ϔ͑ȧǴūǪͿ!ࢪ㙊ࣦ४亙否㛿㛚", 46657), message.OptionalVersionGt42.StartSystemFrameNumber);
                        formatData.AddField(TurboString.qfuvok("ǟƖǥǥŊƒ㩏暘乙㪡择擞Ǆ", 65164), String.Format(TurboString.qfuvok("@ޜޙޖޞާޒޘޙޜ'5ഩ*ːɌ", 50138), message.OptionalVersionGt42.PucchReportingMode));
                        formatData.AddField(TurboString.qfuvok("ͼ͙\u034F\u034F̈́;͉̓͘͜͞\u0378͕͉̞͜", 812), String.Format(TurboString.qfuvok("@ޜޙޖޞާޒޘޙޜ'৪ޢ", 50138), PucchReportType2Table.Lookup(message.OptionalVersionGt42.PucchReportType2)));

                        if (message.OptionalVersionGt42.OptionalSizeBwp != null)
                            formatData.AddField(TurboString.qfuvok("ݜ߲߽A߳ߧߨݜߺ߸A߮߿ߨߵ䧢\u07b4ߥߚߨߞߘߚߘߙߚ߿ߝߚ\u07f9ߡ߷ߺ߬ݑଜߛ߹ߛ߳ߚ", 25202), message.OptionalVersionGt42.OptionalSizeBwp);
                        formatData.AddField(TurboString.qfuvok("߲߽A߳ߧߨݜߺ߸A߮߿ߨߵݜ߻߮ݜ߱߶ߨ߱", 8788), message.OptionalVersionGt42.NumberOfSubbands);
                        if (message.OptionalVersionGt42.OptionalBwpIndex != null)
                            formatData.AddField(TurboString.qfuvok("ݜݜ\u07d5ߠ̍\u07f54߲߲ߤ߮#߅߸ߞߔߣߊߞߕߡߑߙ߷ߺ߬ߛ߲", 5166), message.OptionalVersionGt42.OptionalBwpIndex);

                        if (message.OptionalVersionGt42.OptionalRankIndex != null)
                            formatData.AddField(TurboString.qfuvok("ǳ̈́̈́͐ߪ˺̆̆̋Ǻ̊Ǟ6:ߐ7ߘ8㳇⼯潂", 51171), String.Format(TurboString.qfuvok("@ޜޙޖޞާޒޘޙޜ'ߺ(ߌCߓߙ߲߈߫ᆒ*;.7ߺCߙ߸ߪߤ߮", 50138), RankIndexTable.Lookup(message.OptionalVersionGt42.OptionalRankIndex.Value)));

                        if (message.OptionalVersionGt42.OptionalSubBandLabel != null)
                            formatData.AddField(TurboString.qfuvok("صҺ型緎壏琈ƕ", 61960), message.OptionalVersionGt42.OptionalSubBandLabel);
                        if (message.OptionalVersionGt42.OptionalCqiCw0 != null)
                            formatData.AddField(TurboString.qfuvok("ʵϪϲ\u074dΠ\u07c1ʎǺƯȝǗ7۠⧣㓿䎾", 54697), message.OptionalVersionGt42.OptionalCqiCw0);
                        if (message.OptionalVersionGt42.OptionalCqiCw1 != null)
                            formatData.AddField(TurboString.qfuvok("߲߲ߤ߮A߶߱ߩݜߚߪ8ߙߛߕߟߞ߮<ߤߢ۬ত۰", 25180), message.OptionalVersionGt42.OptionalCqiCw1);
                        if (message.OptionalVersionGt42.OptionalWidebandPmi != null)
                            formatData.AddField(TurboString.qfuvok("ݜݜ\u07d5ߠ̍\u07f54ߴߧߢߪߴﭤ࠭堘漢", 54062), message.OptionalVersionGt42.OptionalWidebandPmi);

                        formatData.AddField(TurboString.qfuvok("ǸѻϮϤ\u07f7Ϧ·Ϻα̫Ί", 22144), String.Format(TurboString.qfuvok("@ޜޙޖޞާޒޘޙޜ'৬ⴴߥ", 50138), CarrierIndexTable.Lookup(message.OptionalVersionGt42.CarrierIndex)));
                        formatData.AddField(TurboString.qfuvok("ʖיɃ÷m|٩龥په太㏁", 41071), String.Format(TurboString.qfuvok("@ޜޙޖޞާޒޘޙޜ'߯5/8ݐ߼ߨߖ߫߻߲", 50138), DemapperTransmissionSchemeVersion23Table.Lookup(message.OptionalVersionGt42.CsfTxMode2)));
                        formatData.AddField(TurboString.qfuvok("ǯȭˍǠ٦֜ ̿̉̃ǭϧ̫΁Ӏ䥿䲣ʗȧ", 4219), String.Format(TurboString.qfuvok("@ޜޙޖޞާޒޘޙޜ'৩ߎ߫߶߮Ɏܕߍ߰߮߸߲ߥ", 50138), PucchReportingSubmodeTable.Lookup(message.OptionalVersionGt42.PucchReportingSubmode)));
                    }
                }
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;

            // format the message
            var derivedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPucchCsfLog;
            if (derivedMessage != null)
            {
                FormatMessage(derivedMessage, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
    } // end static class QualcommLteLlPucchCsfLog
} // end namespace
