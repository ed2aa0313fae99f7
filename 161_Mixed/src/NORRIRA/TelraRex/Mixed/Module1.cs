/*
 * Module1 is a set of static unsafe helpers that read and write fixed-layout status structures
 * through raw byte offsets. Most numeric fields are 16-byte slots: a double at the slot start and
 * a state byte 8 bytes later. Init writes 0.0 with state 4, Set writes the value with state 2, and
 * Reset and Destroy pass the slot to hjl and hjk. In every state byte, bit 4 set means no value,
 * and bit 8 picks the destroy path. The same pattern covers embedded byte arrays and single
 * optional bytes, alongside reference counting at offset 4, conversion of log structs to Message,
 * and pair construction.
 */
using System.Runtime.InteropServices;
using std;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Empsl.Runtime;
using NORRIRA.TelraRex.Mixed.Base;
using NORRIRA.TelraRex.Mixed.Base.Template;
using NORRIRA.TelraRex.Mixed.Data;
namespace NORRIRA.TelraRex.Mixed
{
  using InformationElement = global::NORRIRA.Domain.Refinement.InformationElement;
  using Message = global::NORRIRA.DataModel.Message;
  
  internal partial class Module1
  {
    /// <summary>
    /// Passes the four 16-byte slots, at offsets 0, 16, 32 and 48, to hjk in field order, so the
    /// structure must span at least 57 bytes (the last state byte is at 56).
    /// </summary>
    internal static unsafe void DestroyLinkLayerStatus(LinkLayerStatusStruct* e)
    {
      hjk((dh*)e);
      hjk((dh*) ((byte*)e + 16));
      hjk((dh*) ((byte*)e + 32));
      hjk((dh*) ((byte*)e + 48));
      return;
    }
    
    /// <summary>
    /// Copies *value into slot 0's double and writes exactly 2 to its state byte at offset 8, which
    /// drops any earlier bits; bit 4 is then clear, so the slot reads as holding a value. Every
    /// Set*Value method below repeats this with a different slot offset.
    /// </summary>
    internal static unsafe void SetLinkLayerValue0(LinkLayerStatusStruct* e, double* value)
    {
      *(double*)e = *(double*)value;
      *(sbyte*)((byte*)e + 8) = 2;
      return;
    }
    
    /// <summary>
    /// Hands slot 0 to hjl; the Reset*Value methods differ only in which 16-byte slot they pass.
    /// </summary>
    internal static unsafe void ResetLinkLayerValue0(LinkLayerStatusStruct* e)
    {
      hjl((dh*)e);
      return;
    }
    
    /// <summary>
    /// Slot 1 starts at offset 16, so its state byte is at 24 (16 + 8).
    /// </summary>
    internal static unsafe void SetLinkLayerValue1(LinkLayerStatusStruct* e, double* value)
    {
      *(double*) ((byte*)e + 16) = *(double*)value;
      *(sbyte*) ((byte*)e + 16 + 8) = 2;
      return;
    }
    
    internal static unsafe void ResetLinkLayerValue1(LinkLayerStatusStruct* e)
    {
      hjl((dh*) ((byte*)e + 16));
      return;
    }
    
    internal static unsafe void SetLinkLayerValue2(LinkLayerStatusStruct* e, double* value)
    {
      *(double*) ((byte*)e + 32) = *(double*)value;
      *(sbyte*) ((byte*)e + 32 + 8) = 2;
      return;
    }
    
    internal static unsafe void ResetLinkLayerValue2(LinkLayerStatusStruct* e)
    {
      hjl((dh*) ((byte*)e + 32));
      return;
    }
    
    /// <summary>
    /// Slot 3 at offset 48 is the last of the four link-layer slots; its state byte is at 56.
    /// </summary>
    internal static unsafe void SetLinkLayerValue3(LinkLayerStatusStruct* e, double* value)
    {
      *(double*) ((byte*)e + 48) = *(double*)value;
      *(sbyte*) ((byte*)e + 48 + 8) = 2;
      return;
    }
    
    internal static unsafe void ResetLinkLayerValue3(LinkLayerStatusStruct* e)
    {
      hjl((dh*) ((byte*)e + 48));
      return;
    }
    
