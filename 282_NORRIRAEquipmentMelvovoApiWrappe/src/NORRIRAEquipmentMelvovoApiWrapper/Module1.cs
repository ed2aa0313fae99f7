using System;
using System.IO;
using System.Runtime.InteropServices;
using NORRIRA.Equipment.Frames.Melvovo;
using NORRIRA.Equipment.Frames.Melvovo.Commands;
using NORRIRAEquipmentMelvovoApiWrapper;

// The module's global functions, as the mixed-mode assembly has them outside any namespace.
/// <summary>
/// The assembly's native functions: the connection to the Melvovo daemon through the device control client,
/// the device's radio and events, and one function per command that runs it on the device and hands its
/// response, read into the command's frame, to the caller (null when the device gives no response).
/// </summary>
internal static unsafe class Module1
{
    /// <summary>
    /// True while the daemon connection is up.
    /// </summary>
    internal static bool mj;

    /// <summary>
    /// The events and notifications the daemon was initialized with; the device registers these.
    /// </summary>
    internal static ApiEnums.Events EnabledEvents;

    internal static ApiEnums.Notifications EnabledNotifications;

    /// <summary>
    /// Frees a block of native memory.
    /// </summary>
    internal static void aga(void* block)
    {
        if (block != null)
        {
            Marshal.FreeHGlobal((IntPtr)block);
        }
    }

    /// <summary>
    /// Connects to the daemon. On success the connection-established handler runs; on failure the exception
    /// hook is told why.
    /// </summary>
    internal static bool dccStart(string ip, int port)
    {
        int status = SqnDcc.Start(ip, port);
        Action action;
        Action<string> hook;
        if (status == SqnDcc.Ok)
        {
            if (EventRouter.Instance.TryGetConnectionEstablishedHandler(out action))
            {
                action();
            }
            return true;
        }
        if (EventRouter.Instance.TryGetExceptionHook(out hook))
        {
            hook(string.Format("Connecting to {0}:{1} failed: {2}", ip, port, SqnDcc.Describe(status)));
        }
        return false;
    }

    internal static void dccStop()
    {
        SqnDcc.Stop();
    }

    internal static void sqndccStop()
    {
        SqnDcc.Stop();
    }

    internal static void* dccGetDevice()
    {
        return SqnDcc.GetDevice();
    }

    internal static void dccReleaseDevice(void* handle)
    {
        SqnDcc.ReleaseDevice(handle);
    }

    internal static void dccSetRadioState(void* handle, bool enabled)
    {
        SqnDcc.SetRadioState(handle, enabled);
    }

    internal static bool dccIsRadioEnabled(void* handle)
    {
        bool enabled;
        return SqnDcc.GetRadioState(handle, &enabled) == SqnDcc.Ok && enabled;
    }

    internal static bool EnableEvent(void* handle, int eventId)
    {
        return SqnDcc.EnableEvent(handle, eventId) == SqnDcc.Ok;
    }

    internal static void DisableAllEvents(void* handle)
    {
        SqnDcc.DisableAllEvents(handle);
    }

    internal static void we(void* handle, Action<MelvovoObjectFrame> responseAction)
    {
        Execute(handle, ApiEnums.Commands.AttachReqEpsBearerInfo, new AttachReqEpsBearerInfoFrame(), responseAction);
    }

    internal static void vo(void* handle, Action<MelvovoObjectFrame> responseAction)
    {
        Execute(handle, ApiEnums.Commands.BlockErrorRateStats, new BlockErrorRateStatsFrame(), responseAction);
    }

    internal static void vp(void* handle, Action<MelvovoObjectFrame> responseAction)
    {
        Execute(handle, ApiEnums.Commands.BufferStatusReport, new BufferStatusReportFrame(), responseAction);
    }

    internal static void vn(void* handle, Action<MelvovoObjectFrame> responseAction)
    {
        Execute(handle, ApiEnums.Commands.CampCellInfo, new CampCellInfoFrame(), responseAction);
    }

    internal static void vq(void* handle, Action<MelvovoObjectFrame> responseAction)
    {
        Execute(handle, ApiEnums.Commands.CellReselectionInfo, new CellReselectionInfoFrame(), responseAction);
    }

    internal static void vr(void* handle, Action<MelvovoObjectFrame> responseAction)
    {
        Execute(handle, ApiEnums.Commands.CqiConfig, new CqiConfigFrame(), responseAction);
    }

    internal static void vs(void* handle, Action<MelvovoObjectFrame> responseAction)
    {
        Execute(handle, ApiEnums.Commands.EmmStateInfo, new EmmStateInfoFrame(), responseAction);
    }

    internal static void vt(void* handle, Action<MelvovoObjectFrame> responseAction)
    {
        Execute(handle, ApiEnums.Commands.EntityPdcpParams, new EntityPdcpParamsFrame(), responseAction);
    }

