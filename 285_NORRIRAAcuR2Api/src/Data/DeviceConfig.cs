using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace NORRIRA.AcuR2Api.Data
{
  /// <summary>
  /// Represents the device configuration block of the flash memory.
  /// </summary>
  public class DeviceConfig : IBytes
  {
    #region Constructors (2)

    /// <summary>
    /// Initializes a new instance of the <see cref="DeviceConfig"/> class.
    /// </summary>
    public DeviceConfig()
    {
      this.HardwareId = string.Empty;
      this.SlotId = string.Empty;
      this.GainStream1 = new AudioGain();
      this.GainStream2 = new AudioGain();
      this.CallProgressBusyStream1 = new CallProgressSetting();
      this.CallProgressFastBusyStream1 = new CallProgressSetting();
      this.CallProgressReorderStream1 = new CallProgressSetting();
      this.CallProgressRingStream1 = new CallProgressSetting();
      this.CallProgressErrorStream1 = new CallProgressSetting();
      this.CallProgressBusyStream2 = new CallProgressSetting();
      this.CallProgressFastBusyStream2 = new CallProgressSetting();
      this.CallProgressReorderStream2 = new CallProgressSetting();
      this.CallProgressRingStream2 = new CallProgressSetting();
      this.CallProgressErrorStream2 = new CallProgressSetting();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DeviceConfig"/> class.
    /// </summary>
    /// <param name="reader">The reader that provides the byte range of the object.</param>
    /// <exception cref="InvalidDataException">The binary reader does not contain enough bytes for the range requested.</exception>
    public DeviceConfig(BinaryReader reader)
      : this()
    {
      if (reader.BaseStream.Length - reader.BaseStream.Position < 148)
      {
        throw new InvalidDataException("This reader does not contain enough bytes for the range requested.");
      }

      this.HardwareId = new string(reader.ReadChars(20)).Replace("\0", string.Empty);
      this.SlotId = new string(reader.ReadChars(4)).Replace("\0", string.Empty);
      this.GainStream1 = new AudioGain(reader);
      this.GainStream2 = new AudioGain(reader);
      this.CallProgressBusyStream1 = new CallProgressSetting(reader);
      this.CallProgressFastBusyStream1 = new CallProgressSetting(reader);
      this.CallProgressReorderStream1 = new CallProgressSetting(reader);
      this.CallProgressRingStream1 = new CallProgressSetting(reader);
      this.CallProgressErrorStream1 = new CallProgressSetting(reader);
      this.CallProgressBusyStream2 = new CallProgressSetting(reader);
      this.CallProgressFastBusyStream2 = new CallProgressSetting(reader);
      this.CallProgressReorderStream2 = new CallProgressSetting(reader);
      this.CallProgressRingStream2 = new CallProgressSetting(reader);
      this.CallProgressErrorStream2 = new CallProgressSetting(reader);
    }
    #endregion

    #region Accessors (14)

    /// <summary>
    /// Gets or sets the Hardware ID of the device config.
    /// </summary>
    public string HardwareId { get; set; }

    /// <summary>
    /// Gets or sets the slot ID of the device config.
    /// </summary>
    public string SlotId { get; set; }

    /// <summary>
    /// Gets or sets the first stream gain settings of the device config.
    /// </summary>
    public AudioGain GainStream1 { get; set; }

    /// <summary>
    /// Gets or sets the second stream gain settings of the device config.
    /// </summary>
    public AudioGain GainStream2 { get; set; }

    /// <summary>
    /// Gets or sets the call progress busy settings for the first stream of the device config.
    /// </summary>
    public CallProgressSetting CallProgressBusyStream1 { get; set; }

    /// <summary>
    /// Gets or sets the call progress fast busy settings for the first stream of the device config.
    /// </summary>
    public CallProgressSetting CallProgressFastBusyStream1 { get; set; }

    /// <summary>
    /// Gets or sets the call progress reorder stream for the first stream of the device config.
    /// </summary>
    public CallProgressSetting CallProgressReorderStream1 { get; set; }

    /// <summary>
    /// Gets or sets the call progress ring settings for the first stream of the device config.
    /// </summary>
    public CallProgressSetting CallProgressRingStream1 { get; set; }

    /// <summary>
    /// Gets or sets the call progress error settings for the first stream of the device config.
    /// </summary>
    public CallProgressSetting CallProgressErrorStream1 { get; set; }

    /// <summary>
    /// Gets or sets the call progress busy settings for the second stream of the device config.
    /// </summary>
    public CallProgressSetting CallProgressBusyStream2 { get; set; }

    /// <summary>
    /// Gets or sets the call progress fast busy settings for the second stream of the device config.
    /// </summary>
    public CallProgressSetting CallProgressFastBusyStream2 { get; set; }

    /// <summary>
    /// Gets or sets the call progress reorder stream for the second stream of the device config.
    /// </summary>
    public CallProgressSetting CallProgressReorderStream2 { get; set; }

    /// <summary>
    /// Gets or sets the call progress ring settings for the second stream of the device config.
    /// </summary>
    public CallProgressSetting CallProgressRingStream2 { get; set; }

    /// <summary>
    /// Gets or sets the call progress error settings for the second stream of the device config.
    /// </summary>
    public CallProgressSetting CallProgressErrorStream2 { get; set; }
    #endregion
    #region Methods (6)

    // Public Methods (6) 

    /// <summary>
    /// Retrieves a byte array representing this object.
    /// </summary>
    /// <returns>A byte array representing this object.</returns>
    public virtual List<byte> GetBytes()
    {
      List<byte> bytes = new List<byte>();
      List<byte> byteList;

      // write the hardware id
      byteList = new List<byte>(20);
      byteList.InsertRange(0, Encoding.ASCII.GetBytes(this.HardwareId));
      bytes.AddRange(Utils.TrimExcessList(byteList, 20, (byte)0));

      // write the slot id
      byteList = new List<byte>(4);
      byteList.InsertRange(0, Encoding.ASCII.GetBytes(this.SlotId));
      bytes.AddRange(Utils.TrimExcessList(byteList, 4, (byte)0));

      // write the gain settings
      bytes.AddRange(this.GainStream1.GetBytes());
      bytes.AddRange(this.GainStream2.GetBytes());

      // write the call progress settings
      bytes.AddRange(this.CallProgressBusyStream1.GetBytes());
      bytes.AddRange(this.CallProgressFastBusyStream1.GetBytes());
      bytes.AddRange(this.CallProgressReorderStream1.GetBytes());
      bytes.AddRange(this.CallProgressRingStream1.GetBytes());
      bytes.AddRange(this.CallProgressErrorStream1.GetBytes());
      bytes.AddRange(this.CallProgressBusyStream2.GetBytes());
      bytes.AddRange(this.CallProgressFastBusyStream2.GetBytes());
      bytes.AddRange(this.CallProgressReorderStream2.GetBytes());
      bytes.AddRange(this.CallProgressRingStream2.GetBytes());
      bytes.AddRange(this.CallProgressErrorStream2.GetBytes());

      return bytes;
    }

    /// <summary>
    /// Determines whether the specified object is equal to the current object.
    /// </summary>
    /// <param name="obj">The object to compare with the current object.</param>
    /// <returns>
    /// true if the specified object  is equal to the current object; otherwise, false.
    /// </returns>
    public override bool Equals(object obj)
    {
      // If parameter is null return false.
      if (obj == null)
      {
        return false;
      }

      // If parameter cannot be cast to DeviceConfig return false.
      DeviceConfig item = obj as DeviceConfig;
      if ((object)item == null)
      {
        return false;
      }

      // If the hardware IDs are not the same, then the items are not the same.
      if (!this.HardwareId.Equals(item.HardwareId, StringComparison.Ordinal))
      {
        return false;
      }

      // If the slot IDs are not the same, then the items are not the same.
      if (!this.SlotId.Equals(item.SlotId, StringComparison.Ordinal))
      {
        return false;
      }

      // If the gains are not the same, then the items are not the same.
      if (this.GainStream1 != item.GainStream1 || this.GainStream2 != item.GainStream2)
      {
        return false;
      }

      // If the call progress settings are not the same, then the items are not the same.
      if (this.CallProgressBusyStream1 != item.CallProgressBusyStream1 || this.CallProgressFastBusyStream1 != item.CallProgressFastBusyStream1 || this.CallProgressReorderStream1 != item.CallProgressReorderStream1 || this.CallProgressRingStream1 != item.CallProgressRingStream1 || this.CallProgressErrorStream1 != item.CallProgressErrorStream1 || this.CallProgressBusyStream2 != item.CallProgressBusyStream2 || this.CallProgressFastBusyStream2 != item.CallProgressFastBusyStream2 || this.CallProgressReorderStream2 != item.CallProgressReorderStream2 || this.CallProgressRingStream2 != item.CallProgressRingStream2 || this.CallProgressErrorStream2 != item.CallProgressErrorStream2)
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Determines whether the specified <see cref="DeviceConfig"/> is equal to the current object.
    /// </summary>
    /// <param name="obj">The <see cref="DeviceConfig"/> to compare with the current object.</param>
    /// <returns>
    /// true if the specified <see cref="DeviceConfig"/> is equal to the current object; otherwise, false.
    /// </returns>
    public bool Equals(DeviceConfig obj)
    {
      // If parameter is null return false.
      if ((object)obj == null)
      {
        return false;
      }

      // If the IDs are not the same, then the items are not the same.
      if (!this.HardwareId.Equals(obj.HardwareId, StringComparison.Ordinal) || !this.SlotId.Equals(obj.SlotId, StringComparison.Ordinal))
      {
        return false;
      }

      // If the gains are not the same, then the items are not the same.
      if (this.GainStream1 != obj.GainStream1 || this.GainStream2 != obj.GainStream2)
      {
        return false;
      }

      // If the call progress settings are not the same, then the items are not the same.
      if (this.CallProgressBusyStream1 != obj.CallProgressBusyStream1 || this.CallProgressFastBusyStream1 != obj.CallProgressFastBusyStream1 || this.CallProgressReorderStream1 != obj.CallProgressReorderStream1 || this.CallProgressRingStream1 != obj.CallProgressRingStream1 || this.CallProgressErrorStream1 != obj.CallProgressErrorStream1 || this.CallProgressBusyStream2 != obj.CallProgressBusyStream2 || this.CallProgressFastBusyStream2 != obj.CallProgressFastBusyStream2 || this.CallProgressReorderStream2 != obj.CallProgressReorderStream2 || this.CallProgressRingStream2 != obj.CallProgressRingStream2 || this.CallProgressErrorStream2 != obj.CallProgressErrorStream2)
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Determines whether two <see cref="DeviceConfig"/> objects are equal.
    /// </summary>
    /// <param name="firstObject">The first object to compare.</param>
    /// <param name="secondObject">The second object to compare.</param>
    /// <returns>
    /// true if the firstObject  is equal to the secondObject; otherwise, false.
    /// </returns>
    public static bool operator ==(DeviceConfig firstObject, DeviceConfig secondObject)
    {
      // If both are null, or both are same instance, return true.
      if (object.ReferenceEquals(firstObject, secondObject))
      {
        return true;
      }

      // If one is null, but not both, return false.
      if ((object)firstObject == null || (object)secondObject == null)
      {
        return false;
      }

      // If the hardware IDs are not the same, then the items are not the same.
      if (!firstObject.HardwareId.Equals(secondObject.HardwareId, StringComparison.Ordinal))
      {
        return false;
      }

      // If the slot IDs are not the same, then the items are not the same.
      if (!firstObject.SlotId.Equals(secondObject.SlotId, StringComparison.Ordinal))
      {
        return false;
      }

      // If the gains are not the same, then the items are not the same.
      if (firstObject.GainStream1 != secondObject.GainStream1 || firstObject.GainStream2 != secondObject.GainStream2)
      {
        return false;
      }

      // If the call progress settings are not the same, then the items are not the same.
      if (firstObject.CallProgressBusyStream1 != secondObject.CallProgressBusyStream1 || firstObject.CallProgressFastBusyStream1 != secondObject.CallProgressFastBusyStream1 || firstObject.CallProgressReorderStream1 != secondObject.CallProgressReorderStream1 || firstObject.CallProgressRingStream1 != secondObject.CallProgressRingStream1 || firstObject.CallProgressErrorStream1 != secondObject.CallProgressErrorStream1 || firstObject.CallProgressBusyStream2 != secondObject.CallProgressBusyStream2 || firstObject.CallProgressFastBusyStream2 != secondObject.CallProgressFastBusyStream2 || firstObject.CallProgressReorderStream2 != secondObject.CallProgressReorderStream2 || firstObject.CallProgressRingStream2 != secondObject.CallProgressRingStream2 || firstObject.CallProgressErrorStream2 != secondObject.CallProgressErrorStream2)
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Determines whether two <see cref="DeviceConfig"/> objects are not equal.
    /// </summary>
    /// <param name="firstObject">The first object to compare.</param>
    /// <param name="secondObject">The second object to compare.</param>
    /// <returns>
    /// true if the firstObject  is not equal to the secondObject; otherwise, false.
    /// </returns>
    public static bool operator !=(DeviceConfig firstObject, DeviceConfig secondObject)
    {
      return !(firstObject == secondObject);
    }

    /// <summary>
    /// Serves as a hash function for a particular type.
    /// </summary>
    /// <returns>
    /// A hash code for the current <see cref="T:System.Object"/>.
    /// </returns>
    public override int GetHashCode()
    {
      return this.HardwareId.GetHashCode()
           ^ this.SlotId.GetHashCode()
           ^ this.GainStream1.GetHashCode()
           ^ this.GainStream2.GetHashCode()
           ^ this.CallProgressBusyStream1.GetHashCode()
           ^ this.CallProgressFastBusyStream1.GetHashCode()
           ^ this.CallProgressReorderStream1.GetHashCode()
           ^ this.CallProgressRingStream1.GetHashCode()
           ^ this.CallProgressErrorStream1.GetHashCode()
           ^ this.CallProgressBusyStream2.GetHashCode()
           ^ this.CallProgressFastBusyStream2.GetHashCode()
           ^ this.CallProgressReorderStream2.GetHashCode()
           ^ this.CallProgressRingStream2.GetHashCode()
           ^ this.CallProgressErrorStream2.GetHashCode();
    }
    #endregion
  }
}