    /// <summary>
    /// Writes 0.0 and state 4 into ten 16-byte slots at offsets 0 through 144, so each field starts
    /// with bit 4 set and reads as empty. The structure must span at least 153 bytes, and the same
    /// pointer is returned so the call can follow an allocation directly.
    /// </summary>
    internal static unsafe UdpStatusStruct* InitUdpStatus(UdpStatusStruct* e)
    {
      *(double*)e = 0.00000000;
      *(sbyte*)((byte*)e + 8) = 4;
      *(double*) ((byte*)e + 16) = 0.00000000;
      *(sbyte*) ((byte*)e + 16 + 8) = 4;
      *(double*) ((byte*)e + 32) = 0.00000000;
      *(sbyte*) ((byte*)e + 32 + 8) = 4;
      *(double*) ((byte*)e + 48) = 0.00000000;
      *(sbyte*) ((byte*)e + 48 + 8) = 4;
      *(double*) ((byte*)e + 64) = 0.00000000;
      *(sbyte*) ((byte*)e + 64 + 8) = 4;
      *(double*) ((byte*)e + 80) = 0.00000000;
      *(sbyte*) ((byte*)e + 80 + 8) = 4;
      *(double*) ((byte*)e + 96) = 0.00000000;
      *(sbyte*) ((byte*)e + 96 + 8) = 4;
      *(double*) ((byte*)e + 112) = 0.00000000;
      *(sbyte*) ((byte*)e + 112 + 8) = 4;
      *(double*) ((byte*)e + 128) = 0.00000000;
      *(sbyte*) ((byte*)e + 128 + 8) = 4;
      *(double*) ((byte*)e + 144) = 0.00000000;
      *(sbyte*) ((byte*)e + 144 + 8) = 4;
      return e;
    }
    
    /// <summary>
    /// Resets all ten UDP slots through hjl in ascending order; slot n sits at 16 × n, e.g. slot 9
    /// at 144.
    /// </summary>
    internal static unsafe void ResetUdpStatus(UdpStatusStruct* e)
    {
      hjl((dh*)e);
      hjl((dh*) ((byte*)e + 16));
      hjl((dh*) ((byte*)e + 32));
      hjl((dh*) ((byte*)e + 48));
      hjl((dh*) ((byte*)e + 64));
      hjl((dh*) ((byte*)e + 80));
      hjl((dh*) ((byte*)e + 96));
      hjl((dh*) ((byte*)e + 112));
      hjl((dh*) ((byte*)e + 128));
      hjl((dh*) ((byte*)e + 144));
      return;
    }
    
    /// <summary>
    /// Passes the same ten slots to hjk in the same ascending order as ResetUdpStatus.
    /// </summary>
    internal static unsafe void DestroyUdpStatus(UdpStatusStruct* e)
    {
      hjk((dh*)e);
      hjk((dh*) ((byte*)e + 16));
      hjk((dh*) ((byte*)e + 32));
      hjk((dh*) ((byte*)e + 48));
      hjk((dh*) ((byte*)e + 64));
      hjk((dh*) ((byte*)e + 80));
      hjk((dh*) ((byte*)e + 96));
      hjk((dh*) ((byte*)e + 112));
      hjk((dh*) ((byte*)e + 128));
      hjk((dh*) ((byte*)e + 144));
      return;
    }
    
    /// <summary>
    /// The state byte is overwritten as a whole, so bits such as 8 set earlier are lost once a
    /// value is set.
    /// </summary>
    internal static unsafe void SetUdpValue0(UdpStatusStruct* e, double* value)
    {
      *(double*)e = *(double*)value;
      *(sbyte*)((byte*)e + 8) = 2;
      return;
    }
    
    internal static unsafe void ResetUdpValue0(UdpStatusStruct* e)
    {
      hjl((dh*)e);
      return;
    }
    
    internal static unsafe void SetUdpValue1(UdpStatusStruct* e, double* value)
    {
      *(double*) ((byte*)e + 16) = *(double*)value;
      *(sbyte*) ((byte*)e + 16 + 8) = 2;
      return;
    }
    
    internal static unsafe void ResetUdpValue1(UdpStatusStruct* e)
    {
      hjl((dh*) ((byte*)e + 16));
      return;
    }
    
    internal static unsafe void SetUdpValue2(UdpStatusStruct* e, double* value)
    {
      *(double*) ((byte*)e + 32) = *(double*)value;
      *(sbyte*) ((byte*)e + 32 + 8) = 2;
      return;
    }
    
    internal static unsafe void ResetUdpValue2(UdpStatusStruct* e)
    {
      hjl((dh*) ((byte*)e + 32));
      return;
    }
    
    internal static unsafe void SetUdpValue3(UdpStatusStruct* e, double* value)
    {
      *(double*) ((byte*)e + 48) = *(double*)value;
      *(sbyte*) ((byte*)e + 48 + 8) = 2;
      return;
    }
    
    internal static unsafe void ResetUdpValue3(UdpStatusStruct* e)
    {
      hjl((dh*) ((byte*)e + 48));
      return;
    }
    
    /// <summary>
    /// Slot 4 is at offset 64 (4 × 16), with its state byte at 72.
    /// </summary>
    internal static unsafe void SetUdpValue4(UdpStatusStruct* e, double* value)
    {
      *(double*) ((byte*)e + 64) = *(double*)value;
      *(sbyte*) ((byte*)e + 64 + 8) = 2;
      return;
    }
    
