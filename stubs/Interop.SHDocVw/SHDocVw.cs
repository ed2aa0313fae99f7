// Stand-in for the Internet Explorer COM interop (Interop.SHDocVw and Microsoft.mshtml; not served on NuGet, and there is
// no Internet Explorer here). Only the members that 345 calls, written from its callers, declared as COM interfaces
// (the interface identifiers of the Windows SDK's exdisp.h and mshtml.h) that nothing on this machine implements.
using System.Collections;
using System.Runtime.InteropServices;

namespace SHDocVw
{
    public enum tagREADYSTATE
    {
        READYSTATE_UNINITIALIZED = 0,
        READYSTATE_LOADING = 1,
        READYSTATE_LOADED = 2,
        READYSTATE_INTERACTIVE = 3,
        READYSTATE_COMPLETE = 4,
    }

    /// <summary>An Internet Explorer window (IWebBrowser2).</summary>
    [ComImport, Guid("D30C1661-CDAF-11D0-8A3E-00C04FC9E26E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface InternetExplorer
    {
        void Navigate2([In] ref object URL, [In] ref object Flags, [In] ref object TargetFrameName, [In] ref object PostData, [In] ref object Headers);
        tagREADYSTATE ReadyState { get; }
        object Document { get; }
        string FullName { get; }
        int HWND { get; }
        bool Visible { get; set; }
        void Quit();
    }

    /// <summary>The shell's open windows.</summary>
    [ComImport, Guid("85CB6900-4D95-11CF-960C-0080C7F4EE85"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ShellWindows : IEnumerable
    {
        int Count { get; }
    }
}

namespace mshtml
{
    [ComImport, Guid("332C4425-26CB-11D0-B483-00C04FD90119"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLDocument2
    {
        string url { get; set; }
        string fileUpdatedDate { get; }
        string fileSize { get; }
    }
}
