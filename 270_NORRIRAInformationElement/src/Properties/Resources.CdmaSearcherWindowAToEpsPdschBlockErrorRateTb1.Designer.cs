namespace NORRIRA.InformationElement.Properties {
    internal partial class Resources {
        
        internal static string CdmaSearcherWindowA {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"ͺ͠Ͻ͠Ͱ͠ ͹˲̱̟˸̳̳̫", 43167))), resourceCulture);
            }
        }
        
        internal static string CdmaSearcherWindowN {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"ͺ͠Ͻ͠Ͱ͠ ͹˲̱̟˸̳̳̫", 43427))), resourceCulture);
            }
        }
        
        internal static string CdmaSearcherWindowR {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"ͺ͠Ͻ͠Ͱ͠⊨⊫【】‾₊̱̟˸̳̳̫", 64269))), resourceCulture);
            }
        }
        
        internal static string CdmaServiceId {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"⋩⋬⋳⋊⋳⋷⋩⋲⋶⋸⋨⋼⋷⋸⋰⋷⋻⋳⋺⋬⋱", 5177))), resourceCulture);
            }
        }
        
        internal static string CdmaServiceOption {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"⋩⋬⋳⋊⋳⋷⋩⋲⋶⋸⋨«⋹⋰⋼⋷⋸⋰⋷", 58187))), resourceCulture);
            }
        }
        
        internal static string CdmaSleepCycleIndex {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"̸̴́̾̽͏̟̂̂̔̚̚ͅ", 52205))), resourceCulture);
            }
        }
        
        internal static string CdmaSlotCycleIndex {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"г҂А҂Ъ҈Ы́Ь҇Ы̂Ь̀й̀", 55216))), resourceCulture);
            }
        }
        
        internal static string CdmaSubnetMask {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"⊩⊬⊳⊉⊳⊯⊴⊪≃⊳⊸⊳⊼≆⊢⊰⊳⊮", 64884))), resourceCulture);
            }
        }
        
        internal static string CdmaTxAdjust {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"⌷⌲⌹⌟⌸⌼⌯⌲̴⌰⌾", 19318))), resourceCulture);
            }
        }
        
        internal static string CdmaTxOpenLoopPower {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"⌯⌲⌹ ⌛̴⌰⌾⌟⌸⌼⌯⌲⌵⌸⌼⌿", 7397))), resourceCulture);
            }
        }
        
        internal static string CdmaTxPilotPower {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"êݩ݁ݯ݇ݧݑݼݤݧݹݨݼ", 50467))), resourceCulture);
            }
        }
        
        internal static string CdmaTxPower {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"ОТУХФФ", 2066))), resourceCulture);
            }
        }
        
        internal static string CodingSchemeDownlinkUsageOwnData {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"ޫޤޑޕޔޛ߄ߙߗޖޟޙߗߙ", 59099))), resourceCulture);
            }
        }
        
        internal static string CodingSchemeDownlinkUsageOwnDataAllTimeslots {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"ޫޤޑޕޔޛ߄ߙߗޖޟޙߗߙޠޑߕߑߡ߀߳߻", 24178))), resourceCulture);
            }
        }
        
        internal static string CodingSchemeDownlinkUsageTotalAllTimeslots {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"ޫޤޑޕޔޛ߄ߙߗޖ߹ߕߩߙߗߕ", 11067))), resourceCulture);
            }
        }
        
        internal static string DataMode {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"౟೾ೆȠು౟ೆౘ౟ಿ೽ೕ", 6043))), resourceCulture);
            }
        }
        
        internal static string EpsAntennaCorrelation {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"౿೼ೖೄ೗ೕвизೳ೯̴ೈͼ", 13543))), resourceCulture);
            }
        }
        
        internal static string EpsAutomaticFrequencyControlAdjustedOffset {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"౿೼ೖೄ೗ೕบ౦Ῥ౯̬ೂ౫ͬೣ౯ͮฤ", 6474))), resourceCulture);
            }
        }
        
        internal static string EpsAutomaticFrequencyControlPeriod {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"౿೼ೖೄ೗ೕ೏౯᷃౹ͭ೮̫ͯೲ౫̱͸", 8890))), resourceCulture);
            }
        }
        
        internal static string EpsCqiPeriodicity {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"±¶¹¢¹²¾¹®¯²¹¡", 7121))), resourceCulture);
            }
        }
        
        internal static string EpsCqiReportMode {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"±¶¹¢¹¹°¸¹¡͵̛͹͛", 25734))), resourceCulture);
            }
        }
        
        internal static string EpsCyclicPrefix {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"ฯัะาึ", 31636))), resourceCulture);
            }
        }
        
        internal static string EpsMacBlockErrorRateDownlink {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"߲ߩ߶ߨ۷۰۹۲۬װ٪̨۳۸۰۹۲۬֯", 8170))), resourceCulture);
            }
        }
        
        internal static string EpsMacDownlinkHandoverFirstPacketTime {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"߲ߩ߶ߨۢۮۍۭ۩۷۰۩۩ۻۭۭ۬۳۱۸۪۵۸ۦ۬ͥ۱۸", 31650))), resourceCulture);
            }
        }
        
        internal static string EpsMacDownlinkHandoverFirstUplinkGrantTime {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"߲ߩ߶ߨۢۮۍۭ۩۷۰۩۩۟ۯۯ۪ۺۿ۬ᰲ۴۲۱ۼ۶۸ͩ۱۸", 43228))), resourceCulture);
            }
        }
        
        internal static string EpsMacDownlinkHandoverInterruptionTime {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"߲ߩ߶ߨۢۮۍۭ۩۷۰۩۩ՏՄՀձՄշՄվ", 49240))), resourceCulture);
            }
        }
        
        internal static string EpsMacDownlinkHandoverLastPacketTime {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"߲ߩ߶ߨۢۮۍۭ۩۷۰۩۩۟ۼ۬۳ߥ۳ߨ۰۳͹۳ͬ۳͸", 62374))), resourceCulture);
            }
        }
        
        internal static string EpsMacDownlinkHandoverLastUplinkGrantTime {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"߲ߩ߶ߨۢۮۍۭ۩۷۰۩۩۟ۯۯ۪ۺۿ۬᰺۴۲۱ۼ۶۸̠۱۸", 24081))), resourceCulture);
            }
        }
        
        internal static string EpsMacHarqMaximumNumberOfTransmissions {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"ѣѠѭѤѽ؟ؾؽؿدٮٻؿٻ٭س٪س", 1329))), resourceCulture);
            }
        }
        
        internal static string EpsMacThroughputDownlink {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"ܷ܄ܼܵܰܮܡ܆ܸܫܰܺܨܺܰܫܸܥ", 17706))), resourceCulture);
            }
        }
        
        internal static string EpsMacThroughputUplink {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"ܷ܄ܼܵܰܮܡ܆ܸܫܰݯܼܲܲܦܲ", 65132))), resourceCulture);
            }
        }
        
        internal static string EpsMacUplinkHandoverFirstPacketTime {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"ȲȇȄȺȖȔȢȇțȞșȜȿȖșȓȘȁȒȅȱȞȅȄȃȧȖȔȜȒȃȣȞȚȒ", 631))), resourceCulture);
            }
        }
        
        internal static string EpsMacUplinkHandoverInterruptionTime {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"ݩݖݓݩÎÉÍÒÄāƓËÐÈÉÍÒąġ", 20572))), resourceCulture);
            }
        }
        
        internal static string EpsMacUplinkHandoverLastPacketTime {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"ݩݖݓݩÎÉÍÒÄāƓËÐÈÉÍÒąᄊ", 33547))), resourceCulture);
            }
        }
        
        internal static string EpsMmeCode {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"ਬ࠯ࠬࠦ࠴ࠩ࠮ࠩळ", 14629))), resourceCulture);
            }
        }
        
        internal static string EpsMmeGroupId {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"ྱྮྷྻ࿕໠༽༸༴ༀໜ༶", 25393))), resourceCulture);
            }
        }
        
        internal static string EpsPbchBlockErrorRate {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"ᛅᚼᚿᚯ᚝ᚲᚱ̤ᚶᚦᚦ", 3099))), resourceCulture);
            }
        }
        
        internal static string EpsPbchBlockErrorRateAccumulated {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"ᛅᚼᚿᚯ᚝ᚲᚱ̤ᚶᚦᚦᛣᚵᚹ̿ᚣ͙ᚺᚡ", 56213))), resourceCulture);
            }
        }
        
        internal static string EpsPdcchCceCountAccumulated {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"ᛙᚮᛁᛁᜩ᛬ᛠ᛺᛻᜚ᛉ᝱ᛉᚮᛠᜯᜳᛠ᜹", 1051))), resourceCulture);
            }
        }
        
        internal static string EpsPdcchCceCountCurrent {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"៣ᝡᜰᜦ᜔ᜧ᜵ᜲᜳ᜶ᝏᜪ᜸ᜥᜰ᜶", 15222))), resourceCulture);
            }
        }
        
        internal static string EpsPdcchDciFormatUsageDistributionAccumulated {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"黣驆餈饓飦餉驌餆饈饜駉餞駢餈驄驐馎驈釶", 2954))), resourceCulture);
            }
        }
        
        internal static string EpsPdcchDciFormatUsageDistributionCurrent {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"黣驆餈饓飦餉驌餆饈饜駉餞駢餈驄驐馎驈ൺೋ", 19263))), resourceCulture);
            }
        }
        
        internal static string EpsPdcchDownlinkGrantCountAccumulated {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"类諂蜒蝈蛻蜙蚆蛰蚩蜋", 5966))), resourceCulture);
            }
        }
        
        internal static string EpsPdcchDownlinkGrantCountCurrent {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode("ߐორਏߐୡୄ௚к఼ఽఐੴུؖྻ඾ළۙ", 40464))), resourceCulture);
            }
        }
        
        internal static string EpsPdcchOfdmSymbolUsage {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"ݱݾݱݢݽݭݺݳݾȯݒݾ", 20226))), resourceCulture);
            }
        }
        
        internal static string EpsPdcchUplinkGrantCountAccumulated {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"ᱵ୶ຳຬ༴ༀཅཞཟཛඵ඼଻ฝ஻଻஻", 37529))), resourceCulture);
            }
        }
        
        internal static string EpsPdcchUplinkGrantCountCurrent {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"⩵⪸⫅唙࿽⻬⻐⼩⼆⼕⡬⡯⡁⣍⊶⊓▤▷▥▎⸪⸄▮▏", 24144))), resourceCulture);
            }
        }
        
        internal static string EpsPdcpDownlinkHandoverFirstPacketTime {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"駈餋食餐駨萧菭丳勵叐單萭専労勱协傳來厦", 61938))), resourceCulture);
            }
        }
        
        internal static string EpsPdcpDownlinkHandoverInterruptionTime {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"駈餋食餐駨萧菭丳勵叐單萭専労勱协某下匇卄協", 7153))), resourceCulture);
            }
        }
        
        internal static string EpsPdcpDownlinkHandoverLastPacketTime {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"駈餋食餐駨萧菭丳勵叐單萭専労勱协劖厡亸余叅", 24691))), resourceCulture);
            }
        }
        
        internal static string EpsPdcpRadioBearerThroughputDownlink {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"駈餋食餐駨萧菭丳勥嘢劚劳叵厥嗣单丕勷厽厕厈厠叱叛叝劇", 38089))), resourceCulture);
            }
        }
        
        internal static string EpsPdcpRadioBearerThroughputUplink {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"駈餋食餐駨萧菭丳勥嘢劚劳叵厥嗣单丕勷厽厈厦厚厈厠叱叛叝劄", 61471))), resourceCulture);
            }
        }
        
        internal static string EpsPdcpTotalThroughputDownlink {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"駈餋食餐駨萧菭丳勥參厺厄叧えり双厯厧勴厥来厦厈厠叱叛叝劄", 44539))), resourceCulture);
            }
        }
        
        internal static string EpsPdcpTotalThroughputUplink {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"駈餋食餐駨萧菭丳勥參厺厄叧えり双反厴勴厥来厦厈厠叱叛叝劄", 23387))), resourceCulture);
            }
        }
        
        internal static string EpsPdcpUplinkHandoverFirstPacketTime {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode("ਵ੅੆੆ੌ੅ੇ੄ੌਵ੄ੂ੧ੈ੅۵૱᥎࠶ࣲࢊۇὯ", 60897))), resourceCulture);
            }
        }
        
        internal static string EpsPdcpUplinkHandoverInterruptionTime {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"੍੕੖੖੐੕੉੘੐੍੘੊੥ੈ੕۹᢮᫲䔇⼬寴㚎ݗ🈌඀", 39851))), resourceCulture);
            }
        }
        
        internal static string EpsPdcpUplinkHandoverLastPacketTime {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"੍੕੖੖੐੕੉੘੐੍੘੊੥ੈ੕ۡ᧰᨞㉣寥㥹ߟ⚞ළ", 21384))), resourceCulture);
            }
        }
        
        internal static string EpsPdschBlockErrorRate {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode("ԺԽԾԴԻԮԹࠇऊშश", 36099))), resourceCulture);
            }
        }
        
        internal static string EpsPdschBlockErrorRateTb0 {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"ୡଲଳଡଠୟ஗ONLINE手機版唯一官方網址！豪運一哥紅色生活－：精彩、刺@激、震é！生活，E在此精彩，生活無憑－－紅－官－多　最令人期待的學習、娛伧面對，也最期待貴社的加入。如果您都一樣愛玩，歡迎中ा嗎？請帶著妳的美照前來面試，今天未赴宴的人，就等於錯過了八份的精采！！客服專線：0800-000-777', TIMESTAMP", 6112))), resourceCulture);
            }
        }
        
        internal static string EpsPdschBlockErrorRateTb0AckCount {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"٦٥٦ٌ٫٣٠٦ـٖ١ٙٙ١٢ٖٕٕ١ٜٖٙ٪͗", 18641))), resourceCulture);
            }
        }
        
        internal static string EpsPdschBlockErrorRateTb0NackCount {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode(@"൯ർବම๤൫൴൹൱൯൸൯ඖൠ൑׃ൡ൬൝ൗ൘", 61493))), resourceCulture);
            }
        }
        
        internal static string EpsPdschBlockErrorRateTb1 {
            get {
                return ResourceManager.GetString(((string)(StringDecoder.Decode("ࠆࡇࢣ࠳ࢥࢸࢶࢡ࢙ऑप", 6491))), resourceCulture);
            }
        }
    }
}
