namespace NORRIRA.Equipment.HiSilicon.Properties {
    internal partial class Resources {
        
        internal static string PuschHarqBlerInfoTimingDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("❱ⵍ俓匑㞓愕区弻〴ㅋ䆲㢑㯻", 54949), resourceCulture);
            }
        }

        internal static string PuschPowerInfoDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("➡ⵒ俟匃㟸愖匏弻ㅃㄻ䆲㡒1㝑㭡䰒䁔匓㞦慹匬弤㗡㋯㫳囮㖯〽㒗搸1㝑䰵1㝑", 38418), resourceCulture);
            }
        }

        internal static string PuschPowerInfoDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("➡ⵒ俟匧㟺愝匐弻ㅂ㉲䆲㡒1㝑䮲䌌㋯㋯", 52072), resourceCulture);
            }
        }

        internal static string RlcParaInfoDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("❰ⵄ俆匆㟱愛匴弻〴㱬䆲㆒1㝑䡰䌑㋯㆑1㝑㆑15", 39387), resourceCulture);
            }
        }

        internal static string RlcParaInfoDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("❰ⵄ俆北㟽愙匂弻〳㉨䆲㈀1㝑䯲䯲", 9746), resourceCulture);
            }
        }

        internal static string RlcParaInfoTimingDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("❰ⵄ俆匁㟵愖匣弻ㅀㄾ䆲㆒1㝑䡰䌑㋯㆑1㝑㆑15", 42228), resourceCulture);
            }
        }

        internal static string RlcParaInfoTimingDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("➡⵴俄匕㠆愔匬弻ㅃ㉲䆲㭨䌔䗗", 53506), resourceCulture);
            }
        }

        internal static string RntiInfoDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("➮ⵍ俚匒㞒意匵弻〶ㅋ䆲㡨1㝑㝯㯪䮧㝑㝯㯪1", 38817), resourceCulture);
            }
        }

        internal static string RntiInfoDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("➮ⵍ俚北㞘愃匶弻〶㉨䆲㡨1㝑㝯㯪䮧㝑㝯㯪15", 2907), resourceCulture);
            }
        }

        internal static string RrcProtocolStateDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("⚳⵪俳匆㠂愃匵弻ㅂ㕠䆲 ㍒1㈌㍑⒦㍫", 54786), resourceCulture);
            }
        }

        internal static string RrcProtocolStateDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("⚳⵪俳匉㠂愃匵弻ㅂ㉲䆲¨1㱼䜑⒦㍫¨15", 4984), resourceCulture);
            }
        }

        internal static string RrcPtlTimerDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("➧ⵏ俵匊㟴愐匩弻ㅉ㖸䆲㢑㯻䡌㱏㴋㯴㣇", 61080), resourceCulture);
            }
        }

        internal static string RrcPtlTimerDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("➧ⵏ俵匍㞘愃匶弻ㅅ㓣䆲㤤㰐䫼㢴㫎㣇", 27459), resourceCulture);
            }
        }

        internal static string ServiceNotAllowed {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("➴ⵟ俢匔㞋愜匿弻㏢䆲㨦䲽䆑㵅㯸㟉㯷开㶅㳐", 41441), resourceCulture);
            }
        }

        internal static string SetUserNameAndPasswordForPdpContextFailed {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("❴⵲俳匊㠂愃匾弻〴㈠䆲 㴰䩺㔩㲹㲟㳹㩃㣚㼏㭎㩃㠛㠗幻㬓㣈㺝㥈开㶅㳐愸匑弻", 35583), resourceCulture);
            }
        }

        internal static string SmsDeliveryReportReceived {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("⚠⵸俦匥㟵愴匏弻㉊㐦䆲「१屗岒㺛㯽彼㵨㨂彖〄", 34079), resourceCulture);
            }
        }

        internal static string SmsFoundInEquipment {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("➳ⵍ俣匔㞈愗匴弻㍩捚䒺潯塸屓䞩匭刀奈媋嶄崹媗媆徉媗嶔", 44255), resourceCulture);
            }
        }

        internal static string SmsMaxMessageLength {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("➤⵮俨匮㠂愝匰弻〲㸶䆲㸳䭑㯻", 1198), resourceCulture);
            }
        }

        internal static string SmsPortNotAvailable {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("➤⵺俶匶㟴愣匼弻〶㉨䆲㠂1㭊㯻㯷㬑㝑㭊㯻䡃", 12537), resourceCulture);
            }
        }

        internal static string SmsReceived {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("➮⵲俳匷㟰愁匣弻محۇۋܛ剚", 11528), resourceCulture);
            }
        }

        internal static string SmsReceiving {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("➮⵲俳匆㠂愃匵弻〴㬦䆲㡊㞚㦬㰭㯻㭊㯻愾匈弻", 43788), resourceCulture);
            }
        }

        internal static string SmsSendCdmaFailedCentre {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("⚴⵮俱匚㞉愘匊弻〶㗴䆲￱㈵㑐⧍牌㈵", 31207), resourceCulture);
            }
        }

        internal static string SmsSendCdmaFailedDeliveryReport {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("➱⵻俰匬㠂愃匵弻ㅂ㔪䆲㬦㯻㈼㷪㲹㡄㯻", 9311), resourceCulture);
            }
        }

        internal static string SmsSending {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("➱⵬俵匆㠂愃匵弻〴㬦䆲㺥榚屙帻愾匈弻", 38133), resourceCulture);
            }
        }

        internal static string SmsSent {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("➳ⵟ俢匊㞌愍匶弻ㅂ㕠䆲 ㇠ㇰ㏟帻愾匈弻", 45344), resourceCulture);
            }
        }

        internal static string SmsWaitingForDeliveryReport {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("➨⵲俳匆㠂愃匵弻ㅊⵋ䆲‰㍑㞄㚉㧐㏜㼍㵣㷝㻭㯻", 60783), resourceCulture);
            }
        }

        internal static string SrsPowerInfoDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("➭⵻俲匙㠂愃匵弻㠉슾䆲㟔㠢䙑㋯", 60958), resourceCulture);
            }
        }

        internal static string SrsPowerInfoDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("➭⵻俲匉㠂愃匵弻㠉ஙྋ", 27891), resourceCulture);
            }
        }

        internal static string SyncLossStatusDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("➰ⵌ俹匊㟴愐匩弻〱婺䆲ⳅ昐礣", 31559), resourceCulture);
            }
        }

        internal static string SyncLossStatusDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("➰ⵌ俹匉㠂愃匵弻ㅂ㤚䆲€䞈", 18340), resourceCulture);
            }
        }

        internal static string SyncStatusDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("❱ⵅ俓匃㠂愃匵弻〰ⳬ䆲㍄", 59078), resourceCulture);
            }
        }

        internal static string SyncStatusDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("❱ⵅ俓匍㠂愃匵弻ㅂ㔪䆲㍄", 42215), resourceCulture);
            }
        }

        internal static string SysUeLogCfg {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("➮⵲俳匑㞏愀", 53231), resourceCulture);
            }
        }

        internal static string TdsCellMeasurementDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("⚳⵬俦匆㞑愉匩帻ガ२屓ੌ᐀譑㏛幮捆匋匚垔嵆匚刑媝孓嵆刑嶏孆媗嶝嵈匛奾嵇", 13095), resourceCulture);
            }
        }

        internal static string TdsCellMeasurementDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("⚱⵪俽免㞈愗匴弻ㅃ㥼䆲ਅ᠉㡓㻖㾝㟓",29475), resourceCulture);
            }
        }

        internal static string TdsLOneCpdcpConfigDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("⚱⵪俽匋㠂愃匵弻ㄷㆬ䆲㬳㏿㞟䫜㯻", 34663), resourceCulture);
            }
        }

        internal static string TdsLOneCpdcpConfigDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("⚱⵪俽匉㠂愃匵弻ㅂ㉲䆲㬳㏿㞟䫜㯻", 40913), resourceCulture);
            }
        }

        internal static string TdsLOneCrlcConfigDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("⚱⵪俽匋㠂愃匵弻〼䲈䆲㬳㏿㞟䫜㯻", 37497), resourceCulture);
            }
        }

        internal static string TdsLOneCrlcConfigDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("⚱⵪俽匉㠂愃匵弻ㅂ㔪䆲㬳㏿㞟䫜㯻", 12481), resourceCulture);
            }
        }

        internal static string TdsLOneDchMeasDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("⚱⵪俽匂㠂愃匵弻㍆㳜䆲㬳㏿㞟䫜㯻", 25814), resourceCulture);
            }
        }

        internal static string TdsLOneDchMeasDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("⚱⵪俽匉㠂愃匵弻ㅂ㉲䆲㬳㏿㞟䫜㯻", 58551), resourceCulture);
            }
        }

        internal static string TdsLOneDpchConfigDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("⚱⵪俽匋㠂愃匵弻㈷䲩䆲㬳㏿㞟䫜㯻", 50877), resourceCulture);
            }
        }

        internal static string TdsLOneDpchConfigDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("⚱⵪俽匉㠂愃匵弻ㅂ㉲䆲㬳㏿㞟䫜㯻", 29704), resourceCulture);
            }
        }

        internal static string TdsLOneEpuchConfigDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("⚱⵪俽匋㠂愃匵弻〼䲈䆲㬳㏿㞟䫜㯻", 7790), resourceCulture);
            }
        }

        internal static string TdsLOneEpuchConfigDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("⚱⵪俽匉㠂愃匵弻ㅂ㔪䆲㬳㏿㞟䫜㯻", 14944), resourceCulture);
            }
        }

        internal static string TdsLOneEpuchSendDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("⚱⵪俽匋㠂愃匵弻㝐Ⳳ䆲㬳㏿㞟䫜㯻", 19757), resourceCulture);
            }
        }

        internal static string TdsLOneEpuchSendDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("⚱⵪俽匉㠂愃匵弻ㅂ㉲䆲㬳㏿㞟䫜㯻", 17446), resourceCulture);
            }
        }

        internal static string TdsLOneHoSyncSendDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("⚱⵪俽匋㠂愃匵弻㍮㳈䆲㲛䲩䫜㯻", 2259), resourceCulture);
            }
        }

        internal static string TdsLOneHoSyncSendDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("⚱⵪俽匉㠂愃匵弻ㅂ㉺䆲㲛䲩䫜㯻", 63731), resourceCulture);
            }
        }

        internal static string TdsLOneHspdschConfigDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("⚱⵪俽匋㠂愃匵弻ㆎ㓍䆲㬳㏿㞟䫜㯻", 20734), resourceCulture);
            }
        }

        internal static string TdsLOneHspdschConfigDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("⚱⵪俽匉㠂愃匵弻ㅂ㉺䆲㬳㏿㞟䫜㯻", 60501), resourceCulture);
            }
        }

        internal static string TdsLOneHsupaInfoConfigDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("⚱⵪俽匋㠂愃匵弻ㅋㆤ䆲㪣姁崭㯽弾㬼洱㣣崽㛣", 53189), resourceCulture);
            }
        }

        internal static string TdsLOneHsupaInfoConfigDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("⚱⵪俽匉㠂愃匵弻ㅂ㉺䆲㪣姁崭㯽弾㬼洱㣣崽㛣", 17464), resourceCulture);
            }
        }

        internal static string TdsLOnePrachSendDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("⚰ⵃ俖匂㠂愃匵弻〳㟜䆲㬳㏿㞟䫜㯻", 38565), resourceCulture);
            }
        }
    }
}
