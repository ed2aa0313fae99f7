/*
 * Provides raw-memory accessors that read and write fixed byte offsets: scalar setters and
 * resetters for a speech-quality status block, six lists of doubles inside it, a small byte buffer
 * with a count and a flag byte, and factory and status hooks for performance-counter decoder and
 * server objects. Scalar and list setters write a value and then set the byte after it to 2. The
 * list setters first grow the list with ide and then get the slot through pnq, which may also
 * update the list's own flag byte. Lists and buffers use one flag scheme: while the 4 bit is set,
 * lookups return a fallback slot; writes and clears set the 2 bit; and the 8 bit decides whether
 * ich or icn empties the container. Factories allocate and construct an object; if construction
 * throws, they release the memory through an unwind helper and rethrow.
 */
using System;
using System.Text;
using System.Collections.Concurrent;

internal partial class Module1
{
/// <summary>
/// Stores a double at offset 56 and sets the byte after its 8 value bytes to 2, the same marker the
/// list setters write on each element.
/// </summary>
internal unsafe static void iba(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* @this, double* @value)
{
*(double*)((nint)@this + 56) = *@value;
*(sbyte*)((nint)@this + 56 + 8) = 2;
}
/// <summary>
/// Resets the double at offset 56 by passing it to hjl as a dh, the same call used on single list
/// elements.
/// </summary>
internal unsafe static void ibb(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* @this)
{
hjl((NORRIRA.Empsl.Runtime.dh*)((nint)@this + 56));
}

/// <summary>
/// Int version of iba: the value goes at offset 72 and its marker byte is 4 bytes later, at 76.
/// </summary>
internal unsafe static void ibd(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* @this, int* @value)
{
*(int*)((nint)@this + 72) = *@value;
*(sbyte*)((nint)@this + 72 + 4) = 2;
}
/// <summary>
/// Resets the int at 72 through hjj, mirroring ibb.
/// </summary>
internal unsafe static void ibe(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* @this)
{
hjj((NORRIRA.Empsl.Runtime.mi*)((nint)@this + 72));
}

/// <summary>
/// Same pattern as ibd for the int at offset 80, with its marker at 84.
/// </summary>
internal unsafe static void ibg(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* @this, int* @value)
{
*(int*)((nint)@this + 80) = *@value;
*(sbyte*)((nint)@this + 80 + 4) = 2;
}
/// <summary>
/// Resets the int at 80 through hjj.
/// </summary>
internal unsafe static void ibh(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* @this)
{
hjj((NORRIRA.Empsl.Runtime.mi*)((nint)@this + 80));
}

/// <summary>
/// Writes a double into the list at offset 256 at position index, growing the list first so the
/// slot can exist. For index 4 on a list whose count is 2, required is 5, so ide is called with 5
/// before the write.
/// </summary>
internal unsafe static void ibj(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* @this, double* @value, int index)
{
int required = index + 1;
NORRIRA.Empsl.Runtime.pm* list = (NORRIRA.Empsl.Runtime.pm*)((nint)@this + 256);
// The comparison is unsigned. Index -1 gives required 0, so the list does not grow; pnq then
// receives 0xFFFFFFFF, which is past any count, and returns the fallback slot at list offset 32.
if ((uint)required > (uint)(*(int*)((nint)list + 48)))
{
ide(list, (uint)required);
}
double newValue = *@value;
// pnq has to run after the growth, because it returns slot index*16 only for indexes below the
// updated count and only while the list's 4 bit is clear. When it does return a real slot, it also
// clears the 4 bit and sets the 2 bit on the list.
NORRIRA.Empsl.Runtime.dh* slot = pnq(list, (uint)index);
*(double*)slot = newValue;
*(sbyte*)((nint)slot + 8) = 2;
}


/// <summary>
/// Grows the list at 256 in the same way as ibj, then passes the slot from pnq to hjl. One element
/// is reset rather than removed, so the count stays at least index + 1.
/// </summary>
internal unsafe static void ibk(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* @this, int index)
{
int required = index + 1;
NORRIRA.Empsl.Runtime.pm* list = (NORRIRA.Empsl.Runtime.pm*)((nint)@this + 256);
if ((uint)required > (uint)(*(int*)((nint)list + 48)))
{
ide(list, (uint)required);
}
hjl(pnq(list, (uint)index));
}

/// <summary>
/// Empties the whole list at 256: if its 4 bit is clear, it sets the 4 and 2 bits; in every case it
/// sets the count to 0. While the 4 bit stays set, pnq returns only the fallback slot, until
/// something such as idg clears that bit.
/// </summary>
internal unsafe static void ibk(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* @this)
{
byte flags = *(byte*)((nint)@this + 256 + 52);
if ((byte)(flags & 4) == 0)
*(sbyte*)((nint)@this + 256 + 52) = (sbyte)(flags | 6);
*(int*)((nint)@this + 256 + 48) = 0;
}
/// <summary>
/// Same as ibj for the list at offset 312. The six lists are 56 bytes apart, from 256 up to 536.
/// </summary>
internal unsafe static void ibm(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* @this, double* @value, int index)
{
int required = index + 1;
NORRIRA.Empsl.Runtime.pm* list = (NORRIRA.Empsl.Runtime.pm*)((nint)@this + 312);
if ((uint)required > (uint)(*(int*)((nint)list + 48)))
{
ide(list, (uint)required);
}
double newValue = *@value;
NORRIRA.Empsl.Runtime.dh* slot = pnq(list, (uint)index);
*(double*)slot = newValue;
*(sbyte*)((nint)slot + 8) = 2;
}


/// <summary>
/// Resets one element of the list at 312, as the indexed ibk does.
/// </summary>
internal unsafe static void ibn(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* @this, int index)
{
int required = index + 1;
NORRIRA.Empsl.Runtime.pm* list = (NORRIRA.Empsl.Runtime.pm*)((nint)@this + 312);
if ((uint)required > (uint)(*(int*)((nint)list + 48)))
{
ide(list, (uint)required);
}
hjl(pnq(list, (uint)index));
}

/// <summary>
/// Empties the list at 312, as the no-argument ibk does.
/// </summary>
internal unsafe static void ibn(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* @this)
{
byte flags = *(byte*)((nint)@this + 312 + 52);
if ((byte)(flags & 4) == 0)
*(sbyte*)((nint)@this + 312 + 52) = (sbyte)(flags | 6);
*(int*)((nint)@this + 312 + 48) = 0;
}
/// <summary>
/// ibj pattern for the list at offset 368.
/// </summary>
internal unsafe static void ibp(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* @this, double* @value, int index)
{
int required = index + 1;
NORRIRA.Empsl.Runtime.pm* list = (NORRIRA.Empsl.Runtime.pm*)((nint)@this + 368);
if ((uint)required > (uint)(*(int*)((nint)list + 48)))
{
ide(list, (uint)required);
}
double newValue = *@value;
NORRIRA.Empsl.Runtime.dh* slot = pnq(list, (uint)index);
*(double*)slot = newValue;
*(sbyte*)((nint)slot + 8) = 2;
}


/// <summary>
/// Resets one element of the list at 368.
/// </summary>
internal unsafe static void ibq(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* @this, int index)
{
int required = index + 1;
NORRIRA.Empsl.Runtime.pm* list = (NORRIRA.Empsl.Runtime.pm*)((nint)@this + 368);
if ((uint)required > (uint)(*(int*)((nint)list + 48)))
{
ide(list, (uint)required);
}
hjl(pnq(list, (uint)index));
}

/// <summary>
/// Empties the list at 368.
/// </summary>
internal unsafe static void ibq(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* @this)
{
byte flags = *(byte*)((nint)@this + 368 + 52);
if ((byte)(flags & 4) == 0)
*(sbyte*)((nint)@this + 368 + 52) = (sbyte)(flags | 6);
*(int*)((nint)@this + 368 + 48) = 0;
}
/// <summary>
/// ibj pattern for the list at offset 424.
/// </summary>
internal unsafe static void ibs(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* @this, double* @value, int index)
{
int required = index + 1;
NORRIRA.Empsl.Runtime.pm* list = (NORRIRA.Empsl.Runtime.pm*)((nint)@this + 424);
if ((uint)required > (uint)(*(int*)((nint)list + 48)))
{
ide(list, (uint)required);
}
double newValue = *@value;
NORRIRA.Empsl.Runtime.dh* slot = pnq(list, (uint)index);
*(double*)slot = newValue;
*(sbyte*)((nint)slot + 8) = 2;
}


/// <summary>
/// Resets one element of the list at 424.
/// </summary>
internal unsafe static void ibt(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* @this, int index)
{
int required = index + 1;
NORRIRA.Empsl.Runtime.pm* list = (NORRIRA.Empsl.Runtime.pm*)((nint)@this + 424);
if ((uint)required > (uint)(*(int*)((nint)list + 48)))
{
ide(list, (uint)required);
}
hjl(pnq(list, (uint)index));
}

/// <summary>
/// Empties the list at 424.
/// </summary>
internal unsafe static void ibt(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* @this)
{
byte flags = *(byte*)((nint)@this + 424 + 52);
if ((byte)(flags & 4) == 0)
*(sbyte*)((nint)@this + 424 + 52) = (sbyte)(flags | 6);
*(int*)((nint)@this + 424 + 48) = 0;
}
/// <summary>
/// ibj pattern for the list at offset 480.
/// </summary>
internal unsafe static void ibv(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* @this, double* @value, int index)
{
int required = index + 1;
NORRIRA.Empsl.Runtime.pm* list = (NORRIRA.Empsl.Runtime.pm*)((nint)@this + 480);
if ((uint)required > (uint)(*(int*)((nint)list + 48)))
{
ide(list, (uint)required);
}
double newValue = *@value;
NORRIRA.Empsl.Runtime.dh* slot = pnq(list, (uint)index);
*(double*)slot = newValue;
*(sbyte*)((nint)slot + 8) = 2;
}


/// <summary>
/// Resets one element of the list at 480.
/// </summary>
internal unsafe static void ibw(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* @this, int index)
{
int required = index + 1;
NORRIRA.Empsl.Runtime.pm* list = (NORRIRA.Empsl.Runtime.pm*)((nint)@this + 480);
if ((uint)required > (uint)(*(int*)((nint)list + 48)))
{
ide(list, (uint)required);
}
hjl(pnq(list, (uint)index));
}

/// <summary>
/// Empties the list at 480.
/// </summary>
internal unsafe static void ibw(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* @this)
{
byte flags = *(byte*)((nint)@this + 480 + 52);
if ((byte)(flags & 4) == 0)
*(sbyte*)((nint)@this + 480 + 52) = (sbyte)(flags | 6);
*(int*)((nint)@this + 480 + 48) = 0;
}
/// <summary>
/// ibj pattern for the last list, at offset 536.
/// </summary>
internal unsafe static void iby(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* @this, double* @value, int index)
{
int required = index + 1;
NORRIRA.Empsl.Runtime.pm* list = (NORRIRA.Empsl.Runtime.pm*)((nint)@this + 536);
if ((uint)required > (uint)(*(int*)((nint)list + 48)))
{
ide(list, (uint)required);
}
double newValue = *@value;
NORRIRA.Empsl.Runtime.dh* slot = pnq(list, (uint)index);
*(double*)slot = newValue;
*(sbyte*)((nint)slot + 8) = 2;
}


/// <summary>
/// Resets one element of the list at 536.
/// </summary>
internal unsafe static void ibz(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* @this, int index)
{
int required = index + 1;
NORRIRA.Empsl.Runtime.pm* list = (NORRIRA.Empsl.Runtime.pm*)((nint)@this + 536);
if ((uint)required > (uint)(*(int*)((nint)list + 48)))
{
ide(list, (uint)required);
}
hjl(pnq(list, (uint)index));
}

/// <summary>
/// Empties the list at 536.
/// </summary>
internal unsafe static void ibz(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* @this)
{
byte flags = *(byte*)((nint)@this + 536 + 52);
if ((byte)(flags & 4) == 0)
*(sbyte*)((nint)@this + 536 + 52) = (sbyte)(flags | 6);
*(int*)((nint)@this + 536 + 48) = 0;
}
/// <summary>
/// Int setter at offset 592, which is the last list at 536 plus its 56 bytes; the marker byte is at
/// 596.
/// </summary>
internal unsafe static void icb(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* @this, int* @value)
{
*(int*)((nint)@this + 592) = *@value;
*(sbyte*)((nint)@this + 592 + 4) = 2;
}
/// <summary>
/// Resets the int at 592 through hjj.
/// </summary>
internal unsafe static void icc(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* @this)
{
hjj((NORRIRA.Empsl.Runtime.mi*)((nint)@this + 592));
}

/// <summary>
/// Sets up a pl byte buffer as empty: the count at 36 becomes 0 and the flag byte at 40 holds only
/// the 4 bit. Because of that bit, idn returns the fallback byte until ido or idy clears it.
/// </summary>
internal unsafe static NORRIRA.Empsl.Runtime.pl* icg(NORRIRA.Empsl.Runtime.pl* @this)
{
*(int*)((nint)@this + 36) = 0;
*(sbyte*)((nint)@this + 40) = 4;
return @this;
}
/// <summary>
/// Clears a pl according to its 8 bit. If the 8 bit is set, it empties the buffer as ici does and
/// then drops the 8 bit; otherwise it only clears the 2 bit and leaves the count alone. For
/// example, flags 8 become 14 and then 6 on the first path, and flags 6 become 4 on the second.
/// </summary>
internal unsafe static void ich(NORRIRA.Empsl.Runtime.pl* @this)
{
byte flags = *(byte*)((nint)@this + 40);
if ((byte)(flags & 8) != 0)
{
if ((byte)(flags & 4) == 0)
*(sbyte*)((nint)@this + 40) = (sbyte)(flags | 6);
*(int*)((nint)@this + 36) = 0;
*(sbyte*)((nint)@this + 40) = (sbyte)(*(byte*)((nint)@this + 40) & 247);
}
else
*(sbyte*)((nint)@this + 40) = (sbyte)(flags & 253);
}

/// <summary>
/// Empties a pl: sets the 4 and 2 bits unless the 4 bit is already set, and zeroes the count at 36
/// in every case.
/// </summary>
internal unsafe static void ici(NORRIRA.Empsl.Runtime.pl* @this)
{
byte flags = *(byte*)((nint)@this + 40);
if ((byte)(flags & 4) == 0)
*(sbyte*)((nint)@this + 40) = (sbyte)(flags | 6);
*(int*)((nint)@this + 36) = 0;
}
/// <summary>
/// Sets up a pm list: the 16-byte double slots at 0, 16 and 32 each get 0.0 with marker 4, the
/// count at 48 becomes 0, and the list flag at 52 becomes 4. Slot 32 is the one icm and pnq return
/// for out-of-range or flagged lookups.
/// </summary>
internal unsafe static NORRIRA.Empsl.Runtime.pm* icj(NORRIRA.Empsl.Runtime.pm* @this)
{
*(double*)@this = 0d;
*(sbyte*)((nint)@this + 8) = 4;
*(double*)((nint)@this + 16) = 0d;
*(sbyte*)((nint)@this + 24) = 4;
*(double*)((nint)@this + 32) = 0d;
*(sbyte*)((nint)@this + 40) = 4;
*(int*)((nint)@this + 48) = 0;
*(sbyte*)((nint)@this + 52) = 4;
return @this;
}
internal unsafe static uint ick(NORRIRA.Empsl.Runtime.pm* @this)
{
return (uint)(*(int*)((nint)@this + 48));
}

/// <summary>
/// Grows a pm through ide only when size exceeds the current count, so it never lowers the count.
/// </summary>
internal unsafe static void icl(NORRIRA.Empsl.Runtime.pm* @this, uint size)
{
if (size > (uint)(*(int*)((nint)@this + 48)))
ide(@this, size);
}
/// <summary>
/// Read lookup: returns slot index*16 when index is below the count and the 4 bit is clear, and
/// otherwise the fallback slot at 32. Unlike pnq, it leaves the list flags as they are. With count
/// 2, index 1 gives offset 16.
/// </summary>
internal unsafe static NORRIRA.Empsl.Runtime.dh* icm(NORRIRA.Empsl.Runtime.pm* @this, uint index)
{
if (index < (uint)(*(int*)((nint)@this + 48)) && (byte)(*(byte*)((nint)@this + 52) & 4) == 0)
return (NORRIRA.Empsl.Runtime.dh*)((int)(index * 16u) + (nint)@this);
return (NORRIRA.Empsl.Runtime.dh*)((nint)@this + 32);
}
/// <summary>
/// Write lookup used by the setters. For an in-range index on a list whose 4 bit is clear, it
/// clears the 4 and 2 bits and sets the 2 bit (flags &amp; 249 | 2), then returns slot index*16. In
/// every other case it returns the fallback slot at 32 and leaves the flags untouched.
/// </summary>
internal unsafe static NORRIRA.Empsl.Runtime.dh* pnq(NORRIRA.Empsl.Runtime.pm* @this, uint index)
{
if (index < (uint)(*(int*)((nint)@this + 48)))
{
byte flags = *(byte*)((nint)@this + 52);
if ((byte)(flags & 4) == 0)
{
*(sbyte*)((nint)@this + 52) = (sbyte)(flags & 249 | 2);
return (NORRIRA.Empsl.Runtime.dh*)((int)(index * 16u) + (nint)@this);
}
}
return (NORRIRA.Empsl.Runtime.dh*)((nint)@this + 32);
}

/// <summary>
/// pm version of ich, using the flag byte at 52 and the count at 48.
/// </summary>
internal unsafe static void icn(NORRIRA.Empsl.Runtime.pm* @this)
{
byte flags = *(byte*)((nint)@this + 52);
if ((byte)(flags & 8) != 0)
{
if ((byte)(flags & 4) == 0)
*(sbyte*)((nint)@this + 52) = (sbyte)(flags | 6);
*(int*)((nint)@this + 48) = 0;
*(sbyte*)((nint)@this + 52) = (sbyte)(*(byte*)((nint)@this + 52) & 247);
}
else
*(sbyte*)((nint)@this + 52) = (sbyte)(flags & 253);
}

/// <summary>
/// Walks the first count elements, 16 bytes apart from offset 0, and passes each one to hjk. The
/// count is read again on every pass, and an empty list makes no call.
/// </summary>
internal unsafe static void ico(NORRIRA.Empsl.Runtime.pm* @this)
{
uint index = 0u;
if (0u < (uint)(*(int*)((nint)@this + 48)))
{
NORRIRA.Empsl.Runtime.pm* element = @this;
do
{
hjk((NORRIRA.Empsl.Runtime.dh*)element);
++index;
element = (NORRIRA.Empsl.Runtime.pm*)((nint)element + 16);
}
while (index < (uint)(*(int*)((nint)@this + 48)));
}
}

/// <summary>
/// Same emptying step as ici, applied to a pm's count and flag byte.
/// </summary>
internal unsafe static void icp(NORRIRA.Empsl.Runtime.pm* @this)
{
byte flags = *(byte*)((nint)@this + 52);
if ((byte)(flags & 4) == 0)
*(sbyte*)((nint)@this + 52) = (sbyte)(flags | 6);
*(int*)((nint)@this + 48) = 0;
}

internal unsafe static byte icx(NORRIRA.Empsl.Runtime.pl* @this)
{
return *(byte*)((nint)@this + 40);
}

/// <summary>
/// Replaces the whole flag byte. If the new value has the 4 bit set, it also calls icz with 0; icz
/// is the call that idm and idt use to enlarge the buffer.
/// </summary>
internal unsafe static void icy(NORRIRA.Empsl.Runtime.pl* @this, byte flags)
{
*(byte*)((nint)@this + 40) = flags;
if ((byte)(flags & 4) != 0)
icz(@this, 0u);
}
internal unsafe static sbyte* ida(NORRIRA.Empsl.Runtime.pl* @this)
{
return (sbyte*)@this;
}

internal unsafe static sbyte* idb(NORRIRA.Empsl.Runtime.pl* @this)
{
if ((byte)(*(byte*)((nint)@this + 40) & 4) != 0)
return (sbyte*)@this;
return (sbyte*)(*(int*)((nint)@this + 36) + (nint)@this);
}

/// <summary>
/// Appends through idm with index -1; the bool that idm returns is not passed on.
/// </summary>
internal unsafe static void idc(NORRIRA.Empsl.Runtime.pl* @this, sbyte* element)
{
idm(@this, element, -1);
}

[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal unsafe static bool idd(NORRIRA.Empsl.Runtime.pl* @this)
{
// True when the 4 bit of the flag at 40 is clear. Flags 4 or 6 give false, and flags 2 give true.
bool result = (~(*(byte*)((nint)@this + 40) >> 2) & 1) != 0;
return result;
}

[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal unsafe static bool idf(NORRIRA.Empsl.Runtime.pm* @this)
{
// Same test, applied to the pm flag byte at 52.
bool result = (~(*(byte*)((nint)@this + 52) >> 2) & 1) != 0;
return result;
}

/// <summary>
/// Clears the 4 bit and sets the 2 bit on a pm, which lets pnq hand out real slots again.
/// </summary>
internal unsafe static void idg(NORRIRA.Empsl.Runtime.pm* @this)
{
*(sbyte*)((nint)@this + 52) = (sbyte)(*(byte*)((nint)@this + 52) & 249 | 2);
}

/// <summary>
/// Binds a pk to a pl by storing the container pointer in its first field; idv appends through that
/// pointer.
/// </summary>
internal unsafe static std.pk* idh(std.pk* @this, NORRIRA.Empsl.Runtime.pl* _Cont)
{
*(NORRIRA.Empsl.Runtime.pl**)@this = _Cont;
return @this;
}

/// <summary>
/// Compares two pl buffers: the counts at 36 and the whole flag bytes must be equal, and when the 4
/// bit is clear every byte below the count must be equal too. When the 4 bit is set, equal counts
/// and flags are enough and no bytes are compared.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal unsafe static bool idj(NORRIRA.Empsl.Runtime.pl* l, NORRIRA.Empsl.Runtime.pl* r)
{
uint leftSize = (uint)(*(int*)((nint)l + 36));
uint rightSize = (uint)(*(int*)((nint)r + 36));
if (leftSize != rightSize)
return false;
byte leftFlags = *(byte*)((nint)l + 40);
byte rightFlags = *(byte*)((nint)r + 40);
if (leftFlags != rightFlags)
return false;
if ((byte)(leftFlags & 4) == 0)
{
for (uint index = 0u; index < leftSize; index++)
{
sbyte* leftElement;
if (index < leftSize)
leftElement = (sbyte*)((nint)l + (int)index);
else
leftElement = (sbyte*)((nint)l + 32);
sbyte* rightElement;
if (index < rightSize && (byte)(rightFlags & 4) == 0)
rightElement = (sbyte*)((int)index + (nint)r);
else
rightElement = (sbyte*)((nint)r + 32);
if (*leftElement != *rightElement)
return false;
}
}
return true;
}

/// <summary>
/// Same binding as idh.
/// </summary>
internal unsafe static std.pk* idk(std.pk* @this, NORRIRA.Empsl.Runtime.pl* _Cont)
{
*(NORRIRA.Empsl.Runtime.pl**)@this = _Cont;
return @this;
}

internal unsafe static uint idl(NORRIRA.Empsl.Runtime.pl* @this)
{
return (uint)(*(int*)((nint)@this + 36));
}

/// <summary>
/// Inserts one byte. Index -1 appends at the current count while fewer than 33 bytes are stored,
/// and returns false otherwise. Any other index below 33 first enlarges the buffer with icz if the
/// index lies past the count, then raises the count by one while it is under 33, shifts bytes up
/// one place, and writes the new byte with ids. Index 33 or more returns false. Example: with count
/// 3, inserting at 1 makes the count 4, moves the bytes at 3, 2 and 1 up one place, then writes at
/// 1.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal unsafe static bool idm(NORRIRA.Empsl.Runtime.pl* @this, sbyte* elem, int index)
{
if (index == -1)
{
uint size = (uint)(*(int*)((nint)@this + 36));
if (size < 33u)
{
ids(@this, elem, size);
return true;
}
return false;
}
if (index < 33)
{
if ((uint)index > (uint)(*(int*)((nint)@this + 36)))
icz(@this, (uint)index);
uint current = (uint)(*(int*)((nint)@this + 36));
if (current < 33u)
*(int*)((nint)@this + 36) = (int)current + 1;
uint grown = (uint)(*(int*)((nint)@this + 36));
// The shift starts no higher than 32, which is the offset idn uses as its fallback byte.
uint position = grown < 32u ? grown : 32u;
while (position > (uint)index)
{
*(sbyte*)((int)position + (nint)@this) = *(sbyte*)((nint)@this + (int)position - 1);
position = position - 1u;
}
ids(@this, elem, (uint)index);
return true;
}
return false;
}

/// <summary>
/// Read lookup for one pl byte: the start plus index when index is below the count and the 4 bit is
/// clear, otherwise the byte at offset 32.
/// </summary>
internal unsafe static sbyte* idn(NORRIRA.Empsl.Runtime.pl* @this, uint index)
{
if (index < (uint)(*(int*)((nint)@this + 36)) && (byte)(*(byte*)((nint)@this + 40) & 4) == 0)
return (sbyte*)((int)index + (nint)@this);
return (sbyte*)((nint)@this + 32);
}

/// <summary>
/// pl version of idg: clears the 4 bit and sets the 2 bit.
/// </summary>
internal unsafe static void ido(NORRIRA.Empsl.Runtime.pl* @this)
{
*(sbyte*)((nint)@this + 40) = (sbyte)(*(byte*)((nint)@this + 40) & 249 | 2);
}

/// <summary>
/// Enlarges through icz only when size exceeds the count at 36.
/// </summary>
internal unsafe static void idt(NORRIRA.Empsl.Runtime.pl* @this, uint size)
{
if (size > (uint)(*(int*)((nint)@this + 36)))
icz(@this, size);
}

/// <summary>
/// Returns a default-constructed tag; neither argument is read.
/// </summary>
internal unsafe static std._Nonscalar_ptr_iterator_tag idu(sbyte** source, std.pk* destination)
{
std._Nonscalar_ptr_iterator_tag result = new std._Nonscalar_ptr_iterator_tag();
return result;
}

/// <summary>
/// Appends the byte to the end of the bound pl through idm with index -1, then returns the pk so
/// calls can be chained.
/// </summary>
internal unsafe static std.pk* idv(std.pk* @this, sbyte* @_Val)
{
idm(*(NORRIRA.Empsl.Runtime.pl**)@this, @_Val, -1);
return @this;
}

/// <summary>
/// Returns the pk unchanged; the append position is kept only in the bound pl's count.
/// </summary>
internal unsafe static std.pk* idw(std.pk* @this)
{
return @this;
}

/// <summary>
/// Also returns the pk unchanged.
/// </summary>
internal unsafe static std.pk* idx(std.pk* @this)
{
return @this;
}

/// <summary>
/// Clears only the 4 bit, leaving the 2 and 8 bits as they were.
/// </summary>
internal unsafe static void idy(NORRIRA.Empsl.Runtime.pl* @this)
{
*(sbyte*)((nint)@this + 40) = (sbyte)(*(byte*)((nint)@this + 40) & 251);
}
/// <summary>
/// Treats a media-quality StatusStruct pointer as a SpeechQualityStatusStruct, passes it to hzg,
/// and returns the original pointer.
/// </summary>
internal unsafe static NORRIRA.TelraRex.Mixed.MediaQuality.StatusStruct* ihy(NORRIRA.TelraRex.Mixed.MediaQuality.StatusStruct* status)
{
hzg((NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct*)status);
return status;
}

/// <summary>
/// Same cast as ihy, forwarded to hzh.
/// </summary>
internal unsafe static void ihz(NORRIRA.TelraRex.Mixed.MediaQuality.StatusStruct* status)
{
hzh((NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct*)status);
}
/// <summary>
/// Same cast, forwarded to hzi.
/// </summary>
internal unsafe static void iia(NORRIRA.TelraRex.Mixed.MediaQuality.StatusStruct* status)
{
hzi((NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct*)status);
}
/// <summary>
/// Plain pointer cast with no check of the object's type.
/// </summary>
internal unsafe static NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* iib(NORRIRA.TelraRex.Mixed.MediaQuality.StatusStruct* status)
{
return (NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct*)status;
}

/// <summary>
/// Allocates 216 bytes and constructs a decoder in them with iip; a null allocation yields null. If
/// the constructor throws, ___CxxCallUnwindDelDtor is given hww and the pointer to release the
/// memory, and the exception is rethrown.
/// </summary>
internal unsafe static CObject* iil()
{
NORRIRA.TelraRex.Mixed.PerformanceCounter.Decoder* decoder = (NORRIRA.TelraRex.Mixed.PerformanceCounter.Decoder*)@new(216u);
try
{
if (decoder != null)
return (CObject*)iip(decoder);
return (CObject*)null;
}
catch
{
___CxxCallUnwindDelDtor((delegate*<void*, void>)(&hww), (void*)decoder);
throw;
}
}

/// <summary>
/// Returns the runtime class descriptor that jub provides.
/// </summary>
internal unsafe static CRuntimeClass* iim()
{
return jub();
}

[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal unsafe static bool iis(NORRIRA.TelraRex.Mixed.PerformanceCounter.Decoder* @this, NORRIRA.IdentityRepository.InformationElementIdentity identity)
{
// Returns false for exactly two identity values, 114793 and 114794, and true for every other
// identity; the decoder pointer is not read.
bool result = identity != (NORRIRA.IdentityRepository.InformationElementIdentity)114793 && identity != (NORRIRA.IdentityRepository.InformationElementIdentity)114794;
return result;
}

/// <summary>
/// Forwards to kut on the ReferenceCount stored 4 bytes into the object.
/// </summary>
internal unsafe static uint iiz(NORRIRA.TelraRex.Mixed.Base.Template.pu* @this)
{
return kut((NORRIRA.TelraRex.Mixed.Base.ReferenceCount*)((nint)@this + 4));
}

/// <summary>
/// Forwards to kuu on the same ReferenceCount.
/// </summary>
internal unsafe static uint ija(NORRIRA.TelraRex.Mixed.Base.Template.pu* @this)
{
return kuu((NORRIRA.TelraRex.Mixed.Base.ReferenceCount*)((nint)@this + 4));
}

/// <summary>
/// pu pattern of iiz applied to py: kut on the ReferenceCount at offset 4.
/// </summary>
internal unsafe static uint ije(NORRIRA.TelraRex.Mixed.Base.Template.py* @this)
{
return kut((NORRIRA.TelraRex.Mixed.Base.ReferenceCount*)((nint)@this + 4));
}

/// <summary>
/// kuu on the py ReferenceCount at offset 4.
/// </summary>
internal unsafe static uint ijf(NORRIRA.TelraRex.Mixed.Base.Template.py* @this)
{
return kuu((NORRIRA.TelraRex.Mixed.Base.ReferenceCount*)((nint)@this + 4));
}

/// <summary>
/// Returns the status block embedded at offset 16.
/// </summary>
internal unsafe static NORRIRA.TelraRex.Mixed.Base.StatusStruct* ijl(NORRIRA.TelraRex.Mixed.Base.Template.qc* @this)
{
return (NORRIRA.TelraRex.Mixed.Base.StatusStruct*)((nint)@this + 16);
}

/// <summary>
/// Passes the embedded status at offset 16 to ind.
/// </summary>
internal unsafe static void ijm(NORRIRA.TelraRex.Mixed.Base.Template.qc* @this)
{
ind((NORRIRA.TelraRex.Mixed.PerformanceCounter.StatusStruct*)((nint)@this + 16));
}

/// <summary>
/// Runs inc on the embedded status, which clears the 4 bit of its three members, and reports 0.
/// </summary>
internal unsafe static int ijn(NORRIRA.TelraRex.Mixed.Base.Template.qc* @this)
{
inc((NORRIRA.TelraRex.Mixed.PerformanceCounter.StatusStruct*)((nint)@this + 16));
return 0;
}
/// <summary>
/// Reports 120 bytes, which matches three members 40 bytes apart as inb lays out the status.
/// </summary>
internal unsafe static int ijo(NORRIRA.TelraRex.Mixed.Base.Template.qc* @this, uint* pStatusSize)
{
*pStatusSize = 120;
return 0;
}

/// <summary>
/// Hands out a pointer 12 bytes into the object and returns 0.
/// </summary>
internal unsafe static int ijp(NORRIRA.TelraRex.Mixed.Base.Template.qc* @this, byte** ppStatus)
{
*ppStatus = ((byte*)((nint)@this + 12));
return 0;
}
/// <summary>
/// Builds a pair of two ints: the first is copied from _Val1, and the second is read from the first
/// 4 bytes of the storage that _Val2 points to.
/// </summary>
internal unsafe static std.jt* ikf(std.jt* @this, int* _Val1, NORRIRA.TelraRex.Mixed.Base.Template.pu.pv** _Val2, void** __unnamed002)
{
*(int*)@this = *_Val1;
*(int*)((nint)@this + 4) = *(int*)_Val2;
return @this;
}

internal unsafe static NORRIRA.TelraRex.Mixed.Base.Template.pu.pv** ikh(NORRIRA.TelraRex.Mixed.Base.Template.pu.pv** _Arg)
{
return (_Arg);
}
/// <summary>
/// Same allocate, construct and release-on-throw pattern as iil, for an 816-byte server built by
/// imi.
/// </summary>
internal unsafe static CObject* ilx()
{
NORRIRA.TelraRex.Mixed.PerformanceCounter.Server* server = (NORRIRA.TelraRex.Mixed.PerformanceCounter.Server*)@new(816u);
try
{
if (server != null)
return (CObject*)imi(server);
return (CObject*)null;
}
catch
{
___CxxCallUnwindDelDtor((delegate*<void*, void>)(&hww), (void*)server);
throw;
}
}

/// <summary>
/// Returns the runtime class descriptor that kux provides.
/// </summary>
internal unsafe static CRuntimeClass* ily()
{
return kux();
}

/// <summary>
/// The result comes only from piu; the server itself is not read.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal unsafe static bool imd(NORRIRA.TelraRex.Mixed.PerformanceCounter.Server* @this)
{
return piu();
}

/// <summary>
/// Passes active to pit and cipher to pis.
/// </summary>
internal unsafe static void ime(NORRIRA.TelraRex.Mixed.PerformanceCounter.Server* @this, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool active, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool cipher, uint level)
{
pit(active);
pis(cipher);
}

/// <summary>
/// Creates a decoder as iil does, but writes it through ppDecoder. A failed allocation stores null;
/// a throwing constructor releases the memory and rethrows without writing *ppDecoder.
/// </summary>
internal unsafe static void iml(NORRIRA.TelraRex.Mixed.PerformanceCounter.Server* @this, NORRIRA.TelraRex.Mixed.Base.Decoder** ppDecoder)
{
NORRIRA.TelraRex.Mixed.PerformanceCounter.Decoder* decoder = (NORRIRA.TelraRex.Mixed.PerformanceCounter.Decoder*)@new(216u);
try
{
if (decoder != null)
*ppDecoder = (NORRIRA.TelraRex.Mixed.Base.Decoder*)iip(decoder);
else
*ppDecoder = null;
}
catch
{
___CxxCallUnwindDelDtor((delegate*<void*, void>)(&hww), (void*)decoder);
throw;
}
}

/// <summary>
/// Sets up the three qm members at offsets 0, 40 and 80 with inq, then returns the status.
/// </summary>
internal unsafe static NORRIRA.TelraRex.Mixed.PerformanceCounter.StatusStruct* inb(NORRIRA.TelraRex.Mixed.PerformanceCounter.StatusStruct* @this)
{
inq((NORRIRA.Empsl.Runtime.qm*)@this);
inq((NORRIRA.Empsl.Runtime.qm*)((nint)@this + 40));
inq((NORRIRA.Empsl.Runtime.qm*)((nint)@this + 80));
return @this;
}
/// <summary>
/// Clears the 4 bit in the flag byte at offset 36 of each of the three members, leaving their other
/// bits and data unchanged.
/// </summary>
internal unsafe static void inc(NORRIRA.TelraRex.Mixed.PerformanceCounter.StatusStruct* @this)
{
*(sbyte*)((nint)@this + 36) = (sbyte)(*(byte*)((nint)@this + 36) & 251);
*(sbyte*)((nint)@this + 40 + 36) = (sbyte)(*(byte*)((nint)@this + 40 + 36) & 251);
*(sbyte*)((nint)@this + 80 + 36) = (sbyte)(*(byte*)((nint)@this + 80 + 36) & 251);
}
}
