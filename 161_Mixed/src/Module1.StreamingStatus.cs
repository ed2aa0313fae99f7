/*
 * Reads and writes fields of three status structures by raw byte offset. Each field is a slot made
 * of a value followed by a one-byte flag. Each setter stores the value and writes 2 into the flag
 * byte. The paired routine passes the slot's address to hjl, hpm or hjj, chosen by whether the
 * value is a double, a ushort or an int. nhp and nhq copy codec elements into the two ushort slots
 * of StreamingStatusStruct. nnk and nsz write 0 into every double slot of the email and link-layer
 * structures and 4 into its flag, and nnl, nnm and nta hand every such slot on in turn.
 */
using NORRIRA.Empsl.Runtime;
using NORRIRA.TelraRex.Mixed.Base;
using NORRIRA.TelraRex.Mixed.Data;

internal partial class Module1
{
	/// <summary>
	/// Double slot at offset 64. The value takes bytes 64–71 and the flag sits at 72, eight bytes
	/// past the value start. The next slot begins at 80, so double slots here step by 16. Bytes
	/// below 64 are not touched by any routine in this file.
	/// </summary>
	internal static unsafe void naz(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 64) = *value;
		*(sbyte*)((nint)self + 64 + 8) = 2;
	}

	/// <summary>
	/// Passes the address of the slot at 64 to hjl. The dh* cast only reinterprets the same
	/// address, so hjl sees the value at offset 0 and the flag at offset 8 of what it receives.
	/// </summary>
	internal static unsafe void nba(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 64));
	}

	/// <summary>
	/// Same layout as the slot at 64, shifted by 16. The value is at 80–87 and the flag is at 88.
	/// </summary>
	internal static unsafe void nbc(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 80) = *value;
		*(sbyte*)((nint)self + 80 + 8) = 2;
	}

	/// <summary>
	/// Counterpart of nbc. It must use the same offset, 80, as the setter, or a different slot
	/// would be acted on.
	/// </summary>
	internal static unsafe void nbd(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 80));
	}

	internal static unsafe void nbf(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 96) = *value;
		*(sbyte*)((nint)self + 96 + 8) = 2;
	}

	internal static unsafe void nbg(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 96));
	}

	internal static unsafe void nbi(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 112) = *value;
		*(sbyte*)((nint)self + 112 + 8) = 2;
	}

	internal static unsafe void nbj(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 112));
	}

	internal static unsafe void nbl(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 128) = *value;
		*(sbyte*)((nint)self + 128 + 8) = 2;
	}

	internal static unsafe void nbm(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 128));
	}

	internal static unsafe void nbo(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 144) = *value;
		*(sbyte*)((nint)self + 144 + 8) = 2;
	}

	internal static unsafe void nbp(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 144));
	}

	internal static unsafe void nbr(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 160) = *value;
		*(sbyte*)((nint)self + 160 + 8) = 2;
	}

	internal static unsafe void nbs(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 160));
	}

	internal static unsafe void nbu(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 176) = *value;
		*(sbyte*)((nint)self + 176 + 8) = 2;
	}

	internal static unsafe void nbv(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 176));
	}

	/// <summary>
	/// The last double slot before the two ushort slots. The value is at 192–199, the flag is at
	/// 200, and the following slot starts at 208.
	/// </summary>
	internal static unsafe void nbx(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 192) = *value;
		*(sbyte*)((nint)self + 192 + 8) = 2;
	}

	internal static unsafe void nby(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 192));
	}

	/// <summary>
	/// Ushort slot: the value takes bytes 208–209 and the flag is written at 210, two bytes past
	/// the start. The next slot begins at 212, so ushort slots step by 4. The value is passed by
	/// copy here, unlike the double setters, which read through a pointer.
	/// </summary>
	internal static unsafe void nca(StreamingStatusStruct* self, ushort value)
	{
		*(ushort*)((nint)self + 208) = value;
		*(sbyte*)((nint)self + 208 + 2) = 2;
	}

	/// <summary>
	/// For ushort slots the address goes to hpm with an nc* cast, not to hjl, matching the narrower
	/// value layout.
	/// </summary>
	internal static unsafe void ncb(StreamingStatusStruct* self)
	{
		hpm((nc*)((nint)self + 208));
	}

	/// <summary>
	/// Second ushort slot: the value is at 212–213 and the flag at 214. nhq writes here, while nhp
	/// writes to the slot at 208.
	/// </summary>
	internal static unsafe void ncd(StreamingStatusStruct* self, ushort value)
	{
		*(ushort*)((nint)self + 212) = value;
		*(sbyte*)((nint)self + 212 + 2) = 2;
	}

	internal static unsafe void nce(StreamingStatusStruct* self)
	{
		hpm((nc*)((nint)self + 212));
	}

	/// <summary>
	/// Double slots resume at 216, directly after the ushort slot at 212 (212 + 4). The value is at
	/// 216–223 and the flag at 224.
	/// </summary>
	internal static unsafe void ncg(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 216) = *value;
		*(sbyte*)((nint)self + 216 + 8) = 2;
	}

	internal static unsafe void nch(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 216));
	}

	internal static unsafe void ncj(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 232) = *value;
		*(sbyte*)((nint)self + 232 + 8) = 2;
	}

	internal static unsafe void nck(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 232));
	}

	internal static unsafe void ncm(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 248) = *value;
		*(sbyte*)((nint)self + 248 + 8) = 2;
	}

	internal static unsafe void ncn(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 248));
	}

	internal static unsafe void ncp(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 264) = *value;
		*(sbyte*)((nint)self + 264 + 8) = 2;
	}

	internal static unsafe void ncq(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 264));
	}

	internal static unsafe void ncs(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 280) = *value;
		*(sbyte*)((nint)self + 280 + 8) = 2;
	}

	internal static unsafe void nct(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 280));
	}

	internal static unsafe void ncv(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 296) = *value;
		*(sbyte*)((nint)self + 296 + 8) = 2;
	}

	internal static unsafe void ncw(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 296));
	}

	internal static unsafe void ncy(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 312) = *value;
		*(sbyte*)((nint)self + 312 + 8) = 2;
	}

	internal static unsafe void ncz(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 312));
	}

	internal static unsafe void ndb(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 328) = *value;
		*(sbyte*)((nint)self + 328 + 8) = 2;
	}

	internal static unsafe void ndc(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 328));
	}

	internal static unsafe void nde(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 344) = *value;
		*(sbyte*)((nint)self + 344 + 8) = 2;
	}

	internal static unsafe void ndf(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 344));
	}

	internal static unsafe void ndh(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 360) = *value;
		*(sbyte*)((nint)self + 360 + 8) = 2;
	}

	internal static unsafe void ndi(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 360));
	}

	internal static unsafe void ndk(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 376) = *value;
		*(sbyte*)((nint)self + 376 + 8) = 2;
	}

	internal static unsafe void ndl(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 376));
	}

	internal static unsafe void ndn(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 392) = *value;
		*(sbyte*)((nint)self + 392 + 8) = 2;
	}

	internal static unsafe void ndo(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 392));
	}

	internal static unsafe void ndq(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 408) = *value;
		*(sbyte*)((nint)self + 408 + 8) = 2;
	}

	internal static unsafe void ndr(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 408));
	}

	internal static unsafe void ndt(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 424) = *value;
		*(sbyte*)((nint)self + 424 + 8) = 2;
	}

	internal static unsafe void ndu(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 424));
	}

	internal static unsafe void ndw(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 440) = *value;
		*(sbyte*)((nint)self + 440 + 8) = 2;
	}

	internal static unsafe void ndx(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 440));
	}

	internal static unsafe void ndz(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 456) = *value;
		*(sbyte*)((nint)self + 456 + 8) = 2;
	}

	internal static unsafe void nea(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 456));
	}

	internal static unsafe void nec(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 472) = *value;
		*(sbyte*)((nint)self + 472 + 8) = 2;
	}

	internal static unsafe void ned(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 472));
	}

	/// <summary>
	/// Int slot: the value takes bytes 488–491 and the flag is at 492, four bytes past the start.
	/// The next slot starts at 496.
	/// </summary>
	internal static unsafe void nef(StreamingStatusStruct* self, int* value)
	{
		*(int*)((nint)self + 488) = *value;
		*(sbyte*)((nint)self + 488 + 4) = 2;
	}

	/// <summary>
	/// Int slots go to hjj through an mi* cast. The offset must match the setter nef.
	/// </summary>
	internal static unsafe void neg(StreamingStatusStruct* self)
	{
		hjj((mi*)((nint)self + 488));
	}

	/// <summary>
	/// The double slot at 496 directly follows the int slot at 488 (488 + 8). Its value is at
	/// 496–503 and its flag at 504.
	/// </summary>
	internal static unsafe void nei(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 496) = *value;
		*(sbyte*)((nint)self + 496 + 8) = 2;
	}

	internal static unsafe void nej(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 496));
	}

	/// <summary>
	/// A run of three int slots at 512, 520 and 528, eight bytes apart. Each has its flag at its
	/// start plus 4, for example 516 for this one.
	/// </summary>
	internal static unsafe void nel(StreamingStatusStruct* self, int* value)
	{
		*(int*)((nint)self + 512) = *value;
		*(sbyte*)((nint)self + 512 + 4) = 2;
	}

	internal static unsafe void nem(StreamingStatusStruct* self)
	{
		hjj((mi*)((nint)self + 512));
	}

	internal static unsafe void neo(StreamingStatusStruct* self, int* value)
	{
		*(int*)((nint)self + 520) = *value;
		*(sbyte*)((nint)self + 520 + 4) = 2;
	}

	internal static unsafe void nep(StreamingStatusStruct* self)
	{
		hjj((mi*)((nint)self + 520));
	}

	internal static unsafe void ner(StreamingStatusStruct* self, int* value)
	{
		*(int*)((nint)self + 528) = *value;
		*(sbyte*)((nint)self + 528 + 4) = 2;
	}

	internal static unsafe void nes(StreamingStatusStruct* self)
	{
		hjj((mi*)((nint)self + 528));
	}

	/// <summary>
	/// Double slot at 536, right after the int slot at 528 (528 + 8). Its flag is at 544.
	/// </summary>
	internal static unsafe void neu(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 536) = *value;
		*(sbyte*)((nint)self + 536 + 8) = 2;
	}

	internal static unsafe void nev(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 536));
	}

	internal static unsafe void ney(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 552) = *value;
		*(sbyte*)((nint)self + 552 + 8) = 2;
	}

	internal static unsafe void nez(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 552));
	}

	internal static unsafe void nfb(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 568) = *value;
		*(sbyte*)((nint)self + 568 + 8) = 2;
	}

	internal static unsafe void nfc(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 568));
	}

	internal static unsafe void nfe(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 584) = *value;
		*(sbyte*)((nint)self + 584 + 8) = 2;
	}

	internal static unsafe void nff(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 584));
	}

	internal static unsafe void nfh(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 600) = *value;
		*(sbyte*)((nint)self + 600 + 8) = 2;
	}

	internal static unsafe void nfi(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 600));
	}

	internal static unsafe void nfk(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 616) = *value;
		*(sbyte*)((nint)self + 616 + 8) = 2;
	}

	internal static unsafe void nfl(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 616));
	}

	/// <summary>
	/// Int slot at 632 between double slots. The value is at 632–635, the flag at 636, and the next
	/// double slot starts at 640.
	/// </summary>
	internal static unsafe void nfn(StreamingStatusStruct* self, int* value)
	{
		*(int*)((nint)self + 632) = *value;
		*(sbyte*)((nint)self + 632 + 4) = 2;
	}

	internal static unsafe void nfo(StreamingStatusStruct* self)
	{
		hjj((mi*)((nint)self + 632));
	}

	internal static unsafe void nfq(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 640) = *value;
		*(sbyte*)((nint)self + 640 + 8) = 2;
	}

	internal static unsafe void nfr(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 640));
	}

	internal static unsafe void nft(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 656) = *value;
		*(sbyte*)((nint)self + 656 + 8) = 2;
	}

	internal static unsafe void nfu(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 656));
	}

	internal static unsafe void nfw(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 672) = *value;
		*(sbyte*)((nint)self + 672 + 8) = 2;
	}

	internal static unsafe void nfx(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 672));
	}

	internal static unsafe void nfz(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 688) = *value;
		*(sbyte*)((nint)self + 688 + 8) = 2;
	}

	internal static unsafe void nga(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 688));
	}

	internal static unsafe void ngc(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 704) = *value;
		*(sbyte*)((nint)self + 704 + 8) = 2;
	}

	internal static unsafe void ngd(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 704));
	}

	internal static unsafe void ngf(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 720) = *value;
		*(sbyte*)((nint)self + 720 + 8) = 2;
	}

	internal static unsafe void ngg(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 720));
	}

	internal static unsafe void ngi(StreamingStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 736) = *value;
		*(sbyte*)((nint)self + 736 + 8) = 2;
	}

	internal static unsafe void ngj(StreamingStatusStruct* self)
	{
		hjl((dh*)((nint)self + 736));
	}

	/// <summary>
	/// Two int slots close the structure at 752 and 760. The flag for this one is at 756.
	/// </summary>
	internal static unsafe void ngl(StreamingStatusStruct* self, int* value)
	{
		*(int*)((nint)self + 752) = *value;
		*(sbyte*)((nint)self + 752 + 4) = 2;
	}

	internal static unsafe void ngm(StreamingStatusStruct* self)
	{
		hjj((mi*)((nint)self + 752));
	}

	/// <summary>
	/// Highest slot written in this file. The value takes bytes 760–763 and the flag is at 764.
	/// </summary>
	internal static unsafe void ngo(StreamingStatusStruct* self, int* value)
	{
		*(int*)((nint)self + 760) = *value;
		*(sbyte*)((nint)self + 760 + 4) = 2;
	}

	internal static unsafe void ngp(StreamingStatusStruct* self)
	{
		hjj((mi*)((nint)self + 760));
	}

	/// <summary>
	/// Downcasts the element to the audio codec type, so an element of another runtime type throws
	/// InvalidCastException. When InContext is true, Value is cast to ushort and stored in the slot
	/// at 208, so only its low 16 bits survive; a value of 65 537 becomes 1. Otherwise the slot at
	/// 208 is passed to ncb.
	/// </summary>
	internal static unsafe void nhp(StreamingUpdater* updater, NORRIRA.Domain.Refinement.InformationElement value, StreamingStatusStruct* status)
	{
		var audioCodecValue = (NORRIRA.InformationElement.StreamingAudioCodecType)value;
		if (audioCodecValue.InContext)
		{
			nca(status, (ushort)audioCodecValue.Value);
		}
		else
		{
			ncb(status);
		}
	}

	/// <summary>
	/// Same routing as nhp, using the video codec type and the second ushort slot at 212. That slot
	/// goes through ncd when InContext is true and through nce when it is false.
	/// </summary>
	internal static unsafe void nhq(StreamingUpdater* updater, NORRIRA.Domain.Refinement.InformationElement value, StreamingStatusStruct* status)
	{
		var videoCodecValue = (NORRIRA.InformationElement.StreamingVideoCodecType)value;
		if (videoCodecValue.InContext)
		{
			ncd(status, (ushort)videoCodecValue.Value);
		}
		else
		{
			nce(status);
		}
	}

	/// <summary>
	/// Writes 0 into each of the eight double slots at offsets 0 to 112 (step 16) and 4 into each
	/// flag byte at slot start plus 8. The setters below write 2 instead. Returns the same pointer,
	/// so a call can be used in place of the address.
	/// </summary>
	internal static unsafe EmailStatusStruct* nnk(EmailStatusStruct* self)
	{
		*(double*)self = 0;
		*(sbyte*)((nint)self + 8) = 4;
		*(double*)((nint)self + 16) = 0;
		*(sbyte*)((nint)self + 16 + 8) = 4;
		*(double*)((nint)self + 32) = 0;
		*(sbyte*)((nint)self + 32 + 8) = 4;
		*(double*)((nint)self + 48) = 0;
		*(sbyte*)((nint)self + 48 + 8) = 4;
		*(double*)((nint)self + 64) = 0;
		*(sbyte*)((nint)self + 64 + 8) = 4;
		*(double*)((nint)self + 80) = 0;
		*(sbyte*)((nint)self + 80 + 8) = 4;
		*(double*)((nint)self + 96) = 0;
		*(sbyte*)((nint)self + 96 + 8) = 4;
		*(double*)((nint)self + 112) = 0;
		*(sbyte*)((nint)self + 112 + 8) = 4;
		return self;
	}

	/// <summary>
	/// Passes all eight slot addresses to hjl, from offset 0 up to 112, in the order nnk laid them
	/// out.
	/// </summary>
	internal static unsafe void nnl(EmailStatusStruct* self)
	{
		hjl((dh*)self);
		hjl((dh*)((nint)self + 16));
		hjl((dh*)((nint)self + 32));
		hjl((dh*)((nint)self + 48));
		hjl((dh*)((nint)self + 64));
		hjl((dh*)((nint)self + 80));
		hjl((dh*)((nint)self + 96));
		hjl((dh*)((nint)self + 112));
	}

	/// <summary>
	/// Same walk over the eight slots as nnl, but each address goes to hjk rather than hjl.
	/// </summary>
	internal static unsafe void nnm(EmailStatusStruct* self)
	{
		hjk((dh*)self);
		hjk((dh*)((nint)self + 16));
		hjk((dh*)((nint)self + 32));
		hjk((dh*)((nint)self + 48));
		hjk((dh*)((nint)self + 64));
		hjk((dh*)((nint)self + 80));
		hjk((dh*)((nint)self + 96));
		hjk((dh*)((nint)self + 112));
	}

	/// <summary>
	/// First email slot at offset 0: the value is at 0–7 and the flag at 8. It uses the same layout
	/// as the streaming double slots.
	/// </summary>
	internal static unsafe void nno(EmailStatusStruct* self, double* value)
	{
		*(double*)self = *value;
		*(sbyte*)((nint)self + 8) = 2;
	}

	/// <summary>
	/// Counterpart of nno. It passes the slot address unchanged, since the slot starts at the
	/// structure's own address.
	/// </summary>
	internal static unsafe void nnp(EmailStatusStruct* self)
	{
		hjl((dh*)self);
	}

	internal static unsafe void nnr(EmailStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 16) = *value;
		*(sbyte*)((nint)self + 16 + 8) = 2;
	}

	internal static unsafe void nns(EmailStatusStruct* self)
	{
		hjl((dh*)((nint)self + 16));
	}

	internal static unsafe void nnu(EmailStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 32) = *value;
		*(sbyte*)((nint)self + 32 + 8) = 2;
	}

	internal static unsafe void nnv(EmailStatusStruct* self)
	{
		hjl((dh*)((nint)self + 32));
	}

	internal static unsafe void nnx(EmailStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 48) = *value;
		*(sbyte*)((nint)self + 48 + 8) = 2;
	}

	internal static unsafe void nny(EmailStatusStruct* self)
	{
		hjl((dh*)((nint)self + 48));
	}

	internal static unsafe void noa(EmailStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 64) = *value;
		*(sbyte*)((nint)self + 64 + 8) = 2;
	}

	internal static unsafe void nob(EmailStatusStruct* self)
	{
		hjl((dh*)((nint)self + 64));
	}

	internal static unsafe void nod(EmailStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 80) = *value;
		*(sbyte*)((nint)self + 80 + 8) = 2;
	}

	internal static unsafe void noe(EmailStatusStruct* self)
	{
		hjl((dh*)((nint)self + 80));
	}

	internal static unsafe void nog(EmailStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 96) = *value;
		*(sbyte*)((nint)self + 96 + 8) = 2;
	}

	internal static unsafe void noh(EmailStatusStruct* self)
	{
		hjl((dh*)((nint)self + 96));
	}

	/// <summary>
	/// Last email slot: the value is at 112–119 and the flag at 120, matching the highest offset
	/// written by nnk.
	/// </summary>
	internal static unsafe void noj(EmailStatusStruct* self, double* value)
	{
		*(double*)((nint)self + 112) = *value;
		*(sbyte*)((nint)self + 112 + 8) = 2;
	}

	internal static unsafe void nok(EmailStatusStruct* self)
	{
		hjl((dh*)((nint)self + 112));
	}

	/// <summary>
	/// Treats the four bytes starting at offset 4 of the amh object as a ReferenceCount. It returns
	/// whatever kut yields for them.
	/// </summary>
	internal static unsafe uint nsd(NORRIRA.TelraRex.Mixed.Base.Template.amh* self)
	{
		return kut((ReferenceCount*)((nint)self + 4));
	}

	/// <summary>
	/// Uses the same ReferenceCount location at offset 4 as nsd, but calls kuu and returns its
	/// result.
	/// </summary>
	internal static unsafe uint nse(NORRIRA.TelraRex.Mixed.Base.Template.amh* self)
	{
		return kuu((ReferenceCount*)((nint)self + 4));
	}

	/// <summary>
	/// Gets an object for the log message from nsr and narrows it with as. The result is null when
	/// that object is not a Message or when nsr returns null.
	/// </summary>
	internal static unsafe NORRIRA.DataModel.Message nsi(LogMsgStruct* logMessage)
	{
		return nsr(logMessage) as NORRIRA.DataModel.Message;
	}

	/// <summary>
	/// Fills an eight-byte std.agr: *_Val1 goes into bytes 0–3. The first four bytes of the pointer
	/// stored at *_Val2 go into bytes 4–7. Returns self so construction can be chained.
	/// </summary>
	internal static unsafe std.agr* nss(std.agr* self, int* _Val1, NORRIRA.TelraRex.Mixed.Base.Template.amh.anr** _Val2, void** unused)
	{
		*(int*)self = *_Val1;
		*(int*)((nint)self + 4) = *(int*)_Val2;
		return self;
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe NORRIRA.TelraRex.Mixed.Base.Template.amh.anr** nsu(NORRIRA.TelraRex.Mixed.Base.Template.amh.anr** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Gives LinkLayerStatusStruct the same initial state nnk gives the email structure, but for
	/// four slots at 0, 16, 32 and 48. Each value becomes 0 and each flag byte becomes 4.
	/// </summary>
	internal static unsafe LinkLayerStatusStruct* nsz(LinkLayerStatusStruct* self)
	{
		*(double*)self = 0;
		*(sbyte*)((nint)self + 8) = 4;
		*(double*)((nint)self + 16) = 0;
		*(sbyte*)((nint)self + 16 + 8) = 4;
		*(double*)((nint)self + 32) = 0;
		*(sbyte*)((nint)self + 32 + 8) = 4;
		*(double*)((nint)self + 48) = 0;
		*(sbyte*)((nint)self + 48 + 8) = 4;
		return self;
	}

	/// <summary>
	/// Passes the four link-layer slot addresses to hjl in ascending offset order, covering exactly
	/// the slots nsz set up.
	/// </summary>
	internal static unsafe void nta(LinkLayerStatusStruct* self)
	{
		hjl((dh*)self);
		hjl((dh*)((nint)self + 16));
		hjl((dh*)((nint)self + 32));
		hjl((dh*)((nint)self + 48));
	}
}