    internal static unsafe void ResetUdpValue4(UdpStatusStruct* e)
    {
      hjl((dh*) ((byte*)e + 64));
      return;
    }
    
    internal static unsafe void SetUdpValue5(UdpStatusStruct* e, double* value)
    {
      *(double*) ((byte*)e + 80) = *(double*)value;
      *(sbyte*) ((byte*)e + 80 + 8) = 2;
      return;
    }
    
    internal static unsafe void ResetUdpValue5(UdpStatusStruct* e)
    {
      hjl((dh*) ((byte*)e + 80));
      return;
    }
    
    internal static unsafe void SetUdpValue6(UdpStatusStruct* e, double* value)
    {
      *(double*) ((byte*)e + 96) = *(double*)value;
      *(sbyte*) ((byte*)e + 96 + 8) = 2;
      return;
    }
    
    internal static unsafe void ResetUdpValue6(UdpStatusStruct* e)
    {
      hjl((dh*) ((byte*)e + 96));
      return;
    }
    
    internal static unsafe void SetUdpValue7(UdpStatusStruct* e, double* value)
    {
      *(double*) ((byte*)e + 112) = *(double*)value;
      *(sbyte*) ((byte*)e + 112 + 8) = 2;
      return;
    }
    
    internal static unsafe void ResetUdpValue7(UdpStatusStruct* e)
    {
      hjl((dh*) ((byte*)e + 112));
      return;
    }
    
    internal static unsafe void SetUdpValue8(UdpStatusStruct* e, double* value)
    {
      *(double*) ((byte*)e + 128) = *(double*)value;
      *(sbyte*) ((byte*)e + 128 + 8) = 2;
      return;
    }
    
    internal static unsafe void ResetUdpValue8(UdpStatusStruct* e)
    {
      hjl((dh*) ((byte*)e + 128));
      return;
    }
    
    /// <summary>
    /// Slot 9, the last UDP slot, is at offset 144, with its state byte at 152.
    /// </summary>
    internal static unsafe void SetUdpValue9(UdpStatusStruct* e, double* value)
    {
      *(double*) ((byte*)e + 144) = *(double*)value;
      *(sbyte*) ((byte*)e + 144 + 8) = 2;
      return;
    }
    
    internal static unsafe void ResetUdpValue9(UdpStatusStruct* e)
    {
      hjl((dh*) ((byte*)e + 144));
      return;
    }
    
    /// <summary>
    /// Asks the element for the value under key in unit code 700. A null result returns at once and
    /// leaves retVal as it was; otherwise the int cast truncates toward zero, so 12.9 becomes 12
    /// and -3.7 becomes -3, before pik receives it with two zero arguments.
    /// </summary>
    internal static unsafe void SetDecodedValue(InformationElement ie, int key, LorrevexDecodedIEValueStruct* retVal)
    {
      double? value;
      value = ie.ToDouble(key, (Unit) 700);
      if (!value.HasValue) return;
      pik(retVal, (int) value.Value, (int) 0, 0);
    }
    
    /// <summary>
    /// Same flow as the overload above, except the Throughput is first cast to DataRate and
    /// converted without a key.
    /// </summary>
    internal static unsafe void SetDecodedValue(Throughput throughput, LorrevexDecodedIEValueStruct* retVal)
    {
      double? value;
      value = ((DataRate) throughput).ToDouble((Unit) 700);
      if (!value.HasValue) return;
      pik(retVal, (int) value.Value, (int) 0, 0);
    }
    
    /// <summary>
    /// Passes the ReferenceCount located 4 bytes into the object to kut and returns kut's uint
    /// result; every AddReference overload in this class uses offset 4 for its own type.
    /// </summary>
    internal static unsafe uint AddReference(amg* e)
    {
      return kut((ReferenceCount*) ((byte*)e + 4));
    }
    
    /// <summary>
    /// Counterpart of AddReference that passes the same count at offset 4 to kuu and returns its
    /// result.
    /// </summary>
    internal static unsafe uint ReleaseReference(amg* e)
    {
      return kuu((ReferenceCount*) ((byte*)e + 4));
    }
    
    /// <summary>
    /// Because of the as cast, a null from ocb, or any object that is not a Message, reaches the
    /// caller as null instead of throwing.
    /// </summary>
    internal static unsafe Message ConvertToMessage1(LogMsgStruct* logMessage)
    {
      return ocb(logMessage) as Message;
    }
    
    /// <summary>
    /// Writes *first as an int at offset 0 and the first four bytes stored at second as an int at
    /// offset 4, then returns e; the fourth argument is never read. The later ConstructPair
    /// overloads make the same two writes.
    /// </summary>
    internal static unsafe agr* ConstructPair(agr* e, int* first, amg.ant** second, void** unused)
    {
      *(int*)e = *(int*)first;
      *(int*)((byte*)e + 4) = *(int*) second;
      return e;
    }
    
