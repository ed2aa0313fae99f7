/*
 * Keeps status records for a WiMAX decoder up to date from decoded messages, built on small
 * flagged value cells and fixed-capacity arrays reached by raw byte offsets. Each value cell pairs
 * a value with a flag byte: setters write the value and set the flag to 2, comparisons and range
 * checks skip cells whose flag has bit value 4, and out-of-range values are handed to a separate
 * routine. ScanStatusUpdater's dispatcher picks a handler from the message identity, and each
 * handler first decodes the message, returning false if that fails. Handlers combine per-field
 * change results with a non-short-circuit OR, so the result is true when any field changed.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Drt;

namespace norrira.wimax.decoder
{
  internal partial class Module1
  {
    /// <summary>
    /// Stores the container pointer in the wrapper's first word, where bqu later reads it to reach
    /// the dv array.
    /// </summary>
    internal static unsafe std.lp* bpp(std.lp* self,  NORRIRA.Empsl.Runtime.dv* _Cont)
    {
      *(nint*)self = (nint)_Cont;
return self;
    }

    internal static unsafe std.lq* bpq(std.lq* self,  NORRIRA.Empsl.Runtime.dx* _Cont)
    {
      *(nint*)self = (nint)_Cont;
return self;
    }

    /// <summary>
    /// Inserts one byte into a dv array of at most 33 bytes whose count is at offset 36; index -1
    /// appends at the current count, and false means the array is full or the index is not below
    /// 33.
    /// </summary>
    internal static unsafe bool bpr(NORRIRA.Empsl.Runtime.dv* self,  sbyte* elem, int index)
    {
      if (index == -1)
        {
          uint size = (uint) (*(int*) ((byte*) self+36));
          if (size >= 33U)
                  return false;
bqi(self, elem, size);
          return true;
        }
      else
        {
          bool _Success = index < 33;
          if (!_Success)
            return false;
          // When the index lies past the current count, bow is given that index before the shift.
          if (unchecked((uint) index) > (uint) (*(int*) ((byte*) self+36)))
            bow(self, unchecked((uint) index));
          uint old_size = (uint) (*(int*) ((byte*) self+36));
          // A full array keeps its count at 33, so the insert overwrites the last byte instead of
          // growing.
          if (old_size < 33U)
            *(int*) ((byte*) self+36) = (int) old_size + 1;
          uint old_end = (uint) (*(int*) ((byte*) self+36));
          uint hole;
          // The shift starts at the new count, capped at 32, the last slot; e.g. count 3 and index
          // 1 gives count 4, so bytes 1..3 move up to 2..4 and slot 1 is freed for bqi.
          if (old_end < 32U)
            hole = old_end;
          else
            hole = 32U;
          for (uint pos1 = hole; pos1 > unchecked((uint) index); --pos1)
            {
              *(sbyte*) ((byte*) self+pos1) = *(sbyte*) ((byte*) self+pos1-1);
            }
bqi(self, elem, unchecked((uint) index));
          return true;
        }
    }

    /// <summary>
    /// Updates the flag byte at offset 40: the mask 249 clears the bits with values 2 and 4, then
    /// bit value 2 is set.
    /// </summary>
    internal static unsafe void bps(NORRIRA.Empsl.Runtime.dv* self)
    {
      *(sbyte*) ((byte*) self+40) = (sbyte) (*((byte*) self+40) & 249 | 2);
    }

    /// <summary>
    /// Same insert as bpr for a dw array of at most 19 bytes, count at offset 20, last slot 18.
    /// </summary>
    internal static unsafe bool bpt(NORRIRA.Empsl.Runtime.dw* self,  sbyte* elem, int index)
    {
      if (index == -1)
        {
          uint size = (uint) (*(int*) ((byte*) self+20));
          if (size >= 19U)
                  return false;
bqk(self, elem, size);
          return true;
        }
      else
        {
          bool _Success = index < 19;
          if (!_Success)
            return false;
          if (unchecked((uint) index) > (uint) (*(int*) ((byte*) self+20)))
            boz(self, unchecked((uint) index));
          uint old_size = (uint) (*(int*) ((byte*) self+20));
          if (old_size < 19U)
            *(int*) ((byte*) self+20) = (int) old_size + 1;
          uint old_end = (uint) (*(int*) ((byte*) self+20));
          uint hole;
          if (old_end < 18U)
            hole = old_end;
          else
            hole = 18U;
          for (uint pos1 = hole; pos1 > unchecked((uint) index); --pos1)
            {
              *(sbyte*) ((byte*) self+pos1) = *(sbyte*) ((byte*) self+pos1-1);
            }
bqk(self, elem, unchecked((uint) index));
          return true;
        }
    }

    internal static unsafe void bpu(NORRIRA.Empsl.Runtime.dw* self)
    {
      *(sbyte*) ((byte*) self+24) = (sbyte) (*((byte*) self+24) & 249 | 2);
    }

    /// <summary>
    /// Same insert as bpr for a dx array of at most 255 bytes, count at offset 256, last slot 254.
    /// </summary>
    internal static unsafe bool bpv(NORRIRA.Empsl.Runtime.dx* self,  sbyte* elem, int index)
    {
      if (index == -1)
        {
          uint size = (uint) (*(int*) ((byte*) self+256));
          if (size >= 255U)
                  return false;
bqm(self, elem, size);
          return true;
        }
      else
        {
          bool _Success = index < 255;
          if (!_Success)
            return false;
          if (unchecked((uint) index) > (uint) (*(int*) ((byte*) self+256)))
            bpc(self, unchecked((uint) index));
          uint old_size = (uint) (*(int*) ((byte*) self+256));
          if (old_size < 255U)
            *(int*) ((byte*) self+256) = (int) old_size + 1;
          uint old_end = (uint) (*(int*) ((byte*) self+256));
          uint hole;
          if (old_end < 254U)
            hole = old_end;
          else
            hole = 254U;
          for (uint pos1 = hole; pos1 > unchecked((uint) index); --pos1)
            {
              *(sbyte*) ((byte*) self+pos1) = *(sbyte*) ((byte*) self+pos1-1);
            }
bqm(self, elem, unchecked((uint) index));
          return true;
        }
    }

    internal static unsafe void bpw(NORRIRA.Empsl.Runtime.dx* self)
    {
      *(sbyte*) ((byte*) self+260) = (sbyte) (*((byte*) self+260) & 249 | 2);
    }

    /// <summary>
    /// Returns the byte pointer held in the first word of self.
    /// </summary>
    internal static unsafe sbyte* bqh(std.z* self)
    {
      return (sbyte*) (*((void**) self+0));
    }

    /// <summary>
    /// Calls bow only when the requested size is greater than the count at offset 36; an equal or
    /// smaller size leaves the array as it is.
    /// </summary>
    internal static unsafe void bqj(NORRIRA.Empsl.Runtime.dv* self, uint size)
    {
      if ((size > (uint) (*(int*) ((byte*) self+36))))
bow(self, size);
    }

    internal static unsafe void bql(NORRIRA.Empsl.Runtime.dw* self, uint size)
    {
      if ((size > (uint) (*(int*) ((byte*) self+20))))
boz(self, size);
    }

    internal static unsafe void bqn(NORRIRA.Empsl.Runtime.dx* self, uint size)
    {
      if ((size > (uint) (*(int*) ((byte*) self+256))))
bpc(self, size);
    }

    /// <summary>
    /// Returns a default tag whatever the pointer and container; bqp and bqq do the same.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag bqo(sbyte** pointer,  std.lo* container)
    {
      std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
      return tag;
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag bqp(sbyte** pointer,  std.lp* container)
    {
      std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
      return tag;
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag bqq(sbyte** pointer,  std.lq* container)
    {
      std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
      return tag;
    }

    /// <summary>
    /// Appends _Val to the dw array whose pointer sits in the first word; the bool from bpt is
    /// dropped, so on a full array nothing is added and the call still returns self.
    /// </summary>
    internal static unsafe std.lo* bqr(std.lo* self,  sbyte* _Val)
    {
      bpt((NORRIRA.Empsl.Runtime.dw*) (*((void**) self+0)), _Val, -1);
return self;
    }

    internal static unsafe std.lo* bqs(std.lo* self)
    {
      return self;
    }

    internal static unsafe std.lo* bqt(std.lo* self)
    {
      return self;
    }

    /// <summary>
    /// Appends _Val to the dv array the wrapper points to; when full the byte is not added.
    /// </summary>
    internal static unsafe std.lp* bqu(std.lp* self,  sbyte* _Val)
    {
      bpr((NORRIRA.Empsl.Runtime.dv*) (*((void**) self+0)), _Val, -1);
return self;
    }

    internal static unsafe std.lp* bqv(std.lp* self)
    {
      return self;
    }

    internal static unsafe std.lp* bqw(std.lp* self)
    {
      return self;
    }

    /// <summary>
    /// Appends _Val to the dx array the wrapper points to; when full the byte is not added.
    /// </summary>
    internal static unsafe std.lq* bqx(std.lq* self,  sbyte* _Val)
    {
      bpv((NORRIRA.Empsl.Runtime.dx*) (*((void**) self+0)), _Val, -1);
return self;
    }

    internal static unsafe std.lq* bqy(std.lq* self)
    {
      return self;
    }

    internal static unsafe std.lq* bqz(std.lq* self)
    {
      return self;
    }

    /// <summary>
    /// Clears only the bit with value 4 in the flag byte at offset 40 (mask 251), leaving bit value
    /// 2 as it was.
    /// </summary>
    internal static unsafe void bra(NORRIRA.Empsl.Runtime.dv* self)
    {
      *(sbyte*) ((byte*) self+40) = (sbyte) (*((byte*) self+40) & 251);
    }

    internal static unsafe void brb(NORRIRA.Empsl.Runtime.dw* self)
    {
      *(sbyte*) ((byte*) self+24) = (sbyte) (*((byte*) self+24) & 251);
    }

    internal static unsafe void brc(NORRIRA.Empsl.Runtime.dx* self)
    {
      *(sbyte*) ((byte*) self+260) = (sbyte) (*((byte*) self+260) & 251);
    }

    /// <summary>
    /// Moves the stored pointer forward by _Off bytes, or back for a negative offset.
    /// </summary>
    internal static unsafe std.z* brd(std.z* self, int _Off)
    {
      *(nint*)self = *(nint*)self + _Off;
return self;
    }

    /// <summary>
    /// Stores _Parg as the pointer in the first word.
    /// </summary>
    internal static unsafe std.z* brg(std.z* self,  sbyte* _Parg,  std._Container_base0* _Pstring)
    {
      *(nint*)self = (nint)_Parg;
return self;
    }

    /// <summary>
    /// Tells whether newTime_ms is less than validTimeDifference_ms after lastValidTime_ms, with
    /// times wrapping at 86,400,000 ms, which is 24 hours.
    /// </summary>
    internal static bool brh(uint newTime_ms, uint lastValidTime_ms, uint validTimeDifference_ms)
    {
      uint timeDifference;
      // 0xFFFFFFFF in either time counts as a difference of 0, so the result is true for any
      // nonzero limit.
      if (lastValidTime_ms == 0xFFFFFFFFu)
        timeDifference = 0U;
      else
        if (newTime_ms == 0xFFFFFFFFu)
          timeDifference = 0U;
        else
          if (newTime_ms >= lastValidTime_ms)
            timeDifference = newTime_ms - lastValidTime_ms;
          else
            timeDifference = newTime_ms + (86400000U - lastValidTime_ms);
      return timeDifference < validTimeDifference_ms;
    }

    internal static unsafe UmtsStatusUpdater* bri(UmtsStatusUpdater* self)
    {
      return self;
    }

    internal static unsafe void brj(UmtsStatusUpdater* self)
    {
    }

    internal static unsafe void brk(UmtsStatusUpdater* self)
    {
    }

    /// <summary>
    /// Reports whether brm changed the shared status at offset 472 or the main status at offset
    /// 5370; decodedMessage is not read.
    /// </summary>
    internal static unsafe bool brl(UmtsStatusUpdater* self,  WimaxEmpslStatus* status, DecodedMessage  decodedMessage)
    {
      bool status_updated = false;
      if (brm(self, (norrira.decoder.UmtsSharedStatus*) ((byte*) status+472), (MainStatus*) ((byte*) status+5370)))
        status_updated = true;
      return status_updated;
    }

    /// <summary>
    /// True only when the cell lacks bit value 4 and its stored byte equals value.
    /// </summary>
    internal static unsafe bool brn(NORRIRA.Empsl.Runtime.be* self, byte value)
    {
      if ((byte) (*((byte*) self+1) & 4) == 0)
        return (byte) (value == *((byte*) self+0) ? 1 : 0) != 0;
      return 0 != 0;
    }

    /// <summary>
    /// Writes value and sets the flag to 2 unless the cell lacks bit value 4 and already holds
    /// value; returns whether it wrote.
    /// </summary>
    internal static unsafe bool bro(NORRIRA.Empsl.Runtime.be* self, byte value)
    {
      if (((*((byte*) self+1) & 4) == 0))
        if (value == *((byte*) self+0))
          return 0 != 0;
      *(byte*) ((byte*) self+0) = value;
      *(sbyte*) ((byte*) self+1) = 2;
      return 1 != 0;
    }

    /// <summary>
    /// Reads bit value 2 of the flag byte, the bit every setter here turns on.
    /// </summary>
    internal static unsafe bool brp(NORRIRA.Empsl.Runtime.be* self)
    {
      bool isFlagged = (*((byte*) self+1) & 2) != 0;
      return isFlagged;
    }

    /// <summary>
    /// Same wrap-around check as brh.
    /// </summary>
    internal static bool brs(uint newTime_ms, uint lastValidTime_ms, uint validTimeDifference_ms)
    {
      uint timeDifference;
      if (lastValidTime_ms == 0xFFFFFFFFu)
        timeDifference = 0U;
      else
        if (newTime_ms == 0xFFFFFFFFu)
          timeDifference = 0U;
        else
          if (newTime_ms >= lastValidTime_ms)
            timeDifference = newTime_ms - lastValidTime_ms;
          else
            timeDifference = newTime_ms + (86400000U - lastValidTime_ms);
      return timeDifference < validTimeDifference_ms;
    }

    /// <summary>
    /// Deletes the object whose pointer is held in the first word of the updater.
    /// </summary>
    internal static unsafe void bru(TimePosStatusUpdater* self)
    {
      delete((void*) (*((void**) self+0)));
    }

    internal static unsafe void brv(TimePosStatusUpdater* self)
    {
    }

    /// <summary>
    /// Always returns false, so this updater never reports a status change.
    /// </summary>
    internal static unsafe bool brw(TimePosStatusUpdater* self,  WimaxEmpslStatus* status, DecodedMessage  decodedMessage)
    {
      return 0 != 0;
    }

    /// <summary>
    /// Takes the Impl pointer into the holder's first word; bry later deletes it.
    /// </summary>
    internal static unsafe std.ls* brx(std.ls* self,  TimePosStatusUpdater.Impl* _Ptr)
    {
      *(nint*)self = (nint)_Ptr;
return self;
    }

    internal static unsafe void bry(std.ls* self)
    {
      delete((void*) (*((void**) self+0)));
    }

    /// <summary>
    /// Same wrap-around check as brh.
    /// </summary>
    internal static bool bsd(uint newTime_ms, uint lastValidTime_ms, uint validTimeDifference_ms)
    {
      uint timeDifference;
      if (lastValidTime_ms == 0xFFFFFFFFu)
        timeDifference = 0U;
      else
        if (newTime_ms == 0xFFFFFFFFu)
          timeDifference = 0U;
        else
          if (newTime_ms >= lastValidTime_ms)
            timeDifference = newTime_ms - lastValidTime_ms;
          else
            timeDifference = newTime_ms + (86400000U - lastValidTime_ms);
      return timeDifference < validTimeDifference_ms;
    }

    /// <summary>
    /// True when the record's first ushort, its channel number, equals channel.
    /// </summary>
    internal static unsafe bool bse(RssiScanData* self, ushort channel)
    {
      return (byte) (*(ushort*) self == channel ? 1 : 0) != 0;
    }

    /// <summary>
    /// Copies one measurement record into a channel's scan data, turning each value stored times
    /// 100 into a float by dividing by 100, e.g. -7550 becomes -75.5.
    /// </summary>
    internal static unsafe bool bsg(ChannelScanData* channelScanData,  IeWimaxMeasurementDataRec wimaxMeasurementDataRec)
    {
      bool status_updated;
      NORRIRA.Empsl.Runtime.bg* preambleRssi = (NORRIRA.Empsl.Runtime.bg*) ((byte*) channelScanData+8);
      // Each value is set first and range-checked after; a value outside its range is passed to
      // ash, here for preamble RSSI in [-140, 20].
      status_updated = bsy(preambleRssi, (float) ((float) wimaxMeasurementDataRec.measurementData.PreambleRssi_x100 / 100d));
      btm(preambleRssi, -140, 20);
ChannelScanData* rssiScan = (ChannelScanData*) ((byte*) channelScanData+40);
      // The cell array at offset 40 is given 3 through ako before ckj reads its cells 0 to 2, one
      // per segment power.
      ako((NORRIRA.Empsl.Runtime.dr*) rssiScan, 3U);
      // Using | rather than || runs every setter, so no later field is skipped once an earlier one
      // reports a change.
      status_updated = bsy(ckj((NORRIRA.Empsl.Runtime.dr*) rssiScan, 0U), (float) ((float) wimaxMeasurementDataRec.measurementData.Segment0Power_x100 / 100d)) | status_updated;
      status_updated = bsy(ckj((NORRIRA.Empsl.Runtime.dr*) rssiScan, 1U), (float) ((float) wimaxMeasurementDataRec.measurementData.Segment1Power_x100 / 100d)) | status_updated;
      status_updated = bsy(ckj((NORRIRA.Empsl.Runtime.dr*) rssiScan, 2U), (float) ((float) wimaxMeasurementDataRec.measurementData.Segment2Power_x100 / 100d)) | status_updated;
      btm(ckj((NORRIRA.Empsl.Runtime.dr*) rssiScan, 0U), -140, 20);
      btm(ckj((NORRIRA.Empsl.Runtime.dr*) rssiScan, 1U), -140, 20);
      btm(ckj((NORRIRA.Empsl.Runtime.dr*) rssiScan, 2U), -140, 20);
      // Sample count, mean and standard deviation are written only when the configuration turns on
      // statistical information; otherwise those cells stay as they were.
      if (wimaxMeasurementDataRec.measurementConfig.EnableStatisticalInformation != 0)
        {
NORRIRA.Empsl.Runtime.bf* samplesTaken = (NORRIRA.Empsl.Runtime.bf*) ((byte*) channelScanData+32);
          status_updated = bsx(samplesTaken, wimaxMeasurementDataRec.measurementData.SamplesTaken) | status_updated;
// Sample counts outside 0 to 32 are passed to azl.
bto(samplesTaken, 0, 32);
          status_updated = bsy((NORRIRA.Empsl.Runtime.bg*) ((byte*) channelScanData+16), (float) ((float) wimaxMeasurementDataRec.measurementData.PreambleRssiMean_x100 / 100d)) | status_updated;
btm((NORRIRA.Empsl.Runtime.bg*) ((byte*) channelScanData+16), -140, 20);
          NORRIRA.Empsl.Runtime.bg* preambleRssiStdDev = (NORRIRA.Empsl.Runtime.bg*) ((byte*) channelScanData+24);
          status_updated = bsy(preambleRssiStdDev, (float) ((float) wimaxMeasurementDataRec.measurementData.PreambleRssiStdDev_x100 / 100d)) | status_updated;
// The standard deviation has a wider lower bound, -200 instead of -140.
btm(preambleRssiStdDev, -200, 20);
        }
      return status_updated;
    }

    /// <summary>
    /// Zeroes the updater's first byte, which bsk and bst also zero on an RSSI stop message.
    /// </summary>
    internal static unsafe ScanStatusUpdater* bsj(ScanStatusUpdater* self)
    {
      *(sbyte*) self = 0;
      return self;
    }

    /// <summary>
    /// Chooses a handler from the message identity's offset from 29185; identities not listed
    /// return false.
    /// </summary>
    internal static unsafe bool bsk(ScanStatusUpdater* self,  WimaxEmpslStatus* status, DecodedMessage  decodedMessage)
    {
      switch ((int) ((Message) decodedMessage).Identity - 29185)
        {
          case 0:
            // Most handlers get the scan status at offset 5372 of the status.
            return bso(self, (ScanStatus*) ((byte*) status+5372), decodedMessage);
          case 1:
            return bsp(self, (ScanStatus*) ((byte*) status+5372), decodedMessage);
          case 2:
            // Same work as bsq: 47448 is 5372 + 42076, the preamble scan inside the scan status.
            if (!((DecodedMessage) (DrtWimaxStopPreambleScan) (object) decodedMessage).TryDecodeMessage())
              return 0 != 0;
bed((WimaxPreambleScan*) ((byte*) status+47448));
            return 1 != 0;
          case 4:
            return bsu(self, (ScanStatus*) ((byte*) status+5372), decodedMessage);
          case 8:
            return bvc(self, (ScanStatus*) ((byte*) status+5372), decodedMessage);
          case 9:
            return bvd(self, (ScanStatus*) ((byte*) status+5372), decodedMessage);
          case 14:
            return bvg(self, (ScanStatus*) ((byte*) status+5372), decodedMessage);
          case 18:
            return bss(self, (ScanStatus*) ((byte*) status+5372), decodedMessage);
          case 19:
            // Same work as bst, applied to the scan status at offset 5372.
            if (!((DecodedMessage) (DrtStopRssiScan) (object) decodedMessage).TryDecodeMessage())
              return 0 != 0;
            *(sbyte*) self = 0;
            azh((RssiScan*) ((byte*) status+5372));
            return 1 != 0;
          case 20:
            return evtador(self, (ScanStatus*) ((byte*) status+5372), decodedMessage);
          case 21:
            return bvf(self, (ScanStatus*) ((byte*) status+5372), decodedMessage);
          case 22:
            return bve(self, (ScanStatus*) ((byte*) status+5372), decodedMessage);
          case 34:
            return bsv(self, (ScanStatus*) ((byte*) status+5372), decodedMessage);
          case 35:
            return bsw(self, (ScanStatus*) ((byte*) status+5372), decodedMessage);
        }
      return 0 != 0;
    }

    internal static unsafe void bsl(ScanStatusUpdater* self)
    {
    }

    internal static unsafe void bsm(ScanStatusUpdater* self)
    {
    }

    internal static unsafe void bsn(ScanStatusUpdater* self)
    {
    }

    /// <summary>
    /// Applies every measurement record in a preamble scan data message, calling bsh and bsi with 0
    /// for each record.
    /// </summary>
    internal static unsafe bool bso(ScanStatusUpdater* self,  ScanStatus* status, DecodedMessage  decodedMessage)
    {
      bool status_updated = false;
DrtWimaxPreambleScanData scanData = (DrtWimaxPreambleScanData) (object) decodedMessage;
      if (!((DecodedMessage) scanData).TryDecodeMessage())
        return 0 != 0;
      for (int i = 0; i < scanData.WimaxMeasurementDataRec.Count; ++i)
        {
          status_updated = bsh(status, scanData.WimaxMeasurementDataRec[i], 0) | status_updated;
          status_updated = bsi(status, scanData.WimaxMeasurementDataRec[i], 0) | status_updated;
        }
// bei is called on the preamble scan at offset 42076 only when at least one record changed
// something.
if (status_updated)
bei((WimaxPreambleScan*) ((byte*) status+42076));
      return status_updated;
    }

    /// <summary>
    /// Returns true once the stop message decodes and bed has run on the preamble scan at offset
    /// 42076.
    /// </summary>
    internal static unsafe bool bsq(ScanStatusUpdater* self,  ScanStatus* status, DecodedMessage  decodedMessage)
    {
      if (!((DecodedMessage) (DrtWimaxStopPreambleScan) (object) decodedMessage).TryDecodeMessage())
        return 0 != 0;
bed((WimaxPreambleScan*) ((byte*) status+42076));
      return 1 != 0;
    }

    /// <summary>
    /// Returns true once the stop message decodes; zeroes the updater's first byte and runs azh on
    /// the status.
    /// </summary>
    internal static unsafe bool bst(ScanStatusUpdater* self,  ScanStatus* status, DecodedMessage  decodedMessage)
    {
      if (!((DecodedMessage) (DrtStopRssiScan) (object) decodedMessage).TryDecodeMessage())
        return 0 != 0;
      *(sbyte*) self = 0;
      azh((RssiScan*) status);
      return 1 != 0;
    }

    /// <summary>
    /// Acts on a stop message only when its task id matches the task id cell at offset 158356
    /// inside the spectrum scan at 158340.
    /// </summary>
    internal static unsafe bool bsw(ScanStatusUpdater* self,  ScanStatus* status, DecodedMessage  decodedMessage)
    {
      bool status_updated = false;
DrtStopSduScan scanData = (DrtStopSduScan) (object) decodedMessage;
      if (!((DecodedMessage) scanData).TryDecodeMessage())
        return 0 != 0;
byte taskId = (byte) scanData.TaskId;
      // The cell is a byte with its flag next to it, tested as in brn: no match when the flag has
      // bit value 4.
      if ((byte) (*((byte*) status+158356+1) & 4) == 0 && taskId == *((byte*) status+158356))
        {
        bmu((SpectrumScan*) ((byte*) status+158340));
          status_updated = true;
        }
      return status_updated;
    }

    /// <summary>
    /// Writes the ushort and sets the flag to 2 unless the cell lacks bit value 4 and already holds
    /// the value; returns whether it wrote.
    /// </summary>
    internal static unsafe bool bsx(NORRIRA.Empsl.Runtime.bf* self, ushort value)
    {
      if ((byte) (*((byte*) self+2) & 4) == 0)
        {
          byte unchanged = (byte) (value == *(ushort*) self ? 1 : 0);
          if (unchanged != 0) return 0 != 0;
        }
      *(ushort*) self = value;
      *(sbyte*) ((byte*) self+2) = 2;
      return 1 != 0;
    }

    /// <summary>
    /// Writes the float and sets the flag to 2 without comparing.
    /// </summary>
    internal static unsafe void ajy(NORRIRA.Empsl.Runtime.bg* self, float value)
    {
      *(float*) ((byte*) self+0) = value;
      *(sbyte*) ((byte*) self+4) = 2;
    }

    /// <summary>
    /// Same set-if-changed rule as bsx for a float; NaN never compares equal, so a NaN value is
    /// always written.
    /// </summary>
    internal static unsafe bool bsy(NORRIRA.Empsl.Runtime.bg* self, float value)
    {
      if ((byte) (*((byte*) self+4) & 4) == 0)
          	{
          	  byte unchanged = (byte) ((float) value == (float) (*(float*) self) ? 1 : 0);
          	  if (unchanged != 0) return 0 != 0;
          	}
      *(float*) ((byte*) self+0) = value;
      *(sbyte*) ((byte*) self+4) = 2;
      return 1 != 0;
    }

    /// <summary>
    /// Same set-if-changed rule for an int, flag at offset 4.
    /// </summary>
    internal static unsafe bool bsz(NORRIRA.Empsl.Runtime.bc* self, int value)
    {
      if ((byte) (*((byte*) self+4) & 4) == 0)
        {
          byte unchanged = (byte) (value == *(int*) self ? 1 : 0);
          if (unchanged != 0) return 0 != 0;
        }
      *(int*) self = value;
      *(sbyte*) ((byte*) self+4) = 2;
      return 1 != 0;
    }

    /// <summary>
    /// Writes the uint as an int and sets the flag to 2 without comparing.
    /// </summary>
    internal static unsafe void aki(NORRIRA.Empsl.Runtime.bh* self, uint value)
    {
      *(int*) self = (int) value;
      *(sbyte*) ((byte*) self+4) = 2;
    }

    /// <summary>
    /// Same set-if-changed rule for a uint, compared as an int.
    /// </summary>
    internal static unsafe bool bta(NORRIRA.Empsl.Runtime.bh* self, uint value)
    {
      if ((byte) (*((byte*) self+4) & 4) == 0)
        {
          byte unchanged = (byte) ((int) value == *(int*) self ? 1 : 0);
          if (unchanged != 0) return 0 != 0;
        }
      *(int*) self = (int) value;
      *(sbyte*) ((byte*) self+4) = 2;
      return 1 != 0;
    }

    /// <summary>
    /// Appends element by passing -1 as the index to btb.
    /// </summary>
    internal static unsafe void btc(NORRIRA.Empsl.Runtime.ds* self,  ChannelScanData* element)
    {
btb(self, element, -1);
    }

    /// <summary>
    /// Returns element index (76 bytes each) when it is below the count at offset 7600 and the flag
    /// at 7604 lacks bit value 4, marking the flag as bps does; e.g. index 2 gives offset 152.
    /// </summary>
    internal static unsafe PreambleScanData* ckl(NORRIRA.Empsl.Runtime.dt* self, uint index)
    {
      if (unchecked(index < (uint) (*(int*) ((byte*) self+7600))))
        {
          byte flags = (byte) *((byte*) self+7604);
          if (((flags & 4) == 0))
            {
              *(sbyte*) ((byte*) self+7604) = (sbyte) (flags & 249 | 2);
              return (PreambleScanData*) ((int) (index * 76U) + (byte*) self);
            }
        }
      // Otherwise it returns the slot at offset 7524, 99 × 76, without changing the flag.
      return (PreambleScanData*) ((byte*) self+7524);
    }

    /// <summary>
    /// Appends element by passing -1 as the index to btx.
    /// </summary>
    internal static unsafe void bte(NORRIRA.Empsl.Runtime.dt* self,  PreambleScanData* element)
    {
btx(self, element, -1);
    }

    /// <summary>
    /// Writes the short and sets the flag to 2 without comparing.
    /// </summary>
    internal static unsafe void btf(NORRIRA.Empsl.Runtime.bb* self, short value)
    {
      *(short*) self = value;
      *(sbyte*) ((byte*) self+2) = 2;
    }

    /// <summary>
    /// Forwards the range and value to bud and returns its result.
    /// </summary>
    internal static unsafe ChannelScanData* btj(ChannelScanData* _First, ChannelScanData* _Last, ChannelScanData* _Val)
    {
return bud(_First, _Last, _Val);
    }

    /// <summary>
    /// Passes the cell to ase when it lacks bit value 4 and its byte lies outside [minVal, maxVal],
    /// both ends allowed.
    /// </summary>
    internal static unsafe void btk(NORRIRA.Empsl.Runtime.be* elem, short minVal, short maxVal)
      {
        if ((byte) (*((byte*) elem+1) & 4) == 0 && !((( int) (*((byte*) elem+0)) >= ( int) minVal) && ( int) (*((byte*) elem+0)) <= ( int) maxVal))
          {
            ase(elem);
          }
      }

    /// <summary>
    /// Passes the int cell to asd when it lacks bit value 4 and its value lies outside [minVal,
    /// maxVal].
    /// </summary>
    internal static unsafe void btl(NORRIRA.Empsl.Runtime.bc* elem, int minVal, int maxVal)
      {
        if ((byte) (*((byte*) elem+4) & 4) == 0 && !((((*(int*) elem) >= minVal) && (*(int*) elem) <= maxVal)))
          {
            asd(elem);
          }
      }

    /// <summary>
    /// Passes the float cell to ash when out of range; NaN fails both comparisons, so it is never
    /// passed on.
    /// </summary>
    internal static unsafe void btm(NORRIRA.Empsl.Runtime.bg* elem, short minVal, short maxVal)
      {
        if ((byte) (*((byte*) elem+4) & 4) == 0 && ((( float) (*(float*) elem)) < ( float) minVal || ( float) (*(float*) elem) > ( float) maxVal))
          {
            ash(elem);
          }
      }

    /// <summary>
    /// Passes the ushort cell to azl when it lacks bit value 4 and its value lies outside [minVal,
    /// maxVal]; bto does the same with short bounds.
    /// </summary>
    internal static unsafe void btn(NORRIRA.Empsl.Runtime.bf* elem, int minVal, int maxVal)
      {
        if ((byte) (*((byte*) elem+2) & 4) == 0 && ((( int) (*(ushort*) elem) < minVal) || ( int) (*(ushort*) elem) > maxVal))
          {
            azl(elem);
          }
      }

    internal static unsafe void bto(NORRIRA.Empsl.Runtime.bf* elem, short minVal, short maxVal)
      {
        if ((byte) (*((byte*) elem+2) & 4) == 0 && ((( int) (*(ushort*) elem) < ( int) minVal) || ( int) (*(ushort*) elem) > ( int) maxVal))
          {
            azl(elem);
          }
      }

    /// <summary>
    /// Walks 76-byte records from _First until bsb matches *_Val, returning _Last when none match;
    /// an empty range returns _First.
    /// </summary>
    internal static unsafe PreambleScanData* btp(PreambleScanData* _First, PreambleScanData* _Last, PreambleScanData* _Val)
    {
      PreambleScanData* current = _First;
      if ((byte*) _First != (byte*) _Last)
        for (; !(bsb(current, *_Val)); )
          {
            current = (PreambleScanData*) ((byte*) current+76);
            if ((byte*) current == (byte*) _Last)
            break;
          }
      return current;
    }

    /// <summary>
    /// Walks 28-byte records from _First until one's leading channel equals *_Val, returning _Last
    /// when none match.
    /// </summary>
    internal static unsafe RssiScanData* btq(RssiScanData* _First, RssiScanData* _Last,  ushort* _Val)
    {
      RssiScanData* current = _First;
      if ((byte*) _First != (byte*) _Last)
        {
          ushort channel = (ushort) (*_Val);
          for (; *(ushort*) current != channel; )
            {
              current = (RssiScanData*) ((byte*) current+28);
              if ((byte*) current == (byte*) _Last)
                break;
            }
        }
      return current;
    }

    /// <summary>
    /// True only when the cell lacks bit value 4 and its ushort equals value.
    /// </summary>
    internal static unsafe bool btr(NORRIRA.Empsl.Runtime.bf* self, ushort value)
    {
      if ((byte) (*((byte*) self+2) & 4) == 0)
        return (byte) (value == *(ushort*) self ? 1 : 0) != 0;
      return 0 != 0;
    }

    /// <summary>
    /// True only when the cell lacks bit value 4 and its float equals value; a NaN on either side
    /// gives false.
    /// </summary>
    internal static unsafe bool bts(NORRIRA.Empsl.Runtime.bg* self, float value)
    {
      if ((byte) (*((byte*) self+4) & 4) == 0)
      	{
      	  byte isEqual = (byte) ((float) value == (float) (*(float*) self) ? 1 : 0);
      	  return isEqual != 0;
      	}
      return 0 != 0;
    }
  }
}
