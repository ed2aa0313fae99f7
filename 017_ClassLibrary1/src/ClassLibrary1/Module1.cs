/*
 * Static helpers that work on raw native memory at fixed byte offsets, with pointers held as
 * 32-bit ints. They cover error-code and string accessors, a growable array of 48-byte
 * FileTransferParameters records, and GCHandle slots that let native memory refer to managed
 * objects. The CFileTransferDlg helpers use these pieces to exchange dialog fields, read the
 * selected entry from the window handle stored at offset 460, and fetch services from the provider
 * behind that entry. They also keep a settings-set Guid at offset 800 in step with the selection
 * remembered at offset 788. A GCHandle slot must be filled by its allocating helper before any
 * getter or setter reads it, and it must be freed only once.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
using NORRIRA.Windows;
using NORRIRA.Windows.Forms;


namespace ClassLibrary1
{

    internal partial class Module1
    {
        [SpecialName]
        internal static unsafe std.exception_ptr* azk(std.exception_ptr* self, std.exception_ptr* _Rhs)
        {
            // Copies _Rhs into self through the runtime helper, then returns self so assignments
            // can be chained.
            __ExceptionPtrCopy((void*)self, (void*)_Rhs);
            return self;
        }

        internal static unsafe uint azl(sbyte* _First)
        {
            // An empty string returns 0 without touching the loop, which always advances at least
            // once.
            if (*_First == 0)
            {
                return 0u;
            }
            // Walks forward to the terminating zero byte; for "abc" end stops three bytes on, so
            // the result is 3.
            sbyte* end = _First;
            do
            {
                end++;
            }
            while (*end != 0);
            return (uint)(end - _First);
        }

        internal static unsafe sbyte* azn(sbyte* _First1, sbyte* _First2, uint _Count)
        {
            // A zero count skips memmove and returns the destination unchanged; otherwise
            // memmove's own return value, the destination, is passed through.
            return (_Count == 0u) ? _First1 : (sbyte*)memmove((void*)_First1, (void*)_First2, _Count);
        }

        internal static unsafe void azo(sbyte* _Left, sbyte* _Right)
        {
            *_Left = *_Right;
        }

        /// <summary>
        /// Has an empty body, so nothing is copied for this iterator base.
        /// </summary>
        internal static unsafe void azp(std._Iterator_base0* self, void* other)
        {
        }

        [SpecialName]
        internal static unsafe std._Iterator_base12* azq(std._Iterator_base12* self, std._Iterator_base12* _Right)
        {
            *(int*)self = 0;
            *(int*)((byte*)self + 4) = 0;
            // The two 32-bit fields are zeroed first, so azr starts from an unattached state
            // before it copies _Right.
            azr(self, _Right);
            return self;
        }

        internal static unsafe void azt(std._Iterator_base12* self)
        {
        }

        [SpecialName]
        internal static unsafe std.ce* azu(std.ce* self, std.ce* other)
        {
            return self;
        }

        internal static unsafe void azw(std.runtime_error* self)
        {
            // All three exception wrappers in this file (azw, bam, bbg) reduce to the same cjl
            // call on the exception base.
            cjl((std.exception*)self);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool bab(std.error_category* self, std.error_category* _Right)
        {
            // Categories are compared by address, so two distinct category objects never compare
            // equal, even when their contents match.
            return self == _Right;
        }

        internal static unsafe int bad(std.error_code* self)
        {
            // The error value sits in the first int and the category pointer in the int at offset
            // 4; bad, bae, bag and bah read these two fields.
            return *(int*)self;
        }

        internal static unsafe std.error_category* bae(std.error_code* self)
        {
            return (std.error_category*)*(int*)((byte*)self + 4);
        }

        /// <summary>
        /// Builds the condition in place: the value goes in the first int and the category address
        /// in the second.
        /// </summary>
        internal static unsafe std.error_condition* baf(std.error_condition* self, int _Val, std.error_category* _Cat)
        {
            *(int*)self = _Val;
            *(int*)((byte*)self + 4) = (int)_Cat;
            return self;
        }

        internal static unsafe int bag(std.error_condition* self)
        {
            return *(int*)self;
        }

        internal static unsafe std.error_category* bah(std.error_condition* self)
        {
            return (std.error_category*)*(int*)((byte*)self + 4);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool bai(std.error_condition* self, std.error_condition* _Right)
        {
            // Two conditions are equal only when both the category address and the value match;
            // the category is checked first.
            return *(int*)((byte*)self + 4) == *(int*)((byte*)_Right + 4) && *(int*)self == *(int*)_Right;
        }

        /// <summary>
        /// Writes _Errval paired with this category into the caller-supplied result and returns
        /// that same pointer.
        /// </summary>
        internal static unsafe std.error_condition* baj(std.error_category* self, std.error_condition* result, int _Errval)
        {
            *(int*)result = _Errval;
            *(int*)((byte*)result + 4) = (int)self;
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool bak(std.error_category* self, std.error_code* _Code, int _Errval)
        {
            // A code is equivalent to _Errval only when it belongs to this very category object
            // and holds exactly that value.
            return (int)self == *(int*)((byte*)_Code + 4) && *(int*)_Code == _Errval;
        }

        internal static unsafe void bam(std.system_error* self)
        {
            cjl((std.exception*)self);
        }

        internal static unsafe void bbg(std.ios_base.failure* self)
        {
            cjl((std.exception*)self);
        }

        internal static unsafe ATL.cs* bbj(CFileTransferDlg* self)
        {
            // Each accessor below reads a fixed offset of the dialog object; the same offsets are
            // bound to controls in bbz.
            return (ATL.cs*)((byte*)self + 164);
        }

        internal static unsafe int bbk(CFileTransferDlg* self)
        {
            return *(int*)((byte*)self + 152);
        }

        internal static unsafe int bbl(CFileTransferDlg* self)
        {
            return *(int*)((byte*)self + 168);
        }

        internal static unsafe ATL.cs* bbm(CFileTransferDlg* self)
        {
            return (ATL.cs*)((byte*)self + 156);
        }

        internal static unsafe ATL.cs* bbn(CFileTransferDlg* self)
        {
            return (ATL.cs*)((byte*)self + 160);
        }

        internal static unsafe ATL.cs* bbo(CFileTransferDlg* self)
        {
            return (ATL.cs*)((byte*)self + 172);
        }

        internal static unsafe ATL.cs* bbp(CFileTransferDlg* self)
        {
            return (ATL.cs*)((byte*)self + 176);
        }

        internal static unsafe int bbq(CFileTransferDlg* self)
        {
            // The combo index stored at 184 is 0-based, so a first-entry selection of 0 is
            // returned as 1.
            return *(int*)((byte*)self + 184) + 1;
        }

        internal static unsafe int bbr(CFileTransferDlg* self)
        {
            return *(int*)((byte*)self + 188);
        }

        internal static unsafe int bbs(CFileTransferDlg* self)
        {
            return *(int*)((byte*)self + 192);
        }

        internal static unsafe NORRIRA.Domain.ServiceModel.IServiceProvider bbt(CFileTransferDlg* self)
        {
            // Resolves the GCHandle slot at 804 to the service provider object.
            return bea((ea*)((byte*)self + 804));
        }

        internal static unsafe System.Guid bbu(CFileTransferDlg* self)
        {
            // Reads the Guid from the slot at 796, which differs from the 800 slot that bco and
            // bcz update.
            return bdw((dz*)((byte*)self + 796));
        }

        internal static unsafe void bbz(CFileTransferDlg* self, CDataExchange* pDX)
        {
            // Control ids pair with offsets: text fields use 156 to 180, the int text field uses
            // 168, and the checks use 152, 188 and 192. Offset 184 holds a combo index. The
            // direction of each exchange is decided by pDX.
            DDX_Text(pDX, 208, (ATL.cs*)((byte*)self + 164));
            DDX_Check(pDX, 205, (int*)((byte*)self + 152));
            DDX_Text(pDX, 206, (ATL.cs*)((byte*)self + 156));
            DDX_Text(pDX, 207, (ATL.cs*)((byte*)self + 160));
            DDX_Text(pDX, 209, (int*)((byte*)self + 168));
            DDX_Text(pDX, 210, (ATL.cs*)((byte*)self + 172));
            DDX_Text(pDX, 214, (ATL.cs*)((byte*)self + 176));
            DDX_Text(pDX, 219, (ATL.cs*)((byte*)self + 180));
            DDX_CBIndex(pDX, 227, (int*)((byte*)self + 184));
            DDX_Check(pDX, 228, (int*)((byte*)self + 188));
            DDX_Check(pDX, 292, (int*)((byte*)self + 192));
        }

        internal static unsafe AFX_MSGMAP* bca(CFileTransferDlg* self)
        {
            // Ignores self and returns the map from bcb.
            return bcb();
        }

        internal static unsafe void bcj(CFileTransferDlg* self)
        {
            bck(self);
        }

        internal static unsafe void bco(CFileTransferDlg* self)
        {
            // The modal result is compared against this flag, so only an explicit true counts;
            // false or a null result leaves the stored Guid untouched.
            bool accepted = true;
            // Proceeds only when the manager slot at 792 holds an object.
            if (bdr((dy*)((byte*)self + 792)) != null)
            {
                // A negative selection from the window at 460 is clamped to 0, so the first entry
                // is used when nothing is selected.
                int selection = SendMessageA((HWND__*)*(int*)((byte*)self + 460), 327u, 0u, 0);
                if (selection < 0)
                {
                    selection = 0;
                }
                // The per-entry value returned by the window is treated as the address of an ea
                // slot, and the first service of identity 8201 from that provider is edited.
                NORRIRA.Domain.ServiceModel.IService service = bea((ea*)SendMessageA((HWND__*)*(int*)((byte*)self + 460), 336u, (uint)selection, 0)).GetService((ServiceIdentity)8201)[0];
                bool? dialogResult = WindowExtensions.ShowModal(new PropertiesDialog("Equipment Setup", new GridControl(), service), new MainWindow());
                if (dialogResult.HasValue && dialogResult.Value == accepted)
                {
                    // On acceptance, the service's current settings-set identity replaces the Guid
                    // at 800, and cib is called with 1 on control 1, the same control bcz handles
                    // as okButton.
                    System.Guid settingsSetIdentity = ((PersistentSettingsSet)service.Settings).CurrentSettingsSetIdentity;
                    bdv((dz*)((byte*)self + 800), settingsSetIdentity);
                    cib(cic((CWnd*)self, 1), 1);
                }
            }
        }

        internal static unsafe NORRIRA.Domain.ServiceModel.IService bcu(CFileTransferDlg* self)
        {
            // bcu through bcy share one pattern: they return the first service of one identity
            // (8201, 8202, 8195, 3 or 4), or null when the slot at 804 has no provider or the
            // provider lacks that identity.
            NORRIRA.Domain.ServiceModel.IService service = null;
            NORRIRA.Domain.ServiceModel.IServiceProvider provider = bea((ea*)((byte*)self + 804));
            if (provider != null && provider.HasService((ServiceIdentity)8201))
            {
                service = provider.GetService((ServiceIdentity)8201)[0];
            }
            return service;
        }

        internal static unsafe NORRIRA.Domain.ServiceModel.IService bcv(CFileTransferDlg* self)
        {
            NORRIRA.Domain.ServiceModel.IService service = null;
            NORRIRA.Domain.ServiceModel.IServiceProvider provider = bea((ea*)((byte*)self + 804));
            if (provider != null && provider.HasService((ServiceIdentity)8202))
            {
                service = provider.GetService((ServiceIdentity)8202)[0];
            }
            return service;
        }

        internal static unsafe NORRIRA.Domain.ServiceModel.IService bcw(CFileTransferDlg* self)
        {
            NORRIRA.Domain.ServiceModel.IService service = null;
            NORRIRA.Domain.ServiceModel.IServiceProvider provider = bea((ea*)((byte*)self + 804));
            if (provider != null && provider.HasService((ServiceIdentity)8195))
            {
                service = provider.GetService((ServiceIdentity)8195)[0];
            }
            return service;
        }

        internal static unsafe NORRIRA.Domain.ServiceModel.IService bcx(CFileTransferDlg* self)
        {
            NORRIRA.Domain.ServiceModel.IService service = null;
            NORRIRA.Domain.ServiceModel.IServiceProvider provider = bea((ea*)((byte*)self + 804));
            if (provider != null && provider.HasService((ServiceIdentity)3))
            {
                service = provider.GetService((ServiceIdentity)3)[0];
            }
            return service;
        }

        internal static unsafe NORRIRA.Domain.ServiceModel.IService bcy(CFileTransferDlg* self)
        {
            NORRIRA.Domain.ServiceModel.IService service = null;
            NORRIRA.Domain.ServiceModel.IServiceProvider provider = bea((ea*)((byte*)self + 804));
            if (provider != null && provider.HasService((ServiceIdentity)4))
            {
                service = provider.GetService((ServiceIdentity)4)[0];
            }
            return service;
        }

        internal static unsafe void bcz(CFileTransferDlg* self)
        {
            // Control 1 is first set to 0 through cib; the branches below set it back to 1 only
            // when a usable choice exists.
            CButton* okButton = (CButton*)cic((CWnd*)self, 1);
            CButton* setupButton = (CButton*)cic((CWnd*)self, 230);
            cib((CWnd*)okButton, 0);
            int selection = SendMessageA((HWND__*)*(int*)((byte*)self + 460), 327u, 0u, 0);
            // When the selection differs from the one saved at 788, the Guid at 800 is reset to
            // Guid.Empty, so a settings set chosen for another entry is not kept.
            if (*(int*)((byte*)self + 788) != selection)
            {
                bdv((dz*)((byte*)self + 800), System.Guid.Empty);
            }
            // The enabling logic runs only when the window reports a positive count; with zero
            // entries both controls keep their current state apart from control 1's reset.
            if (SendMessageA((HWND__*)*(int*)((byte*)self + 460), 326u, 0u, 0) > 0)
            {
                int index = SendMessageA((HWND__*)*(int*)((byte*)self + 460), 327u, 0u, 0);
                if (index < 0)
                {
                    index = 0;
                }
                // For an Ethernet model, control 230 gets 0 and control 1 gets 1. For any other
                // model, control 230 gets 1, and control 1 gets 1 only once a non-empty Guid is
                // stored.
                if (bea((ea*)SendMessageA((HWND__*)*(int*)((byte*)self + 460), 336u, (uint)index, 0)).ProviderDescriptor.ModelIdentity == NetworkCard.Ethernet)
                {
                    cib((CWnd*)setupButton, 0);
                    cib((CWnd*)okButton, 1);
                }
                else
                {
                    cib((CWnd*)setupButton, 1);
                    if (bdw((dz*)((byte*)self + 800)) != System.Guid.Empty)
                    {
                        cib((CWnd*)okButton, 1);
                    }
                }
            }
            // The current selection is saved only after the comparison above, so the next call
            // compares against this one.
            HWND__* comboBox = (HWND__*)*(int*)((byte*)self + 460);
            *(int*)((byte*)self + 788) = SendMessageA(comboBox, 327u, 0u, 0);
        }

        internal static unsafe void bda(CFileTransferDlg* self)
        {
            bck(self);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool bdb(ATL.cs* str1, ATL.cs* str2)
        {
            // The strings are equal when chv, given str1 and the value cir yields for str2,
            // returns 0.
            return chv(str1, cir((ATL.cu*)str2)) == 0;
        }

        internal static unsafe std.cf* bdc(std.cf* self)
        {
            *(int*)((byte*)self + 16) = 0;
            *(int*)((byte*)self + 20) = 0;
            beo(self, false, 0u);
            return self;
        }

        /// <summary>
        /// Zeroes the count at 16 and the capacity field at 20, calls beo, measures _Ptr up to its
        /// zero byte (0 for an empty string), and passes it to bek with that length.
        /// </summary>
        internal static unsafe std.cf* bdc(std.cf* self, sbyte* _Ptr)
        {
            *(int*)((byte*)self + 16) = 0;
            *(int*)((byte*)self + 20) = 0;
            beo(self, false, 0u);
            uint length;
            if (*_Ptr == 0)
            {
                length = 0u;
            }
            else
            {
                sbyte* end = _Ptr;
                do
                {
                    end++;
                }
                while (*end != 0);
                length = (uint)(end - _Ptr);
            }
            bek(self, _Ptr, length);
            return self;
        }

        /// <summary>
        /// Builds an empty string and then takes over _Right's contents through bei.
        /// </summary>
        internal static unsafe std.cf* cmy(std.cf* self, std.cf* _Right)
        {
            *(int*)((byte*)self + 16) = 0;
            *(int*)((byte*)self + 20) = 0;
            beo(self, false, 0u);
            bei(self, _Right);
            return self;
        }

        internal static unsafe std.cf* bdd(std.cf* self, std.cf* _Right)
        {
            // Self-assignment is skipped, because bei would otherwise read from the object it is
            // overwriting.
            if (self != _Right)
            {
                beo(self, true, 0u);
                bei(self, _Right);
            }
            return self;
        }

        internal static unsafe void bde(std.cf* self)
        {
            beo(self, true, 0u);
        }

        internal static unsafe std.cf* bdf(std.cf* self, std.cf* _Right)
        {
            // Delegates to the four-argument bej from position 0, with uint.MaxValue as the count.
            return bej(self, _Right, 0u, uint.MaxValue);
        }

        /// <summary>
        /// bdh, bfd and bfx all start an array with its first, last and end pointers at 0.
        /// </summary>
        internal static unsafe std.ct* bdh(std.ct* self)
        {
            *(int*)self = 0;
            *(int*)((byte*)self + 4) = 0;
            *(int*)((byte*)self + 8) = 0;
            return self;
        }

        internal static unsafe void bdi(std.ct* self)
        {
            bfa(self);
        }

        internal static unsafe std.dx* bdj(std.ct* self, std.dx* result)
        {
            *(int*)result = *(int*)self;
            return result;
        }

        internal static unsafe uint bdk(std.ct* self)
        {
            // Element count is (last - first) / 48; for example, 96 bytes in use gives 2 records.
            return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 48);
        }

        internal static unsafe FileTransferParameters* bdl(std.ct* self, uint _Pos)
        {
            // Performs no range check, so _Pos must be below the count from bdk; cna computes the
            // same address.
            return (FileTransferParameters*)((int)(_Pos * 48u) + *(int*)self);
        }

        internal static unsafe FileTransferParameters* cna(std.ct* self, uint _Pos)
        {
            return (FileTransferParameters*)((int)(_Pos * 48u) + *(int*)self);
        }

        internal static unsafe void bdm(std.ct* self, FileTransferParameters* _Val)
        {
            uint last = (uint)*(int*)((byte*)self + 4);
            // Checks whether _Val lies inside this array's own storage, in the half-open range
            // [first, last), so it can be located again after growth.
            bool inside = (uint)_Val < last && (uint)*(int*)self <= (uint)_Val;
            if (inside)
            {
                // Stores the element as an index because bez may move the storage; for
                // first=0x1000 and _Val=0x1060 the index is 0x60/48 = 2.
                int index = ((int)_Val - *(int*)self) / 48;
                // When last has reached end there is no room, so bez adds space for one more
                // record before the copy.
                if ((int)last == *(int*)((byte*)self + 8))
                {
                    bez(self, 1u);
                }
                // Recomputes the source address from the saved index against the possibly new
                // first pointer.
                FileTransferParameters* source = (FileTransferParameters*)(index * 48 + *(int*)self);
                FileTransferParameters* target = (FileTransferParameters*)*(int*)((byte*)self + 4);
                bool constructed = false;
                try
                {
                    if (target != null)
                    {
                        // Copy-constructs the new record at the old last position with bcg; last
                        // then moves one record (48 bytes) forward.
                        bcg(target, source);
                    }
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        delete((void*)target, (void*)target);
                    }
                }
                *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 48;
            }
            else
            {
                // When _Val is outside the storage, its address stays valid across bez, so it is
                // used directly.
                if ((int)last == *(int*)((byte*)self + 8))
                {
                    bez(self, 1u);
                }
                FileTransferParameters* target = (FileTransferParameters*)*(int*)((byte*)self + 4);
                bool constructed = false;
                try
                {
                    if (target != null)
                    {
                        bcg(target, _Val);
                    }
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        delete((void*)target, (void*)target);
                    }
                }
                *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 48;
            }
        }

        internal static unsafe void bdo(std.ct* self)
        {
            // Destroys every record but keeps the allocation: last is reset to first and end is
            // unchanged, so capacity is kept.
            cho((std._Container_base0*)self);
            bex(self, (FileTransferParameters*)*(int*)self, (FileTransferParameters*)*(int*)((byte*)self + 4));
            *(int*)((byte*)self + 4) = *(int*)self;
        }

        internal static unsafe dy* bdp(dy* self, NORRIRA.Domain.ServiceModel.IServiceProviderManager value)
        {
            // Pins nothing: GCHandle.Alloc creates a normal handle, and its value is stored as a
            // 32-bit int in the slot. The same holds for bdt, bdx and bef.
            System.IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(value));
            *(int*)self = handle.ToInt32();
            return self;
        }

        [SecurityCritical]
        [DebuggerStepThrough]
        internal static unsafe void bdq(dy* self)
        {
            // Frees the handle and zeroes the slot; a later FromIntPtr on the zero value throws
            // InvalidOperationException, so a freed slot must not be read.
            GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*(int*)self));
            handle.Free();
            *(int*)self = 0;
        }

        [SecuritySafeCritical]
        internal static unsafe NORRIRA.Domain.ServiceModel.IServiceProviderManager bdr(dy* self)
        {
            // bdr and bds are identical getters; each returns the handle's target cast to the
            // manager interface.
            GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*(int*)self));
            return (NORRIRA.Domain.ServiceModel.IServiceProviderManager)handle.Target;
        }

        [SecuritySafeCritical]
        internal static unsafe NORRIRA.Domain.ServiceModel.IServiceProviderManager bds(dy* self)
        {
            GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*(int*)self));
            return (NORRIRA.Domain.ServiceModel.IServiceProviderManager)handle.Target;
        }

        internal static unsafe dz* bdt(dz* self, System.Guid value)
        {
            // The Guid is boxed into the handle target, so readers through bdw always get a copy
            // and never a shared reference.
            System.IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(value));
            *(int*)self = handle.ToInt32();
            return self;
        }

        [DebuggerStepThrough]
        [SecurityCritical]
        internal static unsafe void bdu(dz* self)
        {
            GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*(int*)self));
            handle.Free();
            *(int*)self = 0;
        }

        [SecurityCritical]
        [DebuggerStepThrough]
        internal static unsafe dz* bdv(dz* self, System.Guid value)
        {
            // Replaces the handle's target with a newly boxed Guid while keeping the same handle
            // value in the slot.
            GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*(int*)self));
            handle.Target = value;
            return self;
        }

        internal static unsafe dz* bdv(dz* self, dz* other)
        {
            // Copies the other slot's Guid by value into this slot's existing handle; the two
            // slots keep separate handles.
            System.Guid value = bdw(other);
            GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*(int*)self));
            handle.Target = value;
            return self;
        }

        [SecuritySafeCritical]
        internal static unsafe System.Guid bdw(dz* self)
        {
            GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*(int*)self));
            // Unboxes the current target, so a handle whose target is not a Guid makes this cast
            // throw.
            return (System.Guid)handle.Target;
        }

        internal static unsafe ea* bdx(ea* self, NORRIRA.Domain.ServiceModel.IServiceProvider value)
        {
            System.IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(value));
            *(int*)self = handle.ToInt32();
            return self;
        }

        [DebuggerStepThrough]
        [SecurityCritical]
        internal static unsafe void bdy(ea* self)
        {
            GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*(int*)self));
            handle.Free();
            *(int*)self = 0;
        }

        [SecurityCritical]
        [DebuggerStepThrough]
        internal static unsafe ea* bdz(ea* self, NORRIRA.Domain.ServiceModel.IServiceProvider value)
        {
            GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*(int*)self));
            // Retargets the existing handle to the new provider without allocating or freeing a
            // handle.
            handle.Target = value;
            return self;
        }

        [SecuritySafeCritical]
        internal static unsafe NORRIRA.Domain.ServiceModel.IServiceProvider bea(ea* self)
        {
            GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*(int*)self));
            return (NORRIRA.Domain.ServiceModel.IServiceProvider)handle.Target;
        }

        [SecuritySafeCritical]
        internal static unsafe NORRIRA.Domain.ServiceModel.IServiceProvider beb(ea* self)
        {
            GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*(int*)self));
            return (NORRIRA.Domain.ServiceModel.IServiceProvider)handle.Target;
        }

        internal static unsafe tcl.Profile* bed(tcl.eb* self)
        {
            // Returns the pointer stored in the first int as a Profile pointer.
            return (tcl.Profile*)*(int*)self;
        }

        internal static unsafe ec* bef(ec* self, NORRIRA.Domain.Components.ILiveLabelManager value)
        {
            System.IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(value));
            *(int*)self = handle.ToInt32();
            return self;
        }

        [DebuggerStepThrough]
        [SecurityCritical]
        internal static unsafe void beg(ec* self)
        {
            GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*(int*)self));
            handle.Free();
            *(int*)self = 0;
        }

        [SecuritySafeCritical]
        internal static unsafe NORRIRA.Domain.Components.ILiveLabelManager beh(ec* self)
        {
            GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*(int*)self));
            return (NORRIRA.Domain.Components.ILiveLabelManager)handle.Target;
        }

        internal static unsafe void bei(std.cf* self, std.cf* _Right)
        {
            // A capacity field below 16 means the characters live inside the object itself, so the
            // count plus one byte for the terminator is copied; for 5 characters that is 6 bytes.
            if ((uint)*(int*)((byte*)_Right + 20) < 16u)
            {
                uint count = (uint)(*(int*)((byte*)_Right + 16) + 1);
                if (count != 0u)
                {
                    memmove((void*)self, (void*)_Right, count);
                }
            }
            else
            {
                bool moved = false;
                try
                {
                    if (self != null)
                    {
                        *(int*)self = *(int*)_Right;
                    }
                    moved = true;
                }
                finally
                {
                    if (!moved)
                    {
                        delete((void*)self, (void*)self);
                    }
                }
                *(int*)_Right = 0;
            }
            *(int*)((byte*)self + 16) = *(int*)((byte*)_Right + 16);
            *(int*)((byte*)self + 20) = *(int*)((byte*)_Right + 20);
            // Hands _Right to beo with false and 0, the same call the constructors make on a fresh
            // string.
            beo(_Right, false, 0u);
        }

        internal static unsafe std.cf* bej(std.cf* self, std.cf* _Right)
        {
            return bej(self, _Right, 0u, uint.MaxValue);
        }

        internal static unsafe std.cf* bek(std.cf* self, sbyte* _Ptr)
        {
            uint length;
            // Measures the zero-terminated _Ptr and forwards it to the three-argument bek.
            if (*_Ptr == 0)
            {
                length = 0u;
            }
            else
            {
                sbyte* end = _Ptr;
                do
                {
                    end++;
                }
                while (*end != 0);
                length = (uint)(end - _Ptr);
            }
            return bek(self, _Ptr, length);
        }

        internal static unsafe std.be* bel(std.cf* self, std.be* result)
        {
            sbyte* data;
            // Data sits behind the stored pointer once the capacity field is 16 or more, and
            // inside the object otherwise; bel returns its start.
            if (16u <= (uint)*(int*)((byte*)self + 20))
            {
                data = (sbyte*)*(int*)self;
            }
            else
            {
                data = (sbyte*)self;
            }
            *(int*)result = (int)data;
            return result;
        }

        internal static unsafe std.be* bem(std.cf* self, std.be* result)
        {
            sbyte* data;
            if (16u <= (uint)*(int*)((byte*)self + 20))
            {
                data = (sbyte*)*(int*)self;
            }
            else
            {
                data = (sbyte*)self;
            }
            *(int*)result = *(int*)((byte*)self + 16) + (int)data;
            return result;
        }

        internal static unsafe uint ben(std.cf* self)
        {
            return (uint)*(int*)((byte*)self + 16);
        }

        internal static unsafe std.ee* bep(std.ee* self)
        {
            return self;
        }

        /// <summary>
        /// Leaves the first 16 bytes untouched and zeroes only the fields at 16 and 20.
        /// </summary>
        internal static unsafe std.ef* beq(std.ef* self, std.ee* other)
        {
            *(int*)((byte*)self + 16) = 0;
            *(int*)((byte*)self + 20) = 0;
            return self;
        }

        internal static unsafe void ber(std.ef* self, std.eg* other)
        {
        }

        internal static unsafe std.eg* bes(std.ef* self, std.eg* result)
        {
            return result;
        }

        internal static unsafe std.bc* bdj(std.ct* self, std.bc* result)
        {
            *(int*)result = *(int*)self;
            return result;
        }

        /// <summary>
        /// bdj hands out the first pointer and beu the last pointer, as iterator values.
        /// </summary>
        internal static unsafe std.bc* beu(std.ct* self, std.bc* result)
        {
            *(int*)result = *(int*)((byte*)self + 4);
            return result;
        }

        internal static unsafe void bex(std.ct* self, FileTransferParameters* _First, FileTransferParameters* _Last)
        {
            // Calls bzu on each record in [_First, _Last) in 48-byte steps; an empty range
            // destroys nothing.
            FileTransferParameters* current = _First;
            if (_First != _Last)
            {
                do
                {
                    bzu(current);
                    current = (FileTransferParameters*)((byte*)current + 48);
                }
                while (current != _Last);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool bey(std.ct* self, FileTransferParameters* _Ptr)
        {
            // True only for addresses in [first, last), the same test bdm uses before it grows the
            // array.
            return (uint)_Ptr < (uint)*(int*)((byte*)self + 4) && (uint)*(int*)self <= (uint)_Ptr;
        }

        internal static unsafe void bfa(std.ct* self)
        {
            // An array that never allocated (first is 0) is left as is. Otherwise its records are
            // destroyed, its block is deleted and all three pointers are zeroed.
            if (*(int*)self != 0)
            {
                cho((std._Container_base0*)self);
                bex(self, (FileTransferParameters*)*(int*)self, (FileTransferParameters*)*(int*)((byte*)self + 4));
                delete((void*)*(int*)self);
                *(int*)self = 0;
                *(int*)((byte*)self + 4) = 0;
                *(int*)((byte*)self + 8) = 0;
            }
        }

        internal static unsafe void bfb(std.ct* self, FileTransferParameters* first, FileTransferParameters* last)
        {
        }

        internal static unsafe std.es* bfc(std.es* self)
        {
            return self;
        }

        internal static unsafe std.et* bfd(std.et* self, std.es* other)
        {
            *(int*)self = 0;
            *(int*)((byte*)self + 4) = 0;
            *(int*)((byte*)self + 8) = 0;
            return self;
        }

        internal static unsafe std.eu* bfe(std.et* self, std.eu* result)
        {
            return result;
        }

        internal static unsafe std.eu* bff(std.eu* self, std.eu* result)
        {
            return result;
        }

        internal static unsafe std.dx* bfh(std.dx* self, FileTransferParameters* _Parg, std._Container_base0* _Pvector)
        {
            *(int*)self = (int)_Parg;
            return self;
        }

        internal static unsafe std.dx* bfi(std.dx* self, int _Off)
        {
            *(int*)self = *(int*)self + _Off * 48;
            return self;
        }

        internal static unsafe std.eg* bfl(std.eg* self)
        {
            return self;
        }

        internal static unsafe void bfm(std.eg* self, sbyte* _Ptr, uint _Count)
        {
            // Releases the block with delete and ignores the count. bfv, bge and bgi do likewise.
            delete((void*)_Ptr);
        }

        internal static unsafe std.ej* bfn(std.ej* self)
        {
            *(int*)((byte*)self + 16) = 0;
            *(int*)((byte*)self + 20) = 0;
            return self;
        }

        internal static unsafe uint bfo(std.ct* self)
        {
            // Spare room is (end - last) / 48, the number of records that fit before bdm must call
            // bez.
            return (uint)((*(int*)((byte*)self + 8) - *(int*)((byte*)self + 4)) / 48);
        }

        internal static unsafe uint bfp(std.ct* self)
        {
            // This maximum count times 48 is 4294967280, which still fits in a uint, so bfu's
            // multiplication cannot overflow.
            return 89478485u;
        }

        internal static unsafe uint bfq(std.ct* self, uint _Count)
        {
            // Capacity grows by half: 10 becomes 15. A request of 12 gets 15, while a request of
            // 20 gets 20 because it exceeds the grown size.
            uint capacity = (uint)((*(int*)((byte*)self + 8) - *(int*)self) / 48);
            uint half = capacity >> 1;
            // When adding half would pass the maximum count, grown becomes 0, so the requested
            // count is returned instead.
            uint grown = (89478485u - half < capacity) ? 0u : half + capacity;
            return (grown >= _Count) ? grown : _Count;
        }

        internal static unsafe std.eu* bft(std.eu* self)
        {
            return self;
        }

        internal static unsafe std.eu* bft(std.eu* self, std.es* _Right)
        {
            return self;
        }

        internal static unsafe FileTransferParameters* bfu(std.eu* self, uint _Count)
        {
            void* block = null;
            // A zero count returns null without allocating. A count above the maximum, or a failed
            // allocation, calls chw and then returns null.
            if (_Count != 0u)
            {
                if (_Count <= 89478485u)
                {
                    block = @new(_Count * 48u);
                }
                if (block == null)
                {
                    chw();
                    return null;
                }
            }
            return (FileTransferParameters*)block;
        }

        internal static unsafe void bfv(std.eu* self, FileTransferParameters* _Ptr, uint _Count)
        {
            delete((void*)_Ptr);
        }

        internal static unsafe std.es* bfw(std.es* self, std.es* _Al)
        {
            return self;
        }

        internal static unsafe std.fa* bfx(std.fa* self)
        {
            *(int*)self = 0;
            *(int*)((byte*)self + 4) = 0;
            *(int*)((byte*)self + 8) = 0;
            return self;
        }

        internal static unsafe std.bc* bfy(std.bc* self, FileTransferParameters* _Parg, std._Container_base0* _Pvector)
        {
            *(int*)self = (int)_Parg;
            return self;
        }

        internal static unsafe std.bc* bfz(std.bc* self, int _Off)
        {
            *(int*)self = *(int*)self + _Off * 48;
            return self;
        }

        internal static unsafe std.be* bga(std.be* self, sbyte* _Parg, std._Container_base0* _Pstring)
        {
            *(int*)self = (int)_Parg;
            return self;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool bgc(std.cf* self, sbyte* _Ptr)
        {
            // True only when _Ptr points into the current characters, in [data, data + count).
            // With data at 0x2000 and a count of 5, addresses 0x2000 to 0x2004 qualify; null is
            // false.
            if (_Ptr != null)
            {
                uint capacity = (uint)*(int*)((byte*)self + 20);
                sbyte* data = (16u <= capacity) ? (sbyte*)*(int*)self : (sbyte*)self;
                if ((uint)_Ptr >= (uint)data)
                {
                    if ((uint)(*(int*)((byte*)self + 16) + (int)data) > (uint)_Ptr)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        [SpecialName]
        internal static unsafe std.ee* bep(std.ee* self, std.ee* other)
        {
            return self;
        }

        internal static unsafe void bge(std.ee* self, sbyte* _Ptr, uint count)
        {
            delete((void*)_Ptr);
        }

        [SpecialName]
        internal static unsafe std.em* bgf(std.em* self, std.em* other)
        {
            return self;
        }

        internal static unsafe uint bgg(std.ct* self)
        {
            // Capacity in records is (end - first) / 48, which is the value bfq grows from.
            return (uint)((*(int*)((byte*)self + 8) - *(int*)self) / 48);
        }

        internal static unsafe std.es* bgh(std.es* self, std.es* result)
        {
            return result;
        }

        [SpecialName]
        internal static unsafe std.es* bfc(std.es* self, std.es* other)
        {
            return self;
        }

        internal static unsafe void bgi(std.es* self, FileTransferParameters* _Ptr, uint count)
        {
            delete((void*)_Ptr);
        }
    }
}