    /// <summary>
    /// Returns the pointer unchanged; the PassThrough overloads for the other nested types do the
    /// same.
    /// </summary>
    internal static unsafe amg.ant** PassThrough(amg.ant** argument)
    {
      return argument;
    }
    
    /// <summary>
    /// Sets up the embedded byte array at offset 0 (count 0 at 16, state 4 at 20) and the optional
    /// byte at 24 (value 0, state 4 at 25). It then writes 0.0 with state 4 into five slots at 32
    /// through 96. Data bytes 0–15 are not written, and the same pointer is returned.
    /// </summary>
    internal static unsafe ApplicationLayerStatusStruct* InitApplicationLayerStatus(ApplicationLayerStatusStruct* e)
    {
      *(int*) ((byte*)e + 16) = 0;
      *(sbyte*) ((byte*)e + 20) = 4;
      *(sbyte*) ((byte*)e + 24) = 0;
      *(sbyte*) ((byte*)e + 24 + 1) = 4;
      *(double*) ((byte*)e + 32) = 0.00000000;
      *(sbyte*) ((byte*)e + 32 + 8) = 4;
      *(double*) ((byte*)e + 48) = 0.00000000;
      *(sbyte*) ((byte*)e + 48 + 8) = 4;
      *(double*) ((byte*)e + 64) = 0.00000000;
      *(sbyte*) ((byte*)e + 64 + 8) = 4;
      *(double*) ((byte*)e + 80) = 0.00000000;
      *(sbyte*) ((byte*)e + 80 + 8) = 4;
      *(double*) ((byte*)e + 96) = 0.00000000;
      *(sbyte*) ((byte*)e + 96 + 8) = 4;
      return e;
    }
    
    internal static unsafe void ResetApplicationLayerStatus(ApplicationLayerStatusStruct* e)
    {
      byte state;
      state = *((byte*)e + 20);
      // Bit 4 clear means the array held a value, so bits 2 and 4 are both added, e.g. state 2
      // becomes 6; a state that already has bit 4 is left unchanged, but the count is zeroed
      // either way.
      if ((state & 4) == 0)
      {
        *(sbyte*)((byte*)e + 20) = (sbyte)(state | 6);
      }
      *(int*) ((byte*)e + 16) = 0;
      // Only the optional byte's flags change; its value byte keeps whatever
      // SetApplicationLayerAddress last wrote.
      ResetOptionalByte((anw*) ((byte*)e + 24));
      hjl((dh*) ((byte*)e + 32));
      hjl((dh*) ((byte*)e + 48));
      hjl((dh*) ((byte*)e + 64));
      hjl((dh*) ((byte*)e + 80));
      hjl((dh*) ((byte*)e + 96));
      return;
    }
    
    /// <summary>
    /// Tears down in field order: the byte array, then the optional byte, then the five double
    /// slots through hjk.
    /// </summary>
    internal static unsafe void DestroyApplicationLayerStatus(ApplicationLayerStatusStruct* e)
    {
      DestroyByteArray((anv*)e);
      DestroyOptionalByte((anw*) ((byte*)e + 24));
      hjk((dh*) ((byte*)e + 32));
      hjk((dh*) ((byte*)e + 48));
      hjk((dh*) ((byte*)e + 64));
      hjk((dh*) ((byte*)e + 80));
      hjk((dh*) ((byte*)e + 96));
      return;
    }
    
    /// <summary>
    /// Stores the length, narrowed to sbyte by the cast, in the optional byte at offset 24 with
    /// state 2, then hands each address byte to odi together with its index. The copy loop compares
    /// against the full int length. A zero or negative length skips the loop but is still recorded
    /// with state 2.
    /// </summary>
    internal static unsafe void SetApplicationLayerAddress(ApplicationLayerStatusStruct* e, byte* addressBytes, int* length)
    {
      *(sbyte*) ((byte*)e + 24) = (sbyte) (*length);
      *(sbyte*) ((byte*)e + 24 + 1) = 2;
      int index;
      index = 0;
      // The do-while runs only after this guard, so a length of 3 calls odi for indexes 0, 1 and
      // 2.
      if (0 < *length)
      {
        do
        {
          odi((anv*)e, addressBytes + index, (uint) index);
          index = index + 1;
        } while (index < *length);
      }
      return;
    }
    
    /// <summary>
    /// Performs the same byte-array and optional-byte reset as ResetApplicationLayerStatus but
    /// leaves the five double slots untouched.
    /// </summary>
    internal static unsafe void ResetApplicationLayerAddress(ApplicationLayerStatusStruct* e)
    {
      byte state;
      state = *((byte*)e + 20);
      if ((state & 4) == 0)
      {
        *(sbyte*)((byte*)e + 20) = (sbyte)(state | 6);
      }
      *(int*) ((byte*)e + 16) = 0;
      ResetOptionalByte((anw*) ((byte*)e + 24));
      return;
    }
    
