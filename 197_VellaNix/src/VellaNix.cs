/*
 * Declares managed bindings for a set of COM components: a phone object, a video control, string
 * and privacy rule lists, and a read-only video codec list. Every member is extern with a
 * runtime-provided implementation, so each call is forwarded to the COM object behind the wrapper
 * and no managed logic runs. The Guid on each type ties it to its COM identity, and the DispId
 * values tie each member to its dispatch slot. Collections expose their enumerator through a
 * marshaler, so foreach works over the underlying COM collections.
 */
namespace VellaNix
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Read-only collection of video codecs. Because it is a ComImport interface, its members map
    /// to COM slots in declaration order, so reordering or inserting members would send calls to
    /// the wrong COM function.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10c0), Guid("2961F256-9760-4861-9612-65C3924DDCEB")]
    public interface IVideoCodecList : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator slot. The custom marshaler turns the COM
        /// IEnumVARIANT into a .NET IEnumerator, which is what lets foreach run over this list.
        /// </summary>
        [DispId(-4), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 is the COM default member, so late-bound callers can index the collection
        /// without naming the property. Which index values are valid is decided by the COM object,
        /// not here.
        /// </summary>
        [DispId(0)]
        IVideoCodec this[[In] int Index]
        {
            [DispId(0), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Count is read from the COM object on each access and is not cached on the managed side.
        /// </summary>
        [DispId(1)]
        int Count
        {
            [DispId(1), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

    /// <summary>
    /// Video playback control with two members. The declaration order and DispIds here must stay
    /// aligned with VideoControlClass, which implements this interface.
    /// </summary>
    [ComImport, Guid("71317814-1B94-4DF9-94CA-D3FF17836F42"), TypeLibType((short) 0x10c0)]
    public interface IVideoControl
    {
        /// <summary>
        /// Width, Height and FrameRate are passed through unchanged as 32-bit values, and the COM
        /// object checks their ranges.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Play([In] int Width, [In] int Height, [In] int FrameRate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void Stop();
    }

    /// <summary>
    /// Instantiating this class creates the COM object registered under its Guid.
    /// ComSourceInterfaces exposes the events from _IPhoneEvents as .NET events through
    /// _IPhoneEvents_Event.
    /// </summary>
    [ComImport, Guid("9A9EF678-9BAC-4DF4-B5F5-718117E21580"), TypeLibType((short) 2), ClassInterface((short) 0), ComSourceInterfaces(typeof(_IPhoneEvents))]
    public class PhoneClass : IPhone, Phone, _IPhoneEvents_Event
    {
        /// <summary>
        /// Like every member of this class, Start has no managed body, and the call goes straight
        /// to the COM object.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Start();
        /// <summary>
        /// Time is optional for C# callers. Omitting it passes 13, which is compiled into the call
        /// site, so changing this default affects only callers that are recompiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void Stop([In] int Time = 13);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StartDTMF([In] EDTMFTone Tone, [In] bool PlayOnSpeaker);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StopDTMF([In] EDTMFTone Tone);
        /// <summary>
        /// Path is marshaled as a BSTR. The three short parameters default to 0 when omitted; what
        /// a 0 means is decided by the COM object.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StartRecording([In, MarshalAs(UnmanagedType.BStr)] string Path, [In] short Width = 0, [In] short Height = 0, [In] short FrameRate = 0);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StopRecording();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        public virtual extern void EnableSpeakerPhone([In] bool Value);
        /// <summary>
        /// Omitting the optional parameters passes MBSize 100 and Files 3. Those values come from
        /// this declaration, not from the COM object.
        /// </summary>
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StartLogging([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int MBSize = 100, [In] short Files = 3);
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StopLogging();
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AsynStart();
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EnableAudioCodec([In, MarshalAs(UnmanagedType.BStr)] string CodecName, [In] bool Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x22)]
        public virtual extern void EnableVideoCodec([In, MarshalAs(UnmanagedType.BStr)] string CodecName, [In] bool Value);
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EnableSIPMessageAdornment([In] bool Value);
        /// <summary>
        /// Failures are reported through ErrorCode rather than in a return value, so callers must
        /// read it after the call. LoopClip and SendToSpeaker both default to true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x24)]
        public virtual extern void StartStreamingSoundClip([In, MarshalAs(UnmanagedType.BStr)] string Path, out EMediaFileError ErrorCode, [In] bool LoopClip = true, [In] bool SendToSpeaker = true);
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StopStreamingSoundClip();
        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Initialize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x27)]
        public virtual extern void SetLicenseDirectory([In, MarshalAs(UnmanagedType.BStr)] string Directory);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(40)]
        public virtual extern void SetLicenseKey([In, MarshalAs(UnmanagedType.BStr)] string Key);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x29)]
        public virtual extern void SetAudioCodecParameter([In, MarshalAs(UnmanagedType.BStr)] string CodecName, [In, MarshalAs(UnmanagedType.BStr)] string ParameterName, [In, MarshalAs(UnmanagedType.BStr)] string ParameterValue);
        /// <summary>
        /// The bool result comes back from the COM object. ParameterValue is an out BSTR that the
        /// marshaler converts to a managed string, so callers should check the result before using
        /// the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2a)]
        public virtual extern bool GetAudioCodecParameter([In, MarshalAs(UnmanagedType.BStr)] string CodecName, [In, MarshalAs(UnmanagedType.BStr)] string ParameterName, [MarshalAs(UnmanagedType.BStr)] out string ParameterValue);
    }

    /// <summary>
    /// COM-creatable list of privacy rules. Rules enter and leave only through Insert and Remove,
    /// both of which take the rule as a COM interface pointer.
    /// </summary>
    [ComImport, TypeLibType((short) 2), Guid("50B956C7-AE49-4484-ACB9-0234FDA81C1C"), ClassInterface((short) 0)]
    public class PrivacyRuleListClass : IPrivacyRuleList, PrivacyRuleList, IEnumerable
    {
        /// <summary>
        /// Uses the same enumerator marshaling as the video codec list, so foreach over this class
        /// walks the COM collection.
        /// </summary>
        [DispId(-4), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Insert is DispId 2, because slot 1 of this list's dispatch numbering is not declared
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void Insert([In, MarshalAs(UnmanagedType.Interface)] IPrivacyRule Value);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Interface)] IPrivacyRule Value);
    }

    /// <summary>
    /// COM-creatable list of strings. It offers Add, Clear and enumeration, with no indexer or
    /// remove-by-value.
    /// </summary>
    [ComImport, Guid("D33A2D5C-26CD-41B5-82E0-8A2265A408FA"), ClassInterface((short) 0), TypeLibType((short) 2)]
    public class StringListClass : IStringList, StringList, IEnumerable
    {
        /// <summary>
        /// The attributes are in a different order than in the other lists, but they mean the same
        /// thing: DispId -4 and the enumerator marshaler.
        /// </summary>
        [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] [DispId(-4)]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Each Value crosses to the COM object as a BSTR, and the list keeps its contents on the
        /// COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Clear();
    }

    /// <summary>
    /// COM-creatable implementation of IVideoControl. Its Play and Stop carry the same DispIds 1
    /// and 2 as the interface.
    /// </summary>
    [ComImport, Guid("65CF902E-29AA-40AB-ACBD-918C9D94105F"), ClassInterface((short) 0), TypeLibType((short) 2)]
    public class VideoControlClass : IVideoControl, VideoControl
    {
        /// <summary>
        /// Frame size and rate go through unchanged, as in IVideoControl.Play.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Play([In] int Width, [In] int Height, [In] int FrameRate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void Stop();
    }
}
