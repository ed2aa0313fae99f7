/*
 * Keeps a per-box registry of chip info objects keyed by serial number, and builds each chip's map
 * from chipset port to stream port from its audio source when the chip is added. Chips enter only
 * through AddChipInfo and can later be replaced through UpdateChipInfo. They are looked up either
 * by serial number or by a device stream port number. The box owns its chips: removing them, or
 * disposing the box, disposes every stored chip and empties the registry.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Core;
using NORRIRA.Domain.Components;
using NORRIRA.Services;

namespace NORRIRA.AcuDevices
{
    public class AcuR2BoxInfo : IDisposableImpl
    {
        /// <summary>
        /// Maps serial number to chip using the default string comparer, so serial numbers match
        /// case-sensitively, unlike the case-insensitive box id check in UpdateChipInfo.
        /// </summary>
        private Dictionary<string, AcuR2ChipInfo> chipList;

        public AcuR2BoxInfo(string boxId)
        {
            IsInit = false;
            chipList = new Dictionary<string, AcuR2ChipInfo>();
            BoxId = boxId;
        }

        public bool HasChipInfo(string serialNumber)
        {
            return chipList.ContainsKey(serialNumber);
        }

        /// <summary>
        /// Key: chipset port number ; Value: Tuple(stream port number ; stream type)
        /// </summary>
        private static readonly Dictionary<int, List<Tuple<int, StreamType>>> AcuR2ChipsetPortNumberMappedStreamPortNumber
            = new Dictionary<int, List<Tuple<int, StreamType>>>()
            {
                {
                    1,
                    new List<Tuple<int, StreamType>>()
                    {
                        new Tuple<int, StreamType>(4, StreamType.Media),
                        new Tuple<int, StreamType>(5, StreamType.Voice),
                    }
                },
                {
                    7,
                    new List<Tuple<int, StreamType>>()
                    {
                        new Tuple<int, StreamType>(2, StreamType.Media),
                        new Tuple<int, StreamType>(3, StreamType.Voice),
                    }
                }
            };

        /// <summary>
        /// Key: chipset port number ; Value: Tuple(stream port number ; stream type)
        /// </summary>
        private static readonly Dictionary<int, List<Tuple<int, StreamType>>> RmuChipsetPortNumberMappedStreamPortNumber
            = new Dictionary<int, List<Tuple<int, StreamType>>>()
            {
                {
                    4,
                    new List<Tuple<int, StreamType>>()
                    {
                        new Tuple<int, StreamType>(3, StreamType.Media),
                    }
                },
            };

        public void AddChipInfo(string serialNumber, int portNumber, AcmCategory acmCategory, IAcmSelector acmSelector, VoiceQualityAudioSource audioSource)
        {
            // A serial number that is already registered is ignored, so the first registration's
            // port and map stay in place.
            if (!chipList.ContainsKey(serialNumber))
            {
                // Stays empty for any audio source other than the three handled below, so such a
                // chip gets no stream ports.
                Dictionary<int, List<Tuple<int, StreamType>>> chipsetPortNumberMappedStreamPortNumber = new Dictionary<int, List<Tuple<int, StreamType>>>();

                switch (audioSource)
                {
                    case VoiceQualityAudioSource.AcuR2:
                        // The static table is passed by reference, so all AcuR2 chips share one
                        // map object; for example, chipset port 7 yields stream port 2 as media
                        // and 3 as voice.
                        chipsetPortNumberMappedStreamPortNumber = AcuR2ChipsetPortNumberMappedStreamPortNumber;
                        break;
                    case VoiceQualityAudioSource.Rmu:
                        // Rmu chips get one entry: chipset port 4 maps to stream port 3 as media.
                        chipsetPortNumberMappedStreamPortNumber = RmuChipsetPortNumberMappedStreamPortNumber;
                        break;
                    case VoiceQualityAudioSource.AcuR1Rmu:
                        // Only this case dereferences the selector, so acmSelector may be null for
                        // the other sources.
                        chipsetPortNumberMappedStreamPortNumber = acmSelector.GetAcmChipsetPortNumberMappedStreamPortNumber(acmCategory);
                        break;
                }
                chipList.Add(serialNumber, new AcuR2ChipInfo(acmCategory, serialNumber, this.BoxId, portNumber, chipsetPortNumberMappedStreamPortNumber, true));
            }
        }

        public bool UpdateChipInfo(AcuR2ChipInfo chipInfo)
        {
            // Replaces an existing entry only; a chip from another box, or one with an unknown
            // serial number, is rejected with false and is never added.
            if (this.BoxId.Equals(chipInfo.ParentBoxId, StringComparison.OrdinalIgnoreCase)
                && chipList.ContainsKey(chipInfo.SerialNumber))
            {
                chipList[chipInfo.SerialNumber] = chipInfo;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets the chip info.
        /// </summary>
        /// <param name="serialNumber">The serial number.</param>
        /// <returns></returns>
        public AcuR2ChipInfo GetChipInfo(string serialNumber)
        {
            AcuR2ChipInfo chipInfo;
            if (chipList.TryGetValue(serialNumber, out chipInfo))
            {
                return chipInfo;
            }
            return null;
        }

        /// <summary>
        /// Gets AcuR2 chip info from port number.
        /// </summary>
        /// <param name="devicePortNumber">The device port number.</param>
        /// <returns>AcuR2 chip</returns>
        public AcuR2ChipInfo GetChipInfo(int devicePortNumber)
        {
            // Scans the chips in order and returns the first whose stream info covers the port, or
            // null if none does.
            foreach (KeyValuePair<string, AcuR2ChipInfo> chip in this.chipList)
            {
                if (chip.Value.HasStreamInfo(devicePortNumber))
                {
                    return chip.Value;
                }
            }

            return null;
        }

        public void RemoveAllChipInfos()
        {
            if (chipList == null)
            {
                return;
            }

            // Each stored chip is disposed before the dictionary is cleared, so later lookups
            // through this box return null instead of a disposed chip.
            foreach(KeyValuePair<string, AcuR2ChipInfo> pair in chipList)
            {
                if(pair.Value != null)
                {
                    pair.Value.Dispose();
                }
            }

            chipList.Clear();
        }

        protected override void OnDispose(bool disposing)
        {
            // Chips are released only when disposing is true.
            if (disposing)
            {
                RemoveAllChipInfos();
            }
        }

        #region Property

        public string BoxId { get; private set; }

        public bool IsInit { get; private set; }

        internal ReadOnlyCollection<AcuR2ChipInfo> ChipList
        {
            get
            {
                // Copies the values into a new list on every call, so the returned collection is a
                // snapshot that later additions or removals do not change.
                return chipList.Values.ToList().AsReadOnly();
            }
        }

        #endregion
    }
}