    /// <summary>
    /// Application-layer slots start after the array and optional byte, so slot n is at 32 + 16 ×
    /// n; slot 0's state byte is at 40.
    /// </summary>
    internal static unsafe void SetApplicationLayerValue0(ApplicationLayerStatusStruct* e, double* value)
    {
      *(double*) ((byte*)e + 32) = *(double*)value;
      *(sbyte*) ((byte*)e + 32 + 8) = 2;
      return;
    }
    
    internal static unsafe void ResetApplicationLayerValue0(ApplicationLayerStatusStruct* e)
    {
      hjl((dh*) ((byte*)e + 32));
      return;
    }
    
    internal static unsafe void SetApplicationLayerValue1(ApplicationLayerStatusStruct* e, double* value)
    {
      *(double*) ((byte*)e + 48) = *(double*)value;
      *(sbyte*) ((byte*)e + 48 + 8) = 2;
      return;
    }
    
    internal static unsafe void ResetApplicationLayerValue1(ApplicationLayerStatusStruct* e)
    {
      hjl((dh*) ((byte*)e + 48));
      return;
    }
    
    internal static unsafe void SetApplicationLayerValue2(ApplicationLayerStatusStruct* e, double* value)
    {
      *(double*) ((byte*)e + 64) = *(double*)value;
      *(sbyte*) ((byte*)e + 64 + 8) = 2;
      return;
    }
    
    internal static unsafe void ResetApplicationLayerValue2(ApplicationLayerStatusStruct* e)
    {
      hjl((dh*) ((byte*)e + 64));
      return;
    }
    
    internal static unsafe void SetApplicationLayerValue3(ApplicationLayerStatusStruct* e, double* value)
    {
      *(double*) ((byte*)e + 80) = *(double*)value;
      *(sbyte*) ((byte*)e + 80 + 8) = 2;
      return;
    }
    
    internal static unsafe void ResetApplicationLayerValue3(ApplicationLayerStatusStruct* e)
    {
      hjl((dh*) ((byte*)e + 80));
      return;
    }
    
    /// <summary>
    /// Slot 4 at offset 96 is the last application-layer slot; its state byte is at 104.
    /// </summary>
    internal static unsafe void SetApplicationLayerValue4(ApplicationLayerStatusStruct* e, double* value)
    {
      *(double*) ((byte*)e + 96) = *(double*)value;
      *(sbyte*) ((byte*)e + 96 + 8) = 2;
      return;
    }
    
    internal static unsafe void ResetApplicationLayerValue4(ApplicationLayerStatusStruct* e)
    {
      hjl((dh*) ((byte*)e + 96));
      return;
    }
    
    /// <summary>
    /// Zeros the element count at 16 and writes state 4 at 20, marking the array as having no
    /// value. The data bytes 0–15 are left as they were, and the same pointer is returned.
    /// </summary>
    internal static unsafe anv* InitByteArray(anv* e)
    {
      *(int*)((byte*)e + 16) = 0;
      *(sbyte*) ((byte*)e + 20) = 4;
      return e;
    }
    
    /// <summary>
    /// With bit 8 set it does the reset steps (add bits 2 and 4 unless bit 4 is already set, zero
    /// the count) and then clears bit 8 with mask 247. Otherwise it only clears bit 2 with mask
    /// 253. For example, state 10 becomes 14 and then 6, and state 6 becomes 4.
    /// </summary>
    internal static unsafe void DestroyByteArray(anv* e)
    {
      byte state;
      state = *((byte*)e + 20);
      if ((state & 8) != 0)
      {
        if ((state & 4) == 0)
        {
          *(sbyte*)((byte*)e + 20) = (sbyte)(state | 6);
        }
        *(int*)((byte*)e + 16) = 0;
        *(sbyte*) ((byte*)e + 20) = (sbyte)(*((byte*)e + 20) & 247);
      }
      else
      {
        *(sbyte*)((byte*)e + 20) = (sbyte)(state & 253);
      }
      return;
    }
    
    /// <summary>
    /// The count is zeroed whatever the state, while bits 2 and 4 are added only when bit 4 was
    /// clear. The data bytes stay in memory, but GetByteAt returns 0 for them once the count is 0.
    /// </summary>
    internal static unsafe void ResetByteArray(anv* e)
    {
      byte state;
      state = *((byte*)e + 20);
      if ((state & 4) == 0)
      {
        *(sbyte*)((byte*)e + 20) = (sbyte)(state | 6);
      }
      *(int*)((byte*)e + 16) = 0;
      return;
    }
    
    /// <summary>
    /// Writes value 0 and state 4, meaning no value, and returns the same pointer.
    /// </summary>
    internal static unsafe anw* InitOptionalByte(anw* e)
    {
      *(sbyte*)e = 0;
      *(sbyte*) ((byte*)e + 1) = 4;
      return e;
    }
    
