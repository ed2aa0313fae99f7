/*
 * Fills a caller-supplied table that maps each Rendalor-prefixed MessageIdentity value to a
 * three-part tuple. Each tuple is built by CreateTuple from three values: the result of
 * np30a.mzy8ei09s on a literal and an integer, an empty second string, and the Unspecified
 * category. AddMessagesRendalor is private to the partial static class MessageIdentityExtensions,
 * so only that class's own code can call it and hand it the dictionary. Every entry goes in
 * through IDictionary.Add, so the table must not already contain any of these keys.
 */
using System;
using System.Collections.Generic;
namespace NORRIRA.IdentityRepository
{
	public static partial class MessageIdentityExtensions
	{
		/// <summary>
		/// Performs 69 consecutive Add calls, one per line below, so a successful run grows the
		/// table by exactly 69 entries. A null messageTable fails on the first Add, before anything
		/// is stored. If any Add throws, for example because the key is already present, the
		/// entries added before it stay in the table. Retries therefore need a fresh table rather
		/// than calling this again on the same one. Lookups are by key, so the position of a line
		/// in this list does not affect retrieval.
		/// </summary>
		private static void AddMessagesRendalor(IDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>> messageTable)
		{
			// Every entry in this method uses string.Empty as the second tuple item and
			// MessageIdentityCategory.Unspecified as the third. Only the first item differs from
			// entry to entry. Code that reads these tuples cannot tell Rendalor messages apart by
			// category.
			messageTable.Add(MessageIdentity.RendalorUnspecifiedMessage, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{7M/c\"uL}/l9Y|%tY2n", 13842), string.Empty, MessageIdentityCategory.Unspecified));
			// Query and Response identities are separate enum members and therefore separate keys.
			// A request and its reply each need their own line, or a lookup for the missing one
			// finds no entry.
			messageTable.Add(MessageIdentity.RendalorEquipmentIdQuery, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{j?/x%e[}=u%}=5.x\"u% m", 55650), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorEquipmentIdResponse, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{j?/x%e[}=u%}=5.l9c9u=5m 琪圬墝", 64589), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorCurrentLocationRequestQuery, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{1?2}+qy!q+t(x$}8u|#u% u&c/m%}3=/l 琤圀墉", 43156), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorCurrentLocationRequestResponse, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{1?2}+qy!q+t(x$5=m=I}2!y(0+4 琤囕團圈圏", 43454), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorBtsMeasurementConditionClearCommand, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("", 41290), string.Empty, MessageIdentityCategory.Unspecified));
			// The Carrier Frequency 2, plain and Version2 variants on this and the next three
			// lines are distinct keys. They sit side by side in the table, and none overwrites
			// another. Add would throw rather than replace if two of them ever resolved to the
			// same enum value.
			messageTable.Add(MessageIdentity.RendalorCarrierFrequency2Command, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{1+i5{5.##={1)'n5;|<9{m-9=2u|6 琧圈墚", 1789), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorCarrierFrequencyCommand, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{|$+t{y1'}#=$y  ==+ 琤圈墓", 60799), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorCarrierFrequencyCommandVersion2, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{|$+t{y1'}#=$y  ==+m 琤圈墋", 15096), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorCarrierFrequencyResponseVersion2, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{|$+t{y1'}#=$y  <<I/=m <9$< 琤囬囦圐囦圆園", 56886), string.Empty, MessageIdentityCategory.Unspecified));
			// Each Query is followed directly by its matching Response from here on. Keeping the
			// two together makes it easy to check that both halves of a request and reply are
			// registered.
			messageTable.Add(MessageIdentity.RendalorLogDataQuery, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{?/m5 琫囀圐墐", 23109), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorLogDataResponse, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{5=m5+ 琪囘墖", 37868), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorWcdmaDemodulationQuery, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{x.u u 琧圈墚", 3390), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorWcdmaDemodulationResponse, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("", 42819), string.Empty, MessageIdentityCategory.Unspecified));
			// The enable/disable command, the SIB enable/disable command and the later Function
			// query and response are all keyed separately from the plain Demodulation Query and
			// Response. Each one must be registered on its own line.
			messageTable.Add(MessageIdentity.RendalorWcdmaDemodulationEnableDisableCommand, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{x.u u5(y2}!5y.?k{-)0< 琧圈墚", 19419), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorWcdmaDemodulationSibEnableDisableCommand, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{x.u u5(y2}!5y.?-8!)= }5 琧国囈圐墚囋国", 30606), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorFingerNumberCommand, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{81)+j\"+:c .  +*-0 琤 圉墆", 5926), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorMeasurementIntervalCommand, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{81?2s uy!(%>5#u -y={7m 琤 囇墑罌", 60902), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorRakeThresholdCommand, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{=u'9k#9=\"y2xm),}%u& 琤 囈墑国", 29185), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorSelectionThresholdCommand, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{]$=k.<x/u%}=5u&1 琤囂墈囑囆园", 28866), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorMeasurementEndCommand, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{81>9' +>.%5 u()mu}) 琤囃墊國", 59604), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorMeasurementStartCommand, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("", 48396), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorMeasuringItemCommand, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{]$5+-/k)/9>9 琤囝境", 29820), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorMsUnitMeasurementTimeCommand, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("", 22984), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorOptionInformationQuery, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("", 50642), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorOptionInformationResponse, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("", 6647), string.Empty, MessageIdentityCategory.Unspecified));
			// Status byte register clear is keyed independently of the end status register entries
			// further down. Adding or removing one group does not affect lookups for the other.
			messageTable.Add(MessageIdentity.RendalorStatusByteRegisterClearCommand, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("", 11347), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorSystemSwitchCommand, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("", 28809), string.Empty, MessageIdentityCategory.Unspecified));
			// The S-prefixed group starts here, covering finger data, diversity, measured results,
			// measurement channel and SCH data. The U-prefixed group from the End Status entries
			// onward mirrors it with its own enum members. Each side's keys must be present
			// separately.
			messageTable.Add(MessageIdentity.RendalorSDataRequestFingerQuery, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("", 51076), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorSDataRequestFingerResponse, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{$}\">u=1%#u)y2 琤囃墒囐囂園", 51663), string.Empty, MessageIdentityCategory.Unspecified));
			// Numbered variants such as Finger2 sit beside the unnumbered ones as additional keys.
			// Both the unnumbered and numbered forms remain resolvable.
			messageTable.Add(MessageIdentity.RendalorSDataRequestFinger2Query, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{$}\">u=1%#u)y2f}9 琤囄墋囑団", 7995), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorSDataRequestFinger2Response, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{$}\">u=1%#u)y2f)y2 琤囄墊囉囂園", 2725), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorSDiversityCommand, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{$}\"?u5m}>(k  琤囅墜圂圆", 5276), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorSMeasuredResultRequestQuery, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{$}5->y'vo%}>\"5D2&u {|& 琤囋墓囊團園", 3312), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorSMeasuredResultRequestResponse, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{$}5_/$5y2y5o-*/k& 琤囋墋囑圖国", 47494), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorSMeasuredResultRequest2Query, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{$}5>\"?wm%k ?m{2)+u|6 琤囋増囉囑閠", 55126), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorSMeasuredResultRequest2Response, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{$}5_/$5y2y5o-*/k& {|<==4 琤囋墊囈囂國", 31008), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorSMeasurementChannelCommand, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{$}5_/$5y2y5%=9+$4  琤囋墊囈園", 35778), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorSMeasurementChannel2Command, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("", 54890), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorSSchDataRequestQuery, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("", 64616), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorSSchDataRequestResponse, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{x{u+~qs 琪囡圬墝", 59283), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorSSchDataRequest2Query, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("", 12854), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorSSchDataRequest2Response, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("", 36941), string.Empty, MessageIdentityCategory.Unspecified));
			// The End Status enable command, the register query and the register response form
			// three separate keys. The command is registered alongside the query and reply pair
			// rather than replacing either.
			messageTable.Add(MessageIdentity.RendalorEndStatusEnableRegisterCommand, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("", 4319), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorEndStatusRegisterQuery, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{81 ) +={x-y=k$=g/0 琤 囚墘圉", 21666), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorEndStatusRegisterResponse, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{81 ) +={x-y=k$ {|& 琤囃墄圖圏国", 4636), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorUDataRequestFingerQuery, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{]w 5k#y+)5}>9 琤囑墄圌圑国", 27572), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorUDataRequestFingerResponse, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{]w 58:<&u#u% 琤圎墄圉囆", 26167), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorUDataRequestFinger2Query, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{]w 5o$?k''y9$y  ", 65072), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorUDataRequestFinger2Response, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{]w 58#y+)5}>y=5.u4 琤囑墚囂圐囑国", 40599), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorUDiversityCommand, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{]w 5)u%5:(k  琍#0 琤囑墊囌圐囂园", 22655), string.Empty, MessageIdentityCategory.Unspecified));
			// This entry and the next pass the same literal and differ only in the integer
			// argument. Their keys are different enum members, so each still adds its own entry
			// without colliding.
			messageTable.Add(MessageIdentity.RendalorUMeasuredResultRequestQuery, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{]w 5k+,-m 圚墓圐囆圊园", 42810), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorUMeasuredResultRequestResponse, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{]w 5k+,-m 圚墓圐囆圊园", 59007), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorUMeasuredResultRequest2Query, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{]w 5o-*/k&o{!,1 琤閠囓圓圓増囉囂園", 55168), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorUMeasuredResultRequest2Response, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{]w 5m,5/m&o{!,1 琤閠囓囆圓墊囑囂園", 47875), string.Empty, MessageIdentityCategory.Unspecified));
			// The U group's measurement channel entry is a single key with a different name from
			// the S group's two channel commands. It does not count as a counterpart to either of
			// them for lookup purposes.
			messageTable.Add(MessageIdentity.RendalorUMeasurementChannelNumberCommand, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{]w zx,k1y$=9$)}=4}3q  琤関囌団囅墊囈园", 28503), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorUSchDataRequestQuery, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{]w 5k 琦圖墏", 29080), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorUSchDataRequestResponse, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{]w 5{u+~qs 琍团圌國囋国", 27443), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorUSchDataRequest2Query, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{]w 5x k @k<%}=w 琙圉囩囋囌国", 10728), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorUSchDataRequest2Response, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{]w 5x k @!{5+.}:0 {|<==4 琙圉囩囋囌国", 13189), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorUSearchMethodCommand, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{]w :%5k+9+&0&5k- 琍团圇塄圈圑园", 44480), string.Empty, MessageIdentityCategory.Unspecified));
			// Basic measurement conditions clear is its own key, distinct from
			// BtsMeasurementConditionClearCommand near the top. Registering both is required for
			// both to resolve.
			messageTable.Add(MessageIdentity.RendalorBasicMeasurementConditionsClearCommand, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{81,u ) 5{ms%)0}%9,w.$<5k{0% i{0 琤 囍囋囎圑园", 48941), string.Empty, MessageIdentityCategory.Unspecified));
			// The error and unknown identities on this and the next two lines also receive the
			// Unspecified category. Nothing in the table marks them as failures, so callers must
			// compare the key itself to detect them.
			messageTable.Add(MessageIdentity.RendalorErrorResponse, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{]y9.<*y.565", 19908), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorUnknownResponse, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{]81#\"|<==4", 42247), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorUnknownRequest, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{]81#>y=m>.w-5=9 琤囉墁囋圌国", 51311), string.Empty, MessageIdentityCategory.Unspecified));
			// Measurement Id query and response are keyed separately from Equipment Id query and
			// response at the top. The two pairs do not conflict.
			messageTable.Add(MessageIdentity.RendalorMeasurementIdQuery, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{81?2s uy!(<(m- ", 36583), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorMeasurementIdResponse, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{81?2s uy!(-t|w -", 8054), string.Empty, MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.RendalorWcdmaDemodulationFunctionQuery, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{x.u u5(y2}!5y.?k- x(y", 41865), string.Empty, MessageIdentityCategory.Unspecified));
			// This is the final Add. Once it returns, all 69 Rendalor identities resolve in the
			// table, and a second call on the same table would throw on the first line.
			messageTable.Add(MessageIdentity.RendalorWcdmaDemodulationFunctionResponse, MessageIdentityExtensions.CreateTuple(np30a.mzy8ei09s("{x.u u5(y2}!5y.?k- 円8(y", 34393), string.Empty, MessageIdentityCategory.Unspecified));
		}
	}
}
