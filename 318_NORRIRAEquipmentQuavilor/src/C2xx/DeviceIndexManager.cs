/*
 * Keeps a process-wide table of device indices 0 through MaxValue−1 (ten slots), each with a
 * reserved flag, so that an index handed out is not handed out again until it is released. The
 * table is built lazily with double-checked locking on Padlock, and every read or change of a flag
 * also takes Padlock. Reserve picks a free index outside an ignore set, SetReserved marks a given
 * index and Release clears it; unknown indices are only traced. The descriptor overloads skip null
 * descriptors, and SetReserved acts only for TransferType 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;

using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Quavilor.C2xx
{
    /// <summary>관리자</summary>
    internal sealed class DeviceIndexManager
    {
        /// <summary>
        /// Index-to-reserved map; it stays null until the Dictionary property first builds it.
        /// </summary>
        private static Dictionary<int, bool> dictionary;

        /// <summary>
        /// Guards both the lazy creation and every flag update; it is assigned in the static
        /// constructor, which runs before any static member is used.
        /// </summary>
        private static readonly object Padlock;

        /// <summary>한 시스템당 사용할 수 있는 최대 장비의 갯수</summary>
        internal static int MaxValue { get { return 10; } }

        /// <summary>장비 맵정보와 사용여부에 대한 정보를 담고 있는 Dictionary를 생성한다.</summary>
        private static Dictionary<int, bool> Dictionary
        {
            get
            {
                if (dictionary != null)
                    return dictionary;

                lock (Padlock)
                {
                    // Second check inside the lock: another thread may have built the table
                    // between the first check and taking the lock, and building it again would
                    // wipe flags that are already set.
                    if (dictionary != null)
                        return dictionary;

					// Keys 0 to MaxValue−1, all starting as free (false).
					dictionary = new Dictionary<int, bool>(MaxValue);
					for (int i = 0; i < MaxValue; ++i)
						dictionary.Add(i, false);
				}

                return dictionary;
            }
        }

        /// <summary>특정 진단용 채널 장비를 예약한다.</summary>
        internal static void SetReserved(DiagnosticChannelDescriptor diagnosticDescriptor)
        {
			if (diagnosticDescriptor == null)
				return;
			// Only TransferType 0 descriptors are reserved here, whereas Release clears an index
			// whatever the TransferType.
			if (diagnosticDescriptor.TransferType == 0)
				SetReserved(diagnosticDescriptor.DeviceIndex);
		}

        /// <summary>특정 진단용 채널 장비를 예약한다.</summary>
        internal static void SetReserved(int index)
        {
            // The Dictionary getter may lock Padlock again on this same thread; Monitor locks are
            // reentrant, so this does not block.
            lock (Padlock)
            {
                if (Dictionary.Keys.Contains(index) == true)
                {
                    Tracer.Write(TraceCategory.QUAVILOR, TraceEventType.Verbose, "Set diagnostic channel index {0} to reserved", index);
                    Dictionary[index] = true;
                }
                else
                {
                    Tracer.Write(TraceCategory.QUAVILOR, TraceEventType.Verbose, "Diagnostic channel index {0} does not exists.", index);
                }
            }
        }

        /// <summary>사용할 수 있는 채널 장비를 보유한다.</summary>
        internal static int Reserve(IEnumerable<int> ignore)
        {
            // -1 is the failure result, returned when no index can be reserved.
            int value = -1;

            lock (Padlock)
            {
                try
                {
                    // Takes the first entry that is free and not in ignore. For example, with 0
                    // and 1 reserved, ignore holding 2 and the table enumerating in ascending
                    // order, key 3 is taken. First throws InvalidOperationException when nothing
                    // matches, which is caught below, leaving -1.
                    value = Dictionary.First(index => index.Value == false && ignore.Contains(index.Key) == false).Key;
                    Dictionary[value] = true;
                    Tracer.Write(TraceCategory.QUAVILOR, TraceEventType.Verbose, "Reserved channel index is {0} (Changed to reserved)", value);
                }
                catch (NullReferenceException)
                {
                    Tracer.Write(TraceCategory.QUAVILOR, TraceEventType.Error, "Can't reserve channel");
                }
                catch (InvalidOperationException)
                {
                    Tracer.Write(TraceCategory.QUAVILOR, TraceEventType.Error, "Can't reserve channel");
                }
            }

            return value;
        }

        /// <summary>특정 진단용 채널 장비의 예약상태를 해제한다.</summary>
        internal static void Release(DiagnosticChannelDescriptor diagnosticDescriptor)
        {
			if (diagnosticDescriptor == null)
				return;

			Release(diagnosticDescriptor.DeviceIndex);
		}

        /// <summary>특정 진단용 채널 장비의 예약상태를 해제한다.</summary>
        internal static void Release(int index)
        {
            lock (Padlock)
            {
                if (Dictionary.Keys.Contains(index) == true)
                {
                    Tracer.Write(TraceCategory.QUAVILOR, TraceEventType.Verbose, "Set index {0} to be released.", index);
                    Dictionary[index] = false;
                }
                else
                {
                    Tracer.Write(TraceCategory.QUAVILOR, TraceEventType.Verbose, "Dictionary keys does not containt index {0}.", index);
                }
            }
        }

        static DeviceIndexManager()
        {
            Padlock = new object();
        }
    }
}