    internal static void wk(void* handle, Action<MelvovoObjectFrame> responseAction)
    {
        Execute(handle, ApiEnums.Commands.EntityThroughput, new EntityThroughputFrame(), responseAction);
    }

    internal static void vu(void* handle, Action<MelvovoObjectFrame> responseAction)
    {
        Execute(handle, ApiEnums.Commands.EpsBearerIdList, new EpsBearerIdListFrame(), responseAction);
    }

    internal static void vv(void* handle, Action<MelvovoObjectFrame> responseAction)
    {
        Execute(handle, ApiEnums.Commands.EpsBearerInfo, new EpsBearerInfoFrame(), responseAction);
    }

    internal static void vw(void* handle, Action<MelvovoObjectFrame> responseAction)
    {
        Execute(handle, ApiEnums.Commands.HarqStats, new HarqStatsFrame(), responseAction);
    }

    internal static void wf(void* handle, Action<MelvovoObjectFrame> responseAction)
    {
        Execute(handle, ApiEnums.Commands.InitialCellSelectionConfig, new InitialCellSelectionConfigFrame(), responseAction);
    }

    internal static void vx(void* handle, Action<MelvovoObjectFrame> responseAction)
    {
        Execute(handle, ApiEnums.Commands.LchEntityParams, new LchEntityParamsFrame(), responseAction);
    }

    internal static void vy(void* handle, Action<MelvovoObjectFrame> responseAction)
    {
        Execute(handle, ApiEnums.Commands.MacStats, new MacStatsFrame(), responseAction);
    }

    internal static void vz(void* handle, Action<MelvovoObjectFrame> responseAction)
    {
        Execute(handle, ApiEnums.Commands.NasInfo, new NasInfoFrame(), responseAction);
    }

    internal static void wg(void* handle, Action<MelvovoObjectFrame> responseAction)
    {
        Execute(handle, ApiEnums.Commands.NetworkStatus, new NetworkStatusFrame(), responseAction);
    }

    internal static void wh(void* handle, Action<MelvovoObjectFrame> responseAction)
    {
        Execute(handle, ApiEnums.Commands.PdnList, new PdnListFrame(), responseAction);
    }

    internal static void wa(void* handle, Action<MelvovoObjectFrame> responseAction)
    {
        Execute(handle, ApiEnums.Commands.PlmnList, new PlmnListFrame(), responseAction);
    }

    internal static void wl(void* handle, Action<MelvovoObjectFrame> responseAction)
    {
        Execute(handle, ApiEnums.Commands.PlmnSelectionMode, new PlmnSelectionModeFrame(), responseAction);
    }

    internal static void wi(void* handle, Action<MelvovoObjectFrame> responseAction)
    {
        Execute(handle, ApiEnums.Commands.PhyRxStats, new PhyStatsFrame(), responseAction);
    }

    internal static void wb(void* handle, Action<MelvovoObjectFrame> responseAction)
    {
        Execute(handle, ApiEnums.Commands.RadioResourceControlInfo, new RadioResourceControlInfoFrame(), responseAction);
    }

    internal static void wc(void* handle, Action<MelvovoObjectFrame> responseAction)
    {
        Execute(handle, ApiEnums.Commands.RbParams, new RbParamsFrame(), responseAction);
    }

    internal static void wd(void* handle, Action<MelvovoObjectFrame> responseAction)
    {
        Execute(handle, ApiEnums.Commands.TrackingAreaIdList, new TrackingAreaIdListFrame(), responseAction);
    }

    internal static void wm(void* handle, Action<MelvovoObjectFrame> responseAction)
    {
        Execute(handle, ApiEnums.Commands.UplinkMcsConfig, new UplinkMcsConfigFrame(), responseAction);
    }

    internal static void wn(void* handle, Action<MelvovoObjectFrame> responseAction)
    {
        Execute(handle, ApiEnums.Commands.DownlinkMcsConfig, new DownlinkMcsConfigFrame(), responseAction);
    }

    internal static void wj(void* handle, Action<MelvovoObjectFrame> responseAction)
    {
        Execute(handle, ApiEnums.Commands.PhyTxStats, new PhyTxStatsFrame(), responseAction);
    }

    private static void Execute(void* handle, ApiEnums.Commands command, MelvovoObjectFrame frame, Action<MelvovoObjectFrame> responseAction)
    {
        void* data;
        int length;
        if (SqnDcc.Execute(handle, (int)command, &data, &length) != SqnDcc.Ok || data == null)
        {
            responseAction(null);
            return;
        }

        try
        {
            using (var input = new UnmanagedMemoryStream((byte*)data, length))
            {
                frame.Deserialize(input);
            }
        }
        finally
        {
            aga(data);
        }
        responseAction(frame);
    }
}
