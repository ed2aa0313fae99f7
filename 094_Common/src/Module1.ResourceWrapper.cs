internal unsafe partial class Module1
{

  /// <summary>
  /// Writes iSrc into the variant as VT_INT and returns the same pointer, so the call can be passed
  /// straight on. The type tag and value are overwritten and nothing in the variant is cleared
  /// first.
  /// </summary>
  internal static unsafe ComVariant* SetVariantInt(ComVariant* a, System.Int32 iSrc)
  {
      // The VarEnum value is cast down to fit the 16-bit vt field. The tag is set before the
      // payload.
      a->vt = (System.UInt16)System.Runtime.InteropServices.VarEnum.VT_INT;
      a->intVal = iSrc;
      return a;
  }

  /// <summary>
  /// The source argument is ignored and every call returns null.
  /// </summary>
  internal static unsafe StdLib.AllocatorTag* GetAllocatorTag(StdLib.NativeSource* a)
  {
      return null;
  }

  /// <summary>
  /// The atomic increment keeps concurrent AddRef calls from losing counts.
  /// </summary>
  internal static unsafe void IntegrationObjectAddRef(
     NORRIRA.Integration.Common.IntegrationObject* a)
 {
      // Equivalent to: InterlockedIncrement(&_refCount);
      System.Threading.Interlocked.Increment(ref a->_refCount);

  }

  /// <summary>
  /// Only the counter changes. The count reaching zero does not free or otherwise act on the object
  /// here.
  /// </summary>
  internal static unsafe void IntegrationObjectRelease(
    NORRIRA.Integration.Common.IntegrationObject* a)
    {
        // Equivalent to: InterlockedDecrement(&_refCount);
        System.Threading.Interlocked.Decrement(ref a->_refCount);
    }

    internal static unsafe System.Int32 SendDispatchCode(System.Int32 value)
    {
      // Forwards value to InvokeDispatch through DispatchEntry with the fixed code 102 and a
      // trailing 0, and returns that call's result unchanged.
      return InvokeDispatch(DispatchEntry, 102, value, 0);
    }

    internal static unsafe ComIntValue* GetModel(NORRIRA.Integration.Common.CommonResource* a)
    {
        // Implementation: return &_model;
        return &(a->_model);
    }

    /// <summary>
    /// Atomically increments _refCount and returns nothing, unlike AtlAddRef below, which returns
    /// the new count.
    /// </summary>
    internal static unsafe void CommonResourceAddRef(NORRIRA.Integration.Common.CommonResource* a)
    {
        System.Threading.Interlocked.Increment(ref a->_refCount);
    }

    /// <summary>
    /// Decrement only, with no release action when the count reaches zero.
    /// </summary>
    internal static unsafe void CommonResourceRelease(NORRIRA.Integration.Common.CommonResource* a)
    {
        System.Threading.Interlocked.Decrement(ref a->_refCount);
    }

    /// <summary>
    /// Despite the name, this returns the same writable address as GetModel and GetModelPointer.
    /// </summary>
    internal static unsafe ComIntValue* GetConstModel(NORRIRA.Integration.Common.CommonResource* a)
    {
        // Implementation: return &_model;
        return &(a->_model);
    }

    internal static unsafe ComIntValue* GetModelPointer(NORRIRA.Integration.Common.CommonResource* a)
    {
        // Implementation: return &_model;
        return &(a->_model);
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe System.Boolean GetFlag(NORRIRA.Integration.Common.CommonResource* a)
    {
        // The resource pointer is not used, so the result cannot depend on which resource is
        // passed.
        return GetFlagState();
    }

    /// <summary>
    /// Both a and reserved are ignored. The second flag is applied before the first.
    /// </summary>
    internal static unsafe void SetFlags(NORRIRA.Integration.Common.CommonResource* a, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean secondFlag, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean firstFlag, System.UInt32 reserved)
    {
        SetFlagTwo(secondFlag);
        SetFlagOne(firstFlag);
    }

    internal static unsafe ModuleState* GetModuleState(NORRIRA.Integration.Common.CommonResource* a)
    {
        // Returns the static module state whatever resource is given.
        return AfxGetStaticModuleState();
    }

    /// <summary>
    /// Identity accessor: the pointer passed in is the pointer returned, as with the two below.
    /// </summary>
    internal static unsafe ATL.AtlControl* GetControl(ATL.AtlControl* a)
    {
        return a;
    }

    internal static unsafe NativeHandle* GetNativeHandle(NativeHandle* a)
    {
        return a;
    }

    internal static unsafe KjjHolder* GetKjjHolder(KjjHolder* a)
    {
        return a;
    }

    /// <summary>
    /// Attaches a new ResourceWrapper only when the map is empty. Otherwise it returns false and
    /// attaches nothing.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe System.Boolean AttachResourceWrapper(NORRIRA.Integration.Common.CommonResource* a)
    {

        System.Boolean isEmpty;
        // The resource address is read as a map holder at the same address.
        isEmpty = IsMapEmpty((Dispatch.MapHolder*)a);
        if (!isEmpty)
        {
            return false;
        }

        // The ManagedRoot 116 bytes into the resource must already hold a handle from
        // InitManagedRoot, because SetManagedTarget converts the stored m back to a GCHandle. The
        // wrapper is built from the address 8 bytes before a.
        SetManagedTarget((ManagedRoot*) ((System.Byte*)a + 116), new NORRIRA.Integration.Common.ResourceWrapper(((NORRIRA.Integration.Common.CommonResource*) ((System.Byte*)a - 8))));

        return true;
    }

    /// <summary>
    /// Returns a function pointer to RunThunkSource whatever source is passed, and the next method
    /// does the same for RunSecondThunkSource.
    /// </summary>
    internal static unsafe delegate*<StdLib.ThunkArgument, void> GetThunkSourceRunner(NORRIRA.Integration.Common.aa.__l3.ThunkSource* a)
    {
        return &RunThunkSource;
    }

    internal static unsafe delegate*<StdLib.ThunkArgument, void> GetSecondThunkSourceRunner(NORRIRA.Integration.Common.ab.__l3.SecondThunkSource* a)
    {
        return &RunSecondThunkSource;
    }

    /// <summary>
    /// Returns 0 for every control and context.
    /// </summary>
    internal static unsafe System.Int32 ControlHandleContext(ATL.AtlControl* a, NativeContext* context)
    {
        return 0;
    }

    /// <summary>
    /// Returns 0 for every control.
    /// </summary>
    internal static unsafe System.Int32 ControlHandle(ATL.AtlControl* a)
    {
        return 0;
    }

    /// <summary>
    /// Always returns null.
    /// </summary>
    internal static unsafe sbyte* GetNativeName()
    {
        return null;
    }

    [System.Security.SecuritySafeCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe ManagedRoot* InitManagedRoot(ManagedRoot* a)
    {
        System.IntPtr handlePointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(null));
        a->m = handlePointer.ToPointer();
        return a;
    }

    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeManagedRoot(ManagedRoot* a)
    {
        System.IntPtr handlePointer = new System.IntPtr(a->m);
        System.Runtime.InteropServices.GCHandle handle =   (System.Runtime.InteropServices.GCHandle) handlePointer;
        handle.Free();
        a->m = null;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe ManagedRoot* SetManagedTarget(ManagedRoot* a, NORRIRA.Integration.Common.ResourceWrapper h)
    {
        System.IntPtr handlePointer = new System.IntPtr(a->m);
        System.Runtime.InteropServices.GCHandle handle =   (System.Runtime.InteropServices.GCHandle) handlePointer;
        handle.Target = h;

        return a;
    }

    [System.Security.SecuritySafeCritical()]
    internal static unsafe NORRIRA.Integration.Common.ResourceWrapper GetManagedTarget(ManagedRoot* a)
    {
        System.IntPtr handlePointer = new System.IntPtr(a->m);
        System.Runtime.InteropServices.GCHandle handle =   (System.Runtime.InteropServices.GCHandle) handlePointer;
        return (NORRIRA.Integration.Common.ResourceWrapper) handle.Target;
    }

    [System.Security.SecuritySafeCritical()]
    internal static unsafe NORRIRA.Integration.Common.ResourceWrapper GetConstManagedTarget(ManagedRoot* a)
    {
        System.IntPtr handlePointer = new System.IntPtr(a->m);
        System.Runtime.InteropServices.GCHandle handle =   (System.Runtime.InteropServices.GCHandle) handlePointer;
        return (NORRIRA.Integration.Common.ResourceWrapper) handle.Target;
    }

    /// <summary>
    /// The head pointer and count are zeroed before AllocateHead runs, since it receives this
    /// partly built object as its base. The node it returns becomes the head s.
    /// </summary>
    internal static unsafe StdLib.NativeTreeStorage* ConstructTreeStorage(StdLib.NativeTreeStorage* a)
    {
        a->s = null;
        a->d = 0;
        a->s = AllocateHead((StdLib.NativeTreeBase*)a);
        return a;
    }

    /// <summary>
    /// The end iterator points at the head node s, not at any stored element.
    /// </summary>
    internal static unsafe StdLib.NativeTreeIterator* TreeEnd(StdLib.NativeTree* a, StdLib.NativeTreeIterator* b)
    {
        b->n = a->s;
        return b;
    }

    /// <summary>
    /// A null source goes to CreateDefault with 0 as its first argument, and any other source goes
    /// to CreateFromSource. Both write through result, and their status code is returned.
    /// </summary>
    internal static unsafe System.Int32 CreateInstance(void* source, ByteSpan* span, void** result)
    {
        if (source == null)
        {

            return CreateDefault(0, span, result);
        }

        return CreateFromSource(source, span, result);
    }

    internal static unsafe StdLib.IntAddress* IteratorValue(StdLib.NativeTreeIterator* a)
    {
        // Returns the address of the node's Value reinterpreted as an IntAddress.
        return (StdLib.IntAddress*)&a->n->Value;
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe System.Boolean KeyValueNotEqual(StdLib.NativeKeyValue* a, StdLib.NativeKeyValue* other)
    {
        // Compares node pointers only, so two iterators on the same node are equal whatever their
        // values.
        return a->n != other->n;
    }

    /// <summary>
    /// Returns the count after the increment, cast to unsigned.
    /// </summary>
    internal static unsafe System.UInt32 AtlAddRef(ATL.AtlCounted* a)
    {
        // Equivalent to: InterlockedIncrement(&count);
        return (System.UInt32)System.Threading.Interlocked.Increment(ref a->_count);
    }

    /// <summary>
    /// Deletes the held pointer m. The field itself is left unchanged.
    /// </summary>
    internal static unsafe void ReleaseOwner(StdLib.NativeOwner* a)
    {
        delete(a->m);
    }

    internal static unsafe void ReleaseBufferOwner(StdLib.NativeBufferOwner* a)
    {
        delete(a->m);
    }

    /// <summary>
    /// The iterator and range arguments are not read, so this builds the same empty tree as
    /// ConstructTreeStorage.
    /// </summary>
    internal static unsafe StdLib.NativeTree* ConstructTree(StdLib.NativeTree* a, StdLib.NativeIterator* iterator, StdLib.NativeRange* range)
    {
        a->s = null;
        a->d = 0;
        a->s = AllocateHead((StdLib.NativeTreeBase*)a);
        return a;
    }

    internal static unsafe StdLib.NativeTreeIterator* Find(StdLib.NativeTree* a, StdLib.NativeTreeIterator* b, Containers.ComSyncBase* key)
    {
        // Stores whatever node FindNode returns for key in b and returns b.
        b->n = FindNode(a, key);
        return b;
    }

    /// <summary>
    /// Recurses into each right subtree but walks left children in a loop, so recursion depth
    /// follows right links only. For a node R with left child L and right child X, it erases X,
    /// then deletes R and repeats from L. It stops at a nil node, which is never deleted.
    /// </summary>
    internal static unsafe void EraseSubtree(StdLib.NativeTree* a, StdLib.NativeLinkedNode* node)
    {
        StdLib.NativeLinkedNode* b = node;
        if (b->IsNil == 0)
        {

            do
            {
                EraseSubtree(a, b->Right);
                // Left is read before delete(node) frees the node that holds it.
                b = b->Left;
                delete(node);
                node = b;
            }
            while (b->IsNil == 0);

        }
    }

    /// <summary>
    /// The head's Left, Right and Parent fields serve as leftmost, rightmost and root. These three
    /// return field addresses so callers can rewrite them.
    /// </summary>
    internal static unsafe StdLib.NativeLinkedNode** LeftmostRef(StdLib.NativeTree* a)
    {
        return &a->s->Left;
    }

    internal static unsafe StdLib.NativeLinkedNode** RightmostRef(StdLib.NativeTree* a)
    {
        return &a->s->Right;
    }

    internal static unsafe StdLib.NativeLinkedNode** RootRef(StdLib.NativeTree* a)
    {
        return &a->s->Parent;
    }

    /// <summary>
    /// The tree argument is not used.
    /// </summary>
    internal static unsafe Containers.ComSyncBase* NodeValue(StdLib.NativeTree* a, StdLib.NativeLinkedNode* node)
    {
        return &node->Value;
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe System.Boolean IteratorIsSequenceEmpty(StdLib.NativeIterator* a, Containers.ComSyncBase* first, Containers.ComSyncBase* second)
    {
        // The iterator a is ignored, and second is reinterpreted as a ByteSpan.
        return IsSequenceEmpty(first, (ByteSpan*)second);
    }
}