    /// <summary>
    /// Sets the state byte to exactly 2, which clears any other bits such as 8.
    /// </summary>
    internal static unsafe void SetOptionalByte(anw* e, sbyte value)
    {
      *(sbyte*)e = value;
      *(sbyte*) ((byte*)e + 1) = 2;
      return;
    }
    
    /// <summary>
    /// Reads the stored byte without checking the state, so a reset value still returns its old
    /// byte and a freshly initialised one returns 0.
    /// </summary>
    internal static unsafe sbyte GetOptionalByte(anw* e)
    {
      return *(sbyte*)e;
    }
    
    /// <summary>
    /// With bit 8 set it resets the byte and clears bit 8; in both paths bit 2 is then cleared.
    /// State 10 ends as 4 (10 → 14 → 6 → 4), and state 2 ends as 0.
    /// </summary>
    internal static unsafe void DestroyOptionalByte(anw* e)
    {
      if ((*((byte*)e + 1) & 8) != 0)
      {
        ResetOptionalByte(e);
        *(sbyte*)((byte*)e + 1) = (sbyte)(*((byte*)e + 1) & 247);
      }
      *(sbyte*) ((byte*)e + 1) = (sbyte)(*((byte*)e + 1) & 253);
      return;
    }
    
    /// <summary>
    /// Returns true only when it changed the state. A state without bit 4, e.g. 2, gains bits 2 and
    /// 4 and becomes 6; a state with bit 4, e.g. 4, is left alone and false is returned. The value
    /// byte is never touched.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ResetOptionalByte(anw* e)
    {
      bool result;
      byte state;
      state = *((byte*)e + 1);
      if ((state & 4) != 0)
      {
        result = false;
      }
      else
      {
        result = true;
        *(sbyte*)((byte*)e + 1) = (sbyte)(state | 6);
      }
      return result;
    }
    
    /// <summary>
    /// Clears only bit 4 with mask 251, so state 6 becomes 2 and ByteArrayHasValue turns true; the
    /// count and data are unchanged.
    /// </summary>
    internal static unsafe void ClearByteArrayNullFlag(anv* e)
    {
      *(sbyte*) ((byte*)e + 20) = (sbyte)(*((byte*)e + 20) & 251);
      return;
    }
    
