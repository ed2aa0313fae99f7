/*
 * Helpers that work on raw native memory for COM-style interop, each operating in place on the
 * caller's memory. They read interface and object pointers stored at offset 0 of pointer
 * structures and bump counts at fixed byte offsets with interlocked increments. They also set up a
 * critical section inside an object root, fill or convert variant and string-holder structures,
 * and raise errors through _com_issue_error.
 */
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
  internal static NativeInterface* GetInterfacePtr(InterfacePtr* pointer)
  {
    return *(NativeInterface**)pointer;
  }

  internal static sbyte* GetNullString()
  {
    return null;
  }

  /// <summary>
  /// A null source is not dereferenced; it goes to QueryDefaultInterface with 0 as its first
  /// argument.
  /// </summary>
  internal static int QueryInterface(void* source, InterfaceId* interfaceId, void** result)
  {
    if (source != null)
    {
      return QueryObjectInterface(source, interfaceId, result);
    }
    return QueryDefaultInterface(0, interfaceId, result);
  }

  internal static NativeObject* GetObjectChecked(ObjectPtr* pointer)
  {
    NativeObject* obj = *(NativeObject**)pointer;
    if (obj == null)
    {
      _com_issue_error(-2147467261);
    }
    return obj;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool HasObject(ObjectPtr* pointer)
  {
    return *(void**)pointer != null;
  }

  internal static uint AddRefComObject(ATL.ComObject* obj)
  {
    // The count sits at byte offset 40, and the incremented value is returned, so a count of 0
    // yields 1.
    return (uint)InterlockedIncrement((int*)((byte*)obj + 40));
  }

  internal static int InitialConstruct(ATL.ComObjectRoot* root)
  {
    // The section sits at offset 60; its byte at offset 24 is set to 1 only on success, and a
    // negative result is returned unchanged.
    ATL.AutoDeleteCriticalSection* section = (ATL.AutoDeleteCriticalSection*)((byte*)root + 60);
    int hr = InitCriticalSection(section);
    if (hr >= 0)
    {
      *((sbyte*)section + 24) = 1;
      return 0;
    }
    return hr;
  }

  internal static int Lock(ATL.ComObjectRoot* root)
  {
    return ix((CriticalSection*)((byte*)root + 16));
  }

  internal static uint InternalAddRef(ATL.ComObjectRoot* root)
  {
    // Unlike AddRefComObject, this count is at offset 4 of the root.
    return (uint)InterlockedIncrement((int*)((byte*)root + 4));
  }

  internal static NativeInterface* GetHeldInterface(ATL.ComObjectHolder* holder)
  {
    return *(NativeInterface**)((byte*)holder + 40);
  }

  internal static void DestroyHolder(ATL.ComObjectHolder* holder)
  {
    DestroyComponent((NORRIRA.Integration.RealTime.ComponentBase*)holder);
  }

  internal static void Unlock(ATL.ComObjectRoot* root)
  {
    iw((CriticalSection*)((byte*)root + 16));
  }

  internal static NativeInterface* GetInterfaceChecked(InterfacePtr* pointer)
  {
    NativeInterface* value = *(NativeInterface**)pointer;
    if (value == null)
    {
      _com_issue_error(-2147467261);
    }
    return value;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool IsNotNull(InterfacePtr* pointer, int nullValue)
  {
    // Any nonzero nullValue raises an error before the pointer is tested.
    if (nullValue != 0)
    {
      _com_issue_error(-2147467261);
    }
    return *(void**)pointer != null;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool IsNull(InterfacePtr* pointer, int nullValue)
  {
    if (nullValue != 0)
    {
      _com_issue_error(-2147467261);
    }
    return *(void**)pointer == null;
  }

  internal static Variant* InitVariant(Variant* variant, int lSrc, ushort vtSrc)
  {
    if (vtSrc != 3 && vtSrc != 10 && vtSrc != 11)
    {
      _com_issue_error(-2147024809);
    }
    // The tag is a short at offset 0 and the value sits at offset 8; for type 11 any nonzero lSrc
    // stores -1, so 5 becomes -1.
    if (vtSrc == 10)
    {
      *(short*)variant = 10;
      *(int*)((byte*)variant + 8) = lSrc;
    }
    else if (vtSrc == 11)
    {
      *(short*)variant = 11;
      *(short*)((byte*)variant + 8) = (short)(lSrc != 0 ? -1 : 0);
    }
    else
    {
      *(short*)variant = 3;
      *(int*)((byte*)variant + 8) = lSrc;
    }
    return variant;
  }

  internal static void ChangeVariantType(Variant* variant, ushort vartype, Variant* source)
  {
    if (source == null)
    {
      source = variant;
    }
    // Converting a variant onto itself to its current type is skipped; otherwise a negative result
    // from VariantChangeType is raised.
    if (variant == source && vartype == *(ushort*)variant)
    {
      return;
    }
    int hr = VariantChangeType((NativeVariant*)variant, (NativeVariant*)source, 0, vartype);
    if (hr < 0)
    {
      _com_issue_error(hr);
    }
  }

  internal static ComString.Data_t* InitBstrData(ComString.Data_t* data, char* s)
  {
    *(sbyte**)((byte*)data + 4) = null;
    *(int*)((byte*)data + 8) = 1;
    char* bstr = SysAllocString(s);
    *(char**)data = bstr;
    // Allocation failure counts only for a non-null s, since a null s gives a null string.
    if (bstr == null && s != null)
    {
      _com_issue_error(-2147024882);
    }
    return data;
  }

  internal static sbyte* GetAnsiString(ComString.Data_t* data)
  {
    sbyte** ansi = (sbyte**)((byte*)data + 4);
    // The sbyte string is built by kt on the first call and cached at offset 4, so later calls
    // return the same pointer.
    if (*ansi == null)
    {
      *ansi = kt(*(char**)data);
    }
    return *ansi;
  }
}