    /// <summary>
    /// Clears bits 2 and 4 with mask 249, then sets bit 2. State 4 or 6 becomes 2, and state 12
    /// becomes 10, keeping bit 8.
    /// </summary>
    internal static unsafe void MarkByteArraySet(anv* e)
    {
      *(sbyte*) ((byte*)e + 20) = (sbyte)((*((byte*)e + 20) & 249) | 2);
      return;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool OptionalByteHasValue(anw* e)
    {
      bool result;
      // Shifting right by 2 moves bit 4 to bit 0, and the inverted low bit is 1 only when bit 4
      // was clear: state 2 gives true, and 4 or 6 give false.
      result = (~(uint)(*((byte*)e + 1) >> 2) & 1) != 0;
      return result;
    }
    
    internal static unsafe byte GetByteAt(anv* e, uint index)
    {
      // The int count at offset 16 is compared as uint, so a count of 3 allows indexes 0–2. Any
      // larger index returns 0, which looks the same as a stored zero byte, and the state byte is
      // not consulted.
      if (index >= (uint)(*(int*)((byte*)e + 16)))
      {
        return 0;
      }
      return *((byte*)e + index);
    }
    
    /// <summary>
    /// Returns the raw state byte at offset 20, with all flag bits included.
    /// </summary>
    internal static unsafe byte GetByteArrayState(anv* e)
    {
      return *((byte*)e + 20);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ByteArrayHasValue(anv* e)
    {
      bool result;
      // Same bit-4 test as OptionalByteHasValue, applied to the state byte at offset 20.
      result = (~(uint)(*((byte*)e + 20) >> 2) & 1) != 0;
      return result;
    }
    
    internal static unsafe uint AddReference(amc* e)
    {
      return kut((ReferenceCount*) ((byte*)e + 4));
    }
    
    internal static unsafe uint ReleaseReference(amc* e)
    {
      return kuu((ReferenceCount*) ((byte*)e + 4));
    }
    
    /// <summary>
    /// Same as ConvertToMessage1 but through oic; anything other than a Message comes back as null.
    /// </summary>
    internal static unsafe Message ConvertToMessage2(LogMsgStruct* logMessage)
    {
      return oic(logMessage) as Message;
    }
    
    internal static unsafe agr* ConstructPair(agr* e, int* first, amc.any** second, void** unused)
    {
      *(int*)e = *(int*)first;
      *(int*)((byte*)e + 4) = *(int*) second;
      return e;
    }
    
    internal static unsafe amc.any** PassThrough(amc.any** argument)
    {
      return argument;
    }
    
    /// <summary>
    /// Writes 0.0 with state 4 into two slots, at offsets 0 and 16, and returns the same pointer.
    /// </summary>
    internal static unsafe MmsStatusStruct* InitMmsStatus(MmsStatusStruct* e)
    {
      *(double*)e = 0.00000000;
      *(sbyte*) ((byte*)e + 8) = 4;
      *(double*) ((byte*)e + 16) = 0.00000000;
      *(sbyte*) ((byte*)e + 16 + 8) = 4;
      return e;
    }
    
    /// <summary>
    /// Passes both MMS slots to hjk, slot 0 first.
    /// </summary>
    internal static unsafe void DestroyMmsStatus(MmsStatusStruct* e)
    {
      hjk((dh*)e);
      hjk((dh*) ((byte*)e + 16));
      return;
    }
    
    internal static unsafe void SetMmsValue0(MmsStatusStruct* e, double* value)
    {
      *(double*)e = *(double*)value;
      *(sbyte*) ((byte*)e + 8) = 2;
      return;
    }
    
    internal static unsafe void ResetMmsValue0(MmsStatusStruct* e)
    {
      hjl((dh*)e);
      return;
    }
    
    /// <summary>
    /// Slot 1 is at offset 16, with its state byte at 24.
    /// </summary>
    internal static unsafe void SetMmsValue1(MmsStatusStruct* e, double* value)
    {
      *(double*) ((byte*)e + 16) = *(double*)value;
      *(sbyte*) ((byte*)e + 16 + 8) = 2;
      return;
    }
    
    internal static unsafe void ResetMmsValue1(MmsStatusStruct* e)
    {
      hjl((dh*) ((byte*)e + 16));
      return;
    }
    
    internal static unsafe uint AddReference(aoa* e)
    {
      return kut((ReferenceCount*) ((byte*)e + 4));
    }
    
    internal static unsafe uint ReleaseReference(aoa* e)
    {
      return kuu((ReferenceCount*) ((byte*)e + 4));
    }
    
    /// <summary>
    /// Makes the same two int writes at offsets 0 and 4 as the other ConstructPair overloads; the
    /// fourth argument is not read.
    /// </summary>
    internal static unsafe jt* ConstructPair(jt* e, int* first, aoa.aob** second, void** unused)
    {
      *(int*)e = *(int*)first;
      *(int*)((byte*)e + 4) = *(int*) second;
      return e;
    }
    
    internal static unsafe aoa.aob** PassThrough(aoa.aob** argument)
    {
      return argument;
    }
    
    internal static unsafe uint AddReference(aof* e)
    {
      return kut((ReferenceCount*) ((byte*)e + 4));
    }
    
    internal static unsafe uint ReleaseReference(aof* e)
    {
      return kuu((ReferenceCount*) ((byte*)e + 4));
    }
    
    internal static unsafe uint AddReference(amj* e)
    {
      return kut((ReferenceCount*) ((byte*)e + 4));
    }
    
    internal static unsafe uint ReleaseReference(amj* e)
    {
      return kuu((ReferenceCount*) ((byte*)e + 4));
    }
    
    /// <summary>
    /// Same as ConvertToMessage1 but through omz, with null for non-Message results.
    /// </summary>
    internal static unsafe Message ConvertToMessage3(LogMsgStruct* logMessage)
    {
      return omz(logMessage) as Message;
    }
    
    internal static unsafe agr* ConstructPair(agr* e, int* first, amj.aok** second, void** unused)
    {
      *(int*)e = *(int*)first;
      *(int*)((byte*)e + 4) = *(int*) second;
      return e;
    }
    
    internal static unsafe amj.aok** PassThrough(amj.aok** argument)
    {
      return argument;
    }
    
    internal static unsafe uint AddReference(ami* e)
    {
      return kut((ReferenceCount*) ((byte*)e + 4));
    }
    
    internal static unsafe uint ReleaseReference(ami* e)
    {
      return kuu((ReferenceCount*) ((byte*)e + 4));
    }
    
    /// <summary>
    /// Same as ConvertToMessage1 but through oog, with null for non-Message results.
    /// </summary>
    internal static unsafe Message ConvertToMessage4(LogMsgStruct* logMessage)
    {
      return oog(logMessage) as Message;
    }
    
    internal static unsafe agr* ConstructPair(agr* e, int* first, ami.aon** second, void** unused)
    {
      *(int*)e = *(int*)first;
      *(int*)((byte*)e + 4) = *(int*) second;
      return e;
    }
    
    internal static unsafe ami.aon** PassThrough(ami.aon** argument)
    {
      return argument;
    }
    
    internal static unsafe uint AddReference(ama* e)
    {
      return kut((ReferenceCount*) ((byte*)e + 4));
    }
    
    internal static unsafe uint ReleaseReference(ama* e)
    {
      return kuu((ReferenceCount*) ((byte*)e + 4));
    }
    
    /// <summary>
    /// Same as ConvertToMessage1 but through opz, with null for non-Message results.
    /// </summary>
    internal static unsafe Message ConvertToMessage5(LogMsgStruct* logMessage)
    {
      return opz(logMessage) as Message;
    }
    
    internal static unsafe agr* ConstructPair(agr* e, int* first, ama.aop** second, void** unused)
    {
      *(int*)e = *(int*)first;
      *(int*)((byte*)e + 4) = *(int*) second;
      return e;
    }
    
    internal static unsafe ama.aop** PassThrough(ama.aop** argument)
    {
      return argument;
    }
    
    /// <summary>
    /// Holds two byte lists whose count sits at base + 20 and state at base + 24: the first at base
    /// 0 (count 20, state 24) and the second at base 28 (count 48, state 52). Each gets count 0 and
    /// state 4. The byte at 56 gets 0, and its neighbour at 57 gets 4; the same pointer is
    /// returned.
    /// </summary>
    internal static unsafe SpeechQualityStatusStruct* InitSpeechQualityStatus(SpeechQualityStatusStruct* e)
    {
      *(int*) ((byte*)e + 20) = 0;
      *(sbyte*) ((byte*)e + 24) = 4;
      *(int*) ((byte*)e + 28 + 20) = 0;
      *(sbyte*) ((byte*)e + 28 + 24) = 4;
      *(sbyte*) ((byte*)e + 56) = 0;
      *(sbyte*) ((byte*)e + 56 + 1) = 4;
      return e;
    }
    
    /// <summary>
    /// Resets the second list (state 52, count 48) before the first (state 24, count 20), using the
    /// same bit-4 test as ResetByteArray, then passes offset 56 to ord.
    /// </summary>
    internal static unsafe void ResetSpeechQualityStatus(SpeechQualityStatusStruct* e)
    {
      byte firstState;
      byte secondState;
      secondState = *((byte*)e + 28 + 24);
      if ((secondState & 4) == 0)
      {
        *(sbyte*)((byte*)e + 28 + 24) = (sbyte)(secondState | 6);
      }
      *(int*) ((byte*)e + 28 + 20) = 0;
      firstState = *((byte*)e + 24);
      if ((firstState & 4) == 0)
      {
        *(sbyte*)((byte*)e + 24) = (sbyte)(firstState | 6);
      }
      *(int*) ((byte*)e + 20) = 0;
      ord((pp*) ((byte*)e + 56));
      return;
    }
    
    /// <summary>
    /// Passes the list at 28 to oqy before the list at 0, then passes offset 56 to orc.
    /// </summary>
    internal static unsafe void DestroySpeechQualityStatus(SpeechQualityStatusStruct* e)
    {
      oqy((aor*) ((byte*)e + 28));
      oqy((aor*)e);
      orc((pp*) ((byte*)e + 56));
      return;
    }
    
    /// <summary>
    /// codecIndex is one-based and checked against the count at 48. The result starts as 0 with
    /// state 4 and stays so when the index exceeds the count, e.g. count 3 and index 4. With count
    /// 3 and index 2, the byte at offset 29 is copied, and the result's state byte takes the list
    /// state from offset 52.
    /// </summary>
    internal static unsafe pp* GetCodec(SpeechQualityStatusStruct* e, pp* result, uint codecIndex)
    {
      *(sbyte*)result = 0;
      *(sbyte*) ((byte*)result + 1) = 4;
      // An index of 0 also passes this test, and the subtraction below then wraps to
      // uint.MaxValue, so the range check fails and the byte at offset 44 is copied.
      if (codecIndex <= (uint)(*(int*)((byte*)e + 48)))
      {
        byte state = *((byte*)e + 52);
        uint index = codecIndex - 1u;
        byte* codecs = (byte*)e + 28;
        byte* source;
        // Falls back to the byte at offset 44 (28 + 16) when the index is out of range or the
        // list's state has bit 4 set.
        if (index < (uint)(*(int*)(codecs + 20)) && (*(codecs + 24) & 4) == 0)
        {
          source = codecs + index;
        }
        else
        {
          source = codecs + 16;
        }
        *(byte*)result = *source;
        *((byte*)result + 1) = state;
      }
      return result;
    }
    
    /// <summary>
    /// Resets only the list at 28 (state at 52, count at 48), leaving the first list and offset 56
    /// untouched.
    /// </summary>
    internal static unsafe void ResetCodecList(SpeechQualityStatusStruct* e)
    {
      byte state;
      state = *((byte*)e + 28 + 24);
      if ((state & 4) == 0)
      {
        *(sbyte*)((byte*)e + 28 + 24) = (sbyte)(state | 6);
      }
      *(int*) ((byte*)e + 28 + 20) = 0;
      return;
    }
  }
}
