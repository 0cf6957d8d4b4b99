/*
 * Helpers in this class give managed code access to native objects and to managed objects held by
 * native memory. Most native wrapper types here are treated as a single 64-bit slot at offset
 * zero: getters cast that slot to a typed pointer, Move helpers transfer it and zero the source,
 * and Init helpers zero the slot and then pass a value to a two- or three-letter helper. Managed
 * objects are held through GCHandles whose integer value sits in the same kind of slot. The Alloc,
 * Set, Get, Copy and Free helpers for each slot type form one lifecycle: allocate once, read or
 * retarget any number of times, then free once. The remaining members are placement-new pairs, C
 * runtime memory calls, COM pointer assignment and page-table address arithmetic.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;

internal partial class Module1
{
    /// <summary>
    /// Placement form of new: no memory is obtained, and the size and tag arguments are ignored.
    /// The caller-supplied address comes back unchanged, so the object is built in storage the
    /// caller already owns.
    /// </summary>
    unsafe internal static void* PlacementNew(System.UInt64 __unnamed000, void* _Where, k.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Matching placement delete has nothing to release, because PlacementNew allocated nothing;
    /// the storage stays with whoever supplied it.
    /// </summary>
    unsafe internal static void delete(void* A_0, void* A_1, k.__clr_placement_new_t A_2)
    {
    }

    unsafe internal static void DestroyExceptionPtr(std.exception_ptr* a)
    {
        // Passes the exception_ptr's address untyped to __ExceptionPtrDestroy, which does all of
        // the work.
        __ExceptionPtrDestroy((void*)a);
    }

    /// <summary>
    /// Only the first 64 bits of _Right are copied into a; any bytes beyond that are left as they
    /// were. Returning a allows chained assignment.
    /// </summary>
    unsafe internal static std._Iterator_base12* CopyIteratorBase(std._Iterator_base12* a, std._Iterator_base12* _Right)
    {
        *((System.Int64*)a) = *((System.Int64*)_Right);
        return a;
    }

    /// <summary>
    /// The block goes straight to the C runtime free, and neither the manager nor size is read. p
    /// must therefore come from malloc or realloc, for example through AllocMemory or
    /// ReallocWithManager, or be null.
    /// </summary>
    unsafe internal static void FreeWithManager(PMemManager* a, void* p, System.UInt64 size)
    {
        free(p);
    }

    /// <summary>
    /// Same behaviour as FreeWithManager and FreeBlock, with no manager argument.
    /// </summary>
    unsafe internal static void FreeMemory(void* p)
    {
        free(p);
    }

    unsafe internal static void FreeBlock(void* p)
    {
        free(p);
    }

    [SpecialName]
    unsafe internal static std.hy* AssignHy(std.hy* a, std.hy* A_0)
    {
        // Returns a without reading A_0 and without writing to either object.
        return a;
    }

    unsafe internal static void DisposeComPtr(LinkBlockIb* a)
    {
        // The block is reinterpreted as an mzComPtrC so that ReleasePointer can act on it.
        ReleasePointer((mzComPtrC*)a);
    }

    [SpecialName]
    unsafe internal static LinkBlockIb* AssignComPtr(LinkBlockIb* a, LinkBlockIb* sec)
    {
        // Unlike AssignDispatch and AssignJk, which call SwapPointer, this goes through
        // AssignPointer. a is returned for chained assignment.
        AssignPointer((mzComPtrC*)a, (mzComPtrC*)sec);
        return a;
    }

    /// <summary>
    /// Move transfer: the destination takes the source's 64-bit value and the source is set to 0,
    /// so exactly one slot holds the pointer afterwards. Example: othr holds 0x5000 and a holds 0;
    /// afterwards a holds 0x5000 and othr holds 0.
    /// </summary>
    unsafe internal static metaTreePtrT* MoveMetaTreePtr(metaTreePtrT* a, metaTreePtrT* othr)
    {
        *((System.Int64*)a) = *((System.Int64*)othr);
        *((System.Int64*)othr) = 0L;
        return a;
    }

    unsafe internal static il* IdentityIl(il* _Arg)
    {
        // Returns its argument unchanged.
        return _Arg;
    }

    unsafe internal static jl* InitJlFromJp(jl* a, jp* othr)
    {
        *((System.Int64*)a) = 0L;
        // a is zeroed first so it reads as empty before kzb receives the raw 64-bit value stored
        // in othr. othr itself is not changed.
        kzb(a, *((System.Int64*)othr));
        return a;
    }

    unsafe internal static il* MoveIl(il* a, il* sec)
    {
        *((System.Int64*)a) = *((System.Int64*)sec);
        *((System.Int64*)sec) = 0L;
        return a;
    }

    [SpecialName]
    unsafe internal static LinkBlockJi* AssignJi(LinkBlockJi* a, LinkBlockJi* sec)
    {
        AssignPointer((mzComPtrC*)a, (mzComPtrC*)sec);
        return a;
    }

    unsafe internal static jx* InitJxFromMb(jx* a, mb* othr)
    {
        *((System.Int64*)a) = 0L;
        lav(a, *((System.Int64*)othr));
        return a;
    }

    unsafe internal static Rentadex.BelriTia.TeklaStructures.ScriptingRoot* GetScriptingRoot(jp* a)
    {
        // Reads the slot as a pointer without any check. A zeroed slot gives a null pointer.
        return (Rentadex.BelriTia.TeklaStructures.ScriptingRoot*)*((System.Int64*)a);
    }

    unsafe internal static ka* MoveKa(ka* a, ka* othr)
    {
        *((System.Int64*)a) = *((System.Int64*)othr);
        *((System.Int64*)othr) = 0L;
        return a;
    }

    unsafe internal static PSolCadProxies.cadModelDefinitionC* GetModelDefinition(kh* a)
    {
        // Same slot read as GetScriptingRoot; the value is only reinterpreted as a different
        // pointer type.
        return (PSolCadProxies.cadModelDefinitionC*)*((System.Int64*)a);
    }

    unsafe internal static kh* MoveKh(kh* a, kh* othr)
    {
        *((System.Int64*)a) = *((System.Int64*)othr);
        *((System.Int64*)othr) = 0L;
        return a;
    }

    unsafe internal static kk* MoveKk(kk* a, kk* othr)
    {
        *((System.Int64*)a) = *((System.Int64*)othr);
        *((System.Int64*)othr) = 0L;
        return a;
    }

    unsafe internal static PSolCadProxies.cadAttributeC* GetAttribute(jx* a)
    {
        // Returns the stored pointer as is. HasValue is the null test for the same slot.
        return (PSolCadProxies.cadAttributeC*)*((System.Int64*)a);
    }

    unsafe internal static kj* MoveKj(kj* a, kj* othr)
    {
        *((System.Int64*)a) = *((System.Int64*)othr);
        *((System.Int64*)othr) = 0L;
        return a;
    }

    [SpecialName]
    unsafe internal static std.ma* AssignMa(std.ma* a, std.ma* A_0)
    {
        // As with AssignHy, a is returned and neither argument is read or written.
        return a;
    }

    [SpecialName]
    unsafe internal static std.lz* AssignLz(std.lz* a, std.lz* A_0)
    {
        return a;
    }

    unsafe internal static PageTableBlock.pageIC** GetPageAddress(BlockD16* a, System.UInt64 pos)
    {
        // The slot holds the base of an array of page pointers, and the result is the address of
        // entry pos in it, not the page itself. Example with 8-byte pointers: base 0x1000 and pos
        // 3 give 0x1000 + 3*8 = 0x1018. pos is not bounds-checked.
        return (PageTableBlock.pageIC**)((System.Int64)pos * sizeof(PageTableBlock.pageIC*) + *((System.Int64*)a));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static System.Boolean HasValue(jx* a)
    {
        // True when the 64-bit slot is non-zero. A moved-from or reset slot reports false.
        return (*((System.Int64*)a) != 0L);
    }

    unsafe internal static PSolCadProxies.cadObjectC* GetObject(mb* a)
    {
        return (PSolCadProxies.cadObjectC*)*((System.Int64*)a);
    }

    unsafe internal static void* GetPageRaw(BlockD16* a, System.UInt64 pos)
    {
        // Same arithmetic as GetPageAddress, returned untyped: element size is sizeof(void*) and
        // the base is read from a.
        return (void**)((System.Int64)pos * sizeof(void*) + *((System.Int64*)a));
    }

    unsafe internal static void* PlacementNew(System.UInt64 __unnamed000, void* _Where, ba.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    unsafe internal static void delete(void* A_0, void* A_1, ba.__clr_placement_new_t A_2)
    {
    }

    [SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough()]
    unsafe internal static NativeHandle* SetModelHandle(NativeHandle* a, Tekla.Structures.Model.Model t)
    {
        // The slot must already hold a live GCHandle, from AllocModelHandle or CopyHandle.
        // Converting a zero value to GCHandle throws InvalidOperationException.
        IntPtr objectHandlePointer = new IntPtr(*((System.Int64*)a));
        GCHandle gch = (GCHandle)objectHandlePointer;
        // Retargets the existing handle in place. No new handle is created, so nothing extra needs
        // freeing; the previous target is no longer kept alive by this handle.
        gch.Target = t;
        return a;
    }

    [SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough()]
    unsafe internal static void FreeHandle(NativeHandle* a)
    {
        IntPtr objectHandlePointer = new IntPtr(*((System.Int64*)a));
        GCHandle gch = (GCHandle)objectHandlePointer;
        // Frees the handle and then zeros the slot. A second FreeHandle on the same slot therefore
        // throws when converting the zero value, rather than freeing a handle twice.
        gch.Free();
        *((System.Int64*)a) = 0L;
    }

    [SpecialName]
    unsafe internal static NativeHandle* CopyHandle(NativeHandle* a, NativeHandle* r)
    {
        IntPtr objectHandlePointer = new IntPtr(*((System.Int64*)r));
        IntPtr ptr;
        GCHandle handle = (GCHandle)objectHandlePointer;
        // A new handle is allocated for the same target, so a and r each own a separate handle and
        // each must be freed once. The object itself is shared, not cloned.
        ptr = (IntPtr)GCHandle.Alloc(handle.Target);
        *((System.Int64*)a) = (System.Int64)ptr.ToPointer();
        return a;
    }

    unsafe internal static void* PlacementNew(System.UInt64 __unnamed000, void* _Where, aq.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    unsafe internal static void delete(void* A_0, void* A_1, aq.__clr_placement_new_t A_2)
    {
    }

    unsafe internal static void* ReallocWithManager(PMemManager* a, void* ptr, System.UInt64 size, System.UInt64 old)
    {
        // old is not used. realloc may move the block, and the old pointer is invalid once this
        // call succeeds.
        return realloc(ptr, size);
    }

    unsafe internal static void* AllocMemory(System.UInt64 size)
    {
        // Plain C runtime malloc; the result is null if allocation fails and must be released with
        // one of the free helpers above.
        return malloc(size);
    }

    unsafe internal static NativeHandle* AllocModelHandle(NativeHandle* a, Tekla.Structures.Model.Model t)
    {
        // GCHandle.Alloc makes a normal handle that keeps t reachable until FreeHandle runs. Any
        // value already in the slot is overwritten without being freed.
        IntPtr objectHandlePointer = (IntPtr)GCHandle.Alloc(t);
        *((System.Int64*)a) = (System.Int64)objectHandlePointer.ToPointer();
        return a;
    }

    unsafe internal static PSolCadProxies.cadModelRepresentationC* GetModelRepresentation(ka* a)
    {
        return (PSolCadProxies.cadModelRepresentationC*)*((System.Int64*)a);
    }

    unsafe internal static kk* InitKkFromDocument(kk* a, PSolCadProxies.cadDocumentC* p)
    {
        *((System.Int64*)a) = 0L;
        // Same pattern as InitJlFromJp, except lhh receives a native pointer directly instead of
        // another slot's value.
        lhh(a, p);
        return a;
    }

    unsafe internal static BlockB16* IdentityUg(BlockB16* _Arg)
    {
        // Returns its argument unchanged.
        return _Arg;
    }

    unsafe internal static NativeBuffer.pageIC** GetUdPageAddress(BlockB16* a, System.UInt64 pos)
    {
        // Same page-entry arithmetic as GetPageAddress, applied to a BlockB16 base. Example with
        // 8-byte pointers: base 0x2000 and pos 0 give 0x2000, pos 2 gives 0x2010.
        return (NativeBuffer.pageIC**)((System.Int64)pos * sizeof(NativeBuffer.pageIC*) + *((System.Int64*)a));
    }

    unsafe internal static PSolCadProxies.cadDocumentC* GetDocument(kk* a)
    {
        return (PSolCadProxies.cadDocumentC*)*((System.Int64*)a);
    }

    unsafe internal static void* GetRawAddress(BlockB16* a, System.UInt64 pos)
    {
        // Untyped form of GetUdPageAddress.
        return (void**)((System.Int64)pos * sizeof(void*) + *((System.Int64*)a));
    }

    unsafe internal static jx* InitJxFromJx(jx* a, jx* othr)
    {
        // Unlike the other Init helpers, a is not zeroed first; lhq gets othr's raw value while a
        // still holds whatever it held before.
        lhq(a, *((System.Int64*)othr));
        return a;
    }

    unsafe internal static jx* ResetJx(jx* a)
    {
        *((System.Int64*)a) = 0L;
        return a;
    }

    unsafe internal static void* PlacementNew(System.UInt64 __unnamed000, void* _Where, an.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    unsafe internal static void delete(void* A_0, void* A_1, an.__clr_placement_new_t A_2)
    {
    }

    unsafe internal static wq* MoveWq(wq* a, wq* othr)
    {
        *((System.Int64*)a) = *((System.Int64*)othr);
        *((System.Int64*)othr) = 0L;
        return a;
    }

    unsafe internal static PSolCadProxies.cadScriptingRootC* GetScriptingRootC(jl* a)
    {
        return (PSolCadProxies.cadScriptingRootC*)*((System.Int64*)a);
    }

    unsafe internal static wy* InitWyFromMb(wy* a, mb* othr)
    {
        *((System.Int64*)a) = 0L;
        lmi(a, *((System.Int64*)othr));
        return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static System.Boolean HasSelection(wx* a)
    {
        // Null test for the slot that GetSelection reads.
        return (*((System.Int64*)a) != 0L);
    }

    unsafe internal static PSolCadProxies.cadSelectionC* GetSelection(wx* a)
    {
        return (PSolCadProxies.cadSelectionC*)*((System.Int64*)a);
    }

    unsafe internal static wx* MoveWx(wx* a, wx* othr)
    {
        *((System.Int64*)a) = *((System.Int64*)othr);
        *((System.Int64*)othr) = 0L;
        return a;
    }

    unsafe internal static PSolCadProxies.cadComponentFeatureDefinitionC* GetFeatureDefinition(wy* a)
    {
        return (PSolCadProxies.cadComponentFeatureDefinitionC*)*((System.Int64*)a);
    }

    unsafe internal static ka* InitKaFromRepresentation(ka* a, PSolCadProxies.cadModelRepresentationC* p)
    {
        *((System.Int64*)a) = 0L;
        // a is zeroed before lmy runs, as in the other Init helpers.
        lmy(a, p);
        return a;
    }

    unsafe internal static ka* ResetKa(ka* a)
    {
        *((System.Int64*)a) = 0L;
        return a;
    }

    unsafe internal static jl* MoveJl(jl* a, jl* othr)
    {
        *((System.Int64*)a) = *((System.Int64*)othr);
        *((System.Int64*)othr) = 0L;
        return a;
    }

    unsafe internal static mb* InitMbFromWy(mb* a, wy* othr)
    {
        *((System.Int64*)a) = 0L;
        lne(a, *((System.Int64*)othr));
        return a;
    }

    unsafe internal static mzIComNativePointer* GetNativePointer(LinkBlockXb* a)
    {
        // GetObjectUnknown does the lookup; the result is only reinterpreted as
        // mzIComNativePointer.
        return (mzIComNativePointer*)GetObjectUnknown((mzComPtrC*)a);
    }

    unsafe internal static void ReleaseXb(LinkBlockXb* a)
    {
        // Same release path as DisposeComPtr, through an mzComPtrC view of the block.
        ReleasePointer((mzComPtrC*)a);
    }

    unsafe internal static PageListBlock.pageIC** GetXcPageAddress(BlockF16* a, System.UInt64 pos)
    {
        // Entry address for pos in the pointer array whose base is stored in a BlockF16, with no
        // bounds check.
        return (PageListBlock.pageIC**)((System.Int64)pos * sizeof(PageListBlock.pageIC*) + *((System.Int64*)a));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static System.Boolean HasModelRepresentation(ka* a)
    {
        // True only for a non-zero slot, so a ka cleared by ResetKa or MoveKa reports false.
        return (*((System.Int64*)a) != 0L);
    }

    unsafe internal static PSolCadProxies.cadSelectionManagerC* GetSelectionManager(kp* a)
    {
        return (PSolCadProxies.cadSelectionManagerC*)*((System.Int64*)a);
    }

    unsafe internal static mzIComNativePointer* GetNativePointerRef(LinkBlockXb* a)
    {
        // Same body as GetNativePointer.
        return (mzIComNativePointer*)GetObjectUnknown((mzComPtrC*)a);
    }

    unsafe internal static void* GetXcRawAddress(BlockF16* a, System.UInt64 pos)
    {
        // Untyped form of GetXcPageAddress.
        return (void**)((System.Int64)pos * sizeof(void*) + *((System.Int64*)a));
    }

    unsafe internal static PSolCadProxies.cadComponentFeatureDefinitionC* GetFeatureDefinitionRef(wy* a)
    {
        // Same body as GetFeatureDefinition.
        return (PSolCadProxies.cadComponentFeatureDefinitionC*)*((System.Int64*)a);
    }

    unsafe internal static void* PlacementNew(System.UInt64 __unnamed000, void* _Where, bv.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    unsafe internal static void delete(void* A_0, void* A_1, bv.__clr_placement_new_t A_2)
    {
    }

    unsafe internal static System.Int32 GetZeroCode(PSolCadProxies.yb* a)
    {
        // Constant result; the argument is not read.
        return 0;
    }

    unsafe internal static System.Int32 GetTwoCode(ProxyRecordA* a)
    {
        // Constant 2 whatever the argument is.
        return 2;
    }

    unsafe internal static void* PlacementNew(System.UInt64 __unnamed000, void* _Where, cn.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    unsafe internal static void delete(void* A_0, void* A_1, cn.__clr_placement_new_t A_2)
    {
    }

    unsafe internal static System.UInt32 GetApplicationId(PSolCadComm.cadApplicationProxyC* a)
    {
        // The result is whatever AddProxyRef returns for the proxy viewed as proxyObjectC.
        return AddProxyRef((proxyObjectC*)a);
    }

    unsafe internal static System.UInt32 GetApplicationVersion(PSolCadComm.cadApplicationProxyC* a)
    {
        // The result is whatever ReleaseProxyRef returns for the same view of the proxy.
        return ReleaseProxyRef((proxyObjectC*)a);
    }

    unsafe internal static System.UInt32 InitProxyMembers(ProxyBlockYx* a)
    {
        // The factory and the member description list must both exist before
        // InitializeProxyFactory runs. a is not used, and neither pointer is stored by this
        // method.
        proxyFactoryC* factory = CreateProxyFactory();
        proxyMemberDescListS* mdl = GetMemberDescriptions();
        InitializeProxyFactory(factory, mdl);
        // Returns 0 unconditionally; nothing in the body can change the result.
        return 0;
    }

    unsafe internal static Rentadex.BelriTia.TeklaStructures.ScriptingRoot* GetScriptingRootRef(jp* a)
    {
        // Same body as GetScriptingRoot.
        return (Rentadex.BelriTia.TeklaStructures.ScriptingRoot*)*((System.Int64*)a);
    }

    unsafe internal static PSolCadProxies.cadCommandC* GetCommand(yy* a)
    {
        return (PSolCadProxies.cadCommandC*)*((System.Int64*)a);
    }

    unsafe internal static PSolCadProxies.cadCommandManagerC* GetCommandManager(kn* a)
    {
        // Unchecked slot read, like the other pointer getters.
        return (PSolCadProxies.cadCommandManagerC*)*((System.Int64*)a);
    }

    unsafe internal static void ReleaseJk(LinkBlockJk* a)
    {
        // Releases through ReleasePointer, as ReleaseXb does.
        ReleasePointer((mzComPtrC*)a);
    }

    /// <summary>
    /// Empty body.
    /// </summary>
    internal static void NoOpInit()
    {
    }

    unsafe internal static void* PlacementNew(System.UInt64 __unnamed000, void* _Where, ad.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    unsafe internal static void delete(void* A_0, void* A_1, ad.__clr_placement_new_t A_2)
    {
    }

    [SecuritySafeCritical]
    unsafe internal static Tekla.Structures.Model.BaseComponent GetBaseComponent(zt* a)
    {
        IntPtr objectHandlePointer = new IntPtr(*((System.Int64*)a));
        GCHandle gch = (GCHandle)objectHandlePointer;
        // Direct cast of the handle's target. A target of another type throws
        // InvalidCastException, and a null target returns null.
        return (Tekla.Structures.Model.BaseComponent)gch.Target;
    }

    [SecuritySafeCritical]
    unsafe internal static Tekla.Structures.Model.BaseComponent GetBaseComponentCopy(zt* a)
    {
        IntPtr objectHandlePointer = new IntPtr(*((System.Int64*)a));
        GCHandle gch = (GCHandle)objectHandlePointer;
        // Same body as GetBaseComponent: the same object is returned, not a copy.
        return (Tekla.Structures.Model.BaseComponent)gch.Target;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [SecurityCritical]
    unsafe internal static void FreeBaseComponentHandle(zt* a)
    {
        IntPtr objectHandlePointer = new IntPtr(*((System.Int64*)a));
        GCHandle gch = (GCHandle)objectHandlePointer;
        // Free then zero, as in FreeHandle. Calling this again on the same slot throws.
        gch.Free();
        *((System.Int64*)a) = 0L;
    }

    [SpecialName]
    unsafe internal static zt* CopyBaseComponentHandle(zt* a, zt* r)
    {
        IntPtr objectHandlePointer = new IntPtr(*((System.Int64*)r));
        IntPtr ptr;
        GCHandle handle = (GCHandle)objectHandlePointer;
        // New handle to the same target, so each slot owns its own handle.
        ptr = (IntPtr)GCHandle.Alloc(handle.Target);
        *((System.Int64*)a) = (System.Int64)ptr.ToPointer();
        return a;
    }

    unsafe internal static zs* InitComponentFeatureDefinition(zs* a, Rentadex.BelriTia.TeklaStructures.BaseComponentComponentFeatureDefinition* p)
    {
        *((System.Int64*)a) = 0L;
        // Zero-then-init pattern, with lqu receiving the feature definition pointer.
        lqu(a, p);
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [SecurityCritical]
    unsafe internal static void FreeModelObjectHandle(zu* a)
    {
        IntPtr objectHandlePointer = new IntPtr(*((System.Int64*)a));
        GCHandle gch = (GCHandle)objectHandlePointer;
        // Free then zero. The slot must hold a handle from AllocModelObjectHandle.
        gch.Free();
        *((System.Int64*)a) = 0L;
    }

    unsafe internal static zu* AllocModelObjectHandle(zu* a, Tekla.Structures.Model.ModelObject t)
    {
        // The slot is overwritten without freeing any handle it held; each allocation needs
        // exactly one FreeModelObjectHandle.
        IntPtr objectHandlePointer = (IntPtr)GCHandle.Alloc(t);
        *((System.Int64*)a) = (System.Int64)objectHandlePointer.ToPointer();
        return a;
    }

    unsafe internal static PSolCadProxies.cadConstantFactoryC* GetConstantFactory(rq* a)
    {
        // Unchecked read of the stored pointer.
        return (PSolCadProxies.cadConstantFactoryC*)*((System.Int64*)a);
    }

    unsafe internal static void* PlacementNew(System.UInt64 __unnamed000, void* _Where, av.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    unsafe internal static void delete(void* A_0, void* A_1, av.__clr_placement_new_t A_2)
    {
    }

    unsafe internal static ka* InitKaFromAav(ka* a, aav* othr)
    {
        *((System.Int64*)a) = 0L;
        // Zero-then-init pattern with lry.
        lry(a, *((System.Int64*)othr));
        return a;
    }

    [SecuritySafeCritical]
    unsafe internal static System.Collections.Generic.IList<System.String> GetStringList(aaw* a)
    {
        IntPtr objectHandlePointer = new IntPtr(*((System.Int64*)a));
        GCHandle gch = (GCHandle)objectHandlePointer;
        // The cast to IList<string> throws if the target holds another type. A target set by
        // AllocNullStringList comes back as null.
        return (System.Collections.Generic.IList<System.String>)gch.Target;
    }

    [SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough()]
    unsafe internal static aaw* SetStringList(aaw* a, System.Collections.Generic.IList<System.String> t)
    {
        IntPtr objectHandlePointer = new IntPtr(*((System.Int64*)a));
        GCHandle gch = (GCHandle)objectHandlePointer;
        // Replaces the target of the existing handle, so a slot from AllocNullStringList can be
        // filled later without another allocation.
        gch.Target = t;
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [SecurityCritical]
    unsafe internal static void FreeStringListHandle(aaw* a)
    {
        IntPtr objectHandlePointer = new IntPtr(*((System.Int64*)a));
        GCHandle gch = (GCHandle)objectHandlePointer;
        // Free then zero, as for the other handle slots.
        gch.Free();
        *((System.Int64*)a) = 0L;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [SecuritySafeCritical]
    unsafe internal static aaw* AllocNullStringList(aaw* a)
    {
        // A handle with a null target is still valid. It can be retargeted with SetStringList and
        // must still be freed with FreeStringListHandle.
        IntPtr objectHandlePointer = (IntPtr)GCHandle.Alloc(null);
        *((System.Int64*)a) = (System.Int64)objectHandlePointer.ToPointer();
        return a;
    }

    [SecuritySafeCritical]
    unsafe internal static System.Collections.Generic.IList<Rentadex.BelriTia.TeklaStructures.InputDescription> GetInputDescriptions(aau* a)
    {
        IntPtr objectHandlePointer = new IntPtr(*((System.Int64*)a));
        GCHandle gch = (GCHandle)objectHandlePointer;
        // Same cast rule as GetStringList, for a list of InputDescription.
        return (System.Collections.Generic.IList<Rentadex.BelriTia.TeklaStructures.InputDescription>)gch.Target;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [SecurityCritical]
    unsafe internal static aau* SetInputDescriptions(aau* a, System.Collections.Generic.IList<Rentadex.BelriTia.TeklaStructures.InputDescription> t)
    {
        IntPtr objectHandlePointer = new IntPtr(*((System.Int64*)a));
        GCHandle gch = (GCHandle)objectHandlePointer;
        // In-place retarget; the handle must already be allocated.
        gch.Target = t;
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [SecurityCritical]
    unsafe internal static void FreeInputDescriptionsHandle(aau* a)
    {
        IntPtr objectHandlePointer = new IntPtr(*((System.Int64*)a));
        GCHandle gch = (GCHandle)objectHandlePointer;
        // Free then zero.
        gch.Free();
        *((System.Int64*)a) = 0L;
    }

    [SpecialName]
    unsafe internal static aau* CopyInputDescriptionsHandle(aau* a, aau* r)
    {
        IntPtr objectHandlePointer = new IntPtr(*((System.Int64*)r));
        IntPtr ptr;
        GCHandle handle = (GCHandle)objectHandlePointer;
        // New handle to the same list object, so both slots see the same list and later changes to
        // it.
        ptr = (IntPtr)GCHandle.Alloc(handle.Target);
        *((System.Int64*)a) = (System.Int64)ptr.ToPointer();
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [SecuritySafeCritical]
    unsafe internal static aau* AllocNullInputDescriptions(aau* a)
    {
        // Valid handle with a null target, ready for SetInputDescriptions.
        IntPtr objectHandlePointer = (IntPtr)GCHandle.Alloc(null);
        *((System.Int64*)a) = (System.Int64)objectHandlePointer.ToPointer();
        return a;
    }

    unsafe internal static aat* InitAatFromDefinition(aat* a, Rentadex.BelriTia.TeklaStructures.BaseComponentModelDefinition* p)
    {
        *((System.Int64*)a) = 0L;
        // Zero-then-init pattern with lsb.
        lsb(a, p);
        return a;
    }

    unsafe internal static Rentadex.BelriTia.TeklaStructures.BaseComponentModelRepresentation* GetBaseModelRepresentation(aav* a)
    {
        // Unchecked slot read.
        return (Rentadex.BelriTia.TeklaStructures.BaseComponentModelRepresentation*)*((System.Int64*)a);
    }

    unsafe internal static void* PlacementNew(System.UInt64 __unnamed000, void* _Where, aw.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    unsafe internal static void delete(void* A_0, void* A_1, aw.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// Adds data to ret only for an exact CustomPart. Any other type, or a CustomPart with no
    /// assembly, leaves ret untouched.
    /// </summary>
    unsafe internal static void AddAssemblyRepresentations(Rentadex.BelriTia.TeklaStructures.BaseComponentModelRepresentation* a, Tekla.Structures.Model.ModelObject mo, mzComVariantArrayC* ret)
    {
        Tekla.Structures.Model.Assembly asm = null;
        Type customPartType = typeof(Tekla.Structures.Model.CustomPart);
        // Exact type comparison, so subclasses of CustomPart do not match.
        if (mo.GetType() == customPartType)
        {
            asm = (mo as Tekla.Structures.Model.CustomPart).GetAssembly();
        }
        if (asm != null)
        {
            // a is reinterpreted as a ModelObjectModelRepresentation and passed, with the assembly
            // and ret, to ncr.
            ncr((Rentadex.BelriTia.TeklaStructures.ModelObjectModelRepresentation*)a, asm, ret);
        }
    }

    [SecuritySafeCritical]
    unsafe internal static System.String GetStringHandle(NativeRecord* a)
    {
        IntPtr objectHandlePointer = new IntPtr(*((System.Int64*)a));
        GCHandle gch = (GCHandle)objectHandlePointer;
        // The target is cast to string. A null-target handle from AllocNullStringHandle yields
        // null.
        return (System.String)gch.Target;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [SecurityCritical]
    unsafe internal static NativeRecord* SetStringHandle(NativeRecord* a, System.String t)
    {
        IntPtr objectHandlePointer = new IntPtr(*((System.Int64*)a));
        GCHandle gch = (GCHandle)objectHandlePointer;
        // In-place retarget of an already allocated handle.
        gch.Target = t;
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [SecurityCritical]
    unsafe internal static void FreeStringHandle(NativeRecord* a)
    {
        IntPtr objectHandlePointer = new IntPtr(*((System.Int64*)a));
        GCHandle gch = (GCHandle)objectHandlePointer;
        // Free then zero; a repeated call throws.
        gch.Free();
        *((System.Int64*)a) = 0L;
    }

    unsafe internal static NativeRecord* AllocStringHandle(NativeRecord* a, System.String t)
    {
        // New normal handle keeping t alive. Any earlier value in the slot is overwritten without
        // being freed.
        IntPtr objectHandlePointer = (IntPtr)GCHandle.Alloc(t);
        *((System.Int64*)a) = (System.Int64)objectHandlePointer.ToPointer();
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [SecuritySafeCritical]
    unsafe internal static NativeRecord* AllocNullStringHandle(NativeRecord* a)
    {
        // Valid handle with a null target, to be filled later by SetStringHandle.
        IntPtr objectHandlePointer = (IntPtr)GCHandle.Alloc(null);
        *((System.Int64*)a) = (System.Int64)objectHandlePointer.ToPointer();
        return a;
    }

    unsafe internal static aav* InitAavFromRepresentation(aav* a, Rentadex.BelriTia.TeklaStructures.BaseComponentModelRepresentation* p)
    {
        *((System.Int64*)a) = 0L;
        // Zero-then-init pattern with lti.
        lti(a, p);
        return a;
    }

    unsafe internal static void* PlacementNew(System.UInt64 __unnamed000, void* _Where, cd.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    unsafe internal static void delete(void* A_0, void* A_1, cd.__clr_placement_new_t A_2)
    {
    }

    [SecuritySafeCritical]
    unsafe internal static Tekla.Structures.Model.Brep GetBrep(acy* a)
    {
        IntPtr objectHandlePointer = new IntPtr(*((System.Int64*)a));
        GCHandle gch = (GCHandle)objectHandlePointer;
        // The cast throws for a non-Brep target and gives null for a null target.
        return (Tekla.Structures.Model.Brep)gch.Target;
    }

    [SecuritySafeCritical]
    unsafe internal static Tekla.Structures.Model.Brep GetBrepCopy(acy* a)
    {
        IntPtr objectHandlePointer = new IntPtr(*((System.Int64*)a));
        GCHandle gch = (GCHandle)objectHandlePointer;
        // Same body as GetBrep; the same object is returned.
        return (Tekla.Structures.Model.Brep)gch.Target;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [SecurityCritical]
    unsafe internal static void FreeBrepHandle(acy* a)
    {
        IntPtr objectHandlePointer = new IntPtr(*((System.Int64*)a));
        GCHandle gch = (GCHandle)objectHandlePointer;
        // Free then zero.
        gch.Free();
        *((System.Int64*)a) = 0L;
    }

    [SpecialName]
    unsafe internal static acy* CopyBrepHandle(acy* a, acy* r)
    {
        IntPtr objectHandlePointer = new IntPtr(*((System.Int64*)r));
        IntPtr ptr;
        GCHandle handle = (GCHandle)objectHandlePointer;
        // Separate handle to the same Brep, to be freed separately.
        ptr = (IntPtr)GCHandle.Alloc(handle.Target);
        *((System.Int64*)a) = (System.Int64)ptr.ToPointer();
        return a;
    }

    unsafe internal static acx* InitAcxFromDefinition(acx* a, Rentadex.BelriTia.TeklaStructures.BrepComponentFeatureDefinition* p)
    {
        *((System.Int64*)a) = 0L;
        // Zero-then-init pattern with luc.
        luc(a, p);
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [SecurityCritical]
    unsafe internal static void FreeAczHandle(acz* a)
    {
        IntPtr objectHandlePointer = new IntPtr(*((System.Int64*)a));
        GCHandle gch = (GCHandle)objectHandlePointer;
        // Free then zero. It pairs with AllocPartHandle, which fills the same slot type.
        gch.Free();
        *((System.Int64*)a) = 0L;
    }

    unsafe internal static acz* AllocPartHandle(acz* a, Tekla.Structures.Model.Part t)
    {
        // Normal handle keeping the Part alive until FreeAczHandle.
        IntPtr objectHandlePointer = (IntPtr)GCHandle.Alloc(t);
        *((System.Int64*)a) = (System.Int64)objectHandlePointer.ToPointer();
        return a;
    }

    unsafe internal static void* PlacementNew(System.UInt64 __unnamed000, void* _Where, ca.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    unsafe internal static void delete(void* A_0, void* A_1, ca.__clr_placement_new_t A_2)
    {
    }

    unsafe internal static adn* InitAdnFromDefinition(adn* a, Rentadex.BelriTia.TeklaStructures.BrepModelDefinition* p)
    {
        *((System.Int64*)a) = 0L;
        // Zero-then-init pattern with lup.
        lup(a, p);
        return a;
    }

    unsafe internal static void* PlacementNew(System.UInt64 __unnamed000, void* _Where, bk.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    unsafe internal static void delete(void* A_0, void* A_1, bk.__clr_placement_new_t A_2)
    {
    }

    unsafe internal static aea* InitAeaFromRepresentation(aea* a, Rentadex.BelriTia.TeklaStructures.BrepModelRepresentation* p)
    {
        *((System.Int64*)a) = 0L;
        // Zero-then-init pattern with lvc.
        lvc(a, p);
        return a;
    }

    unsafe internal static void* PlacementNew(System.UInt64 __unnamed000, void* _Where, bs.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    unsafe internal static void delete(void* A_0, void* A_1, bs.__clr_placement_new_t A_2)
    {
    }

    unsafe internal static aeq* InitAeqFromAes(aeq* a, aes* othr)
    {
        *((System.Int64*)a) = 0L;
        // aeq can be filled from either an aes slot, here through lwi, or an aet slot through lwj.
        // In both cases the destination is zeroed first.
        lwi(a, *((System.Int64*)othr));
        return a;
    }

    unsafe internal static aeq* InitAeqFromAet(aeq* a, aet* othr)
    {
        *((System.Int64*)a) = 0L;
        lwj(a, *((System.Int64*)othr));
        return a;
    }

    unsafe internal static ka* InitKaFromAeu(ka* a, aeu* othr)
    {
        *((System.Int64*)a) = 0L;
        // Zero-then-init pattern with lwk.
        lwk(a, *((System.Int64*)othr));
        return a;
    }

    unsafe internal static kh* InitKhFromAev(kh* a, aev* othr)
    {
        *((System.Int64*)a) = 0L;
        // Zero-then-init pattern with lwl.
        lwl(a, *((System.Int64*)othr));
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [SecurityCritical]
    unsafe internal static void FreeComponentItemHandle(aew* a)
    {
        IntPtr objectHandlePointer = new IntPtr(*((System.Int64*)a));
        GCHandle gch = (GCHandle)objectHandlePointer;
        // Free then zero, pairing with AllocComponentItemHandle.
        gch.Free();
        *((System.Int64*)a) = 0L;
    }

    unsafe internal static aew* AllocComponentItemHandle(aew* a, Tekla.Structures.Catalogs.ComponentItem t)
    {
        // Normal handle keeping the ComponentItem alive until FreeComponentItemHandle.
        IntPtr objectHandlePointer = (IntPtr)GCHandle.Alloc(t);
        *((System.Int64*)a) = (System.Int64)objectHandlePointer.ToPointer();
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [SecurityCritical]
    unsafe internal static void FreeShapeItemHandle(aex* a)
    {
        IntPtr objectHandlePointer = new IntPtr(*((System.Int64*)a));
        GCHandle gch = (GCHandle)objectHandlePointer;
        // Free then zero, pairing with AllocShapeItemHandle.
        gch.Free();
        *((System.Int64*)a) = 0L;
    }

    unsafe internal static aex* AllocShapeItemHandle(aex* a, Tekla.Structures.Catalogs.ShapeItem t)
    {
        // Normal handle keeping the ShapeItem alive.
        IntPtr objectHandlePointer = (IntPtr)GCHandle.Alloc(t);
        *((System.Int64*)a) = (System.Int64)objectHandlePointer.ToPointer();
        return a;
    }

    [SecuritySafeCritical]
    unsafe internal static System.Object GetObjectHandle(aer* a)
    {
        IntPtr objectHandlePointer = new IntPtr(*((System.Int64*)a));
        GCHandle gch = (GCHandle)objectHandlePointer;
        // No cast here, so any target type, including null, is returned as is.
        return gch.Target;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [SecurityCritical]
    unsafe internal static void FreeObjectHandle(aer* a)
    {
        IntPtr objectHandlePointer = new IntPtr(*((System.Int64*)a));
        GCHandle gch = (GCHandle)objectHandlePointer;
        // Free then zero, as for the typed handle slots.
        gch.Free();
        *((System.Int64*)a) = 0L;
    }

    unsafe internal static aer* AllocObjectHandle(aer* a, System.Object t)
    {
        // Accepts any object, and also null, which produces a valid handle with a null target.
        IntPtr objectHandlePointer = (IntPtr)GCHandle.Alloc(t);
        *((System.Int64*)a) = (System.Int64)objectHandlePointer.ToPointer();
        return a;
    }

    unsafe internal static aeq* ResetAeq(aeq* a)
    {
        *((System.Int64*)a) = 0L;
        return a;
    }

    unsafe internal static Rentadex.BelriTia.TeklaStructures.ProjectModelRepresentation* GetProjectRepresentation(aeu* a)
    {
        // These getters each return the stored 64-bit value reinterpreted as the named pointer
        // type, with no null check.
        return (Rentadex.BelriTia.TeklaStructures.ProjectModelRepresentation*)*((System.Int64*)a);
    }

    unsafe internal static Rentadex.BelriTia.TeklaStructures.CatalogItemModelDefinition* GetCatalogItemDefinition(aev* a)
    {
        return (Rentadex.BelriTia.TeklaStructures.CatalogItemModelDefinition*)*((System.Int64*)a);
    }

    unsafe internal static Rentadex.BelriTia.TeklaStructures.ComponentItemComponentFeatureDefinition* GetComponentItemFeatureDefinition(aet* a)
    {
        return (Rentadex.BelriTia.TeklaStructures.ComponentItemComponentFeatureDefinition*)*((System.Int64*)a);
    }

    unsafe internal static Rentadex.BelriTia.TeklaStructures.ShapeItemComponentFeatureDefinition* GetShapeItemFeatureDefinition(aes* a)
    {
        return (Rentadex.BelriTia.TeklaStructures.ShapeItemComponentFeatureDefinition*)*((System.Int64*)a);
    }

    unsafe internal static mg* IdentityMg(mg* a)
    {
        // Returns its argument unchanged.
        return a;
    }

    unsafe internal static void* PlacementNew(System.UInt64 __unnamed000, void* _Where, ct.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    unsafe internal static void delete(void* A_0, void* A_1, ct.__clr_placement_new_t A_2)
    {
    }

    unsafe internal static aev* InitAevFromAfl(aev* a, afl* othr)
    {
        *((System.Int64*)a) = 0L;
        // aev is filled from either an afl slot through lxh or an afm slot through lxi, zeroing
        // the destination first each time.
        lxh(a, *((System.Int64*)othr));
        return a;
    }

    unsafe internal static aev* InitAevFromAfm(aev* a, afm* othr)
    {
        *((System.Int64*)a) = 0L;
        lxi(a, *((System.Int64*)othr));
        return a;
    }

    unsafe internal static aev* ResetAev(aev* a)
    {
        *((System.Int64*)a) = 0L;
        return a;
    }

    unsafe internal static Rentadex.BelriTia.TeklaStructures.ComponentItemModelDefinition* GetComponentItemModelDefinition(afm* a)
    {
        // Unchecked slot read.
        return (Rentadex.BelriTia.TeklaStructures.ComponentItemModelDefinition*)*((System.Int64*)a);
    }

    unsafe internal static Rentadex.BelriTia.TeklaStructures.ShapeItemModelDefinition* GetShapeItemModelDefinition(afl* a)
    {
        return (Rentadex.BelriTia.TeklaStructures.ShapeItemModelDefinition*)*((System.Int64*)a);
    }

    unsafe internal static void* PlacementNew(System.UInt64 __unnamed000, void* _Where, cg.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    unsafe internal static void delete(void* A_0, void* A_1, cg.__clr_placement_new_t A_2)
    {
    }

    unsafe internal static void* PlacementNew(System.UInt64 __unnamed000, void* _Where, ce.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    unsafe internal static void delete(void* A_0, void* A_1, ce.__clr_placement_new_t A_2)
    {
    }

    unsafe internal static mzIDispatchC* AssignDispatch(mzIDispatchC* a, mzIDispatchC* A_0)
    {
        // Unlike AssignComPtr, this goes through SwapPointer. a is returned for chaining.
        SwapPointer((mzComPtrC*)a, (mzComPtrC*)A_0);
        return a;
    }

    /// <summary>
    /// Empty body: the memory order argument is ignored.
    /// </summary>
    internal static void NoOpFence(std.memory_order _Order)
    {
    }

    unsafe internal static System.Int32 GetAtomicInt(std.agr* a)
    {
        // The result comes from StoreAtomicFlag, called with sequentially consistent ordering on
        // the same object viewed as std.agp.
        return StoreAtomicFlag((std.agp*)a, std.memory_order.memory_order_seq_cst);
    }

    unsafe internal static LinkBlockJk* AssignJk(LinkBlockJk* a, LinkBlockJk* sec)
    {
        // Uses SwapPointer, as AssignDispatch does.
        SwapPointer((mzComPtrC*)a, (mzComPtrC*)sec);
        return a;
    }

    unsafe internal static void ReleaseJi(LinkBlockJi* s)
    {
        // Same release path as ReleaseJk and ReleaseXb.
        ReleasePointer((mzComPtrC*)s);
    }

    unsafe internal static PSolCadProxies.cadObjectFactoryC* GetObjectFactory(rr* a)
    {
        // Unchecked slot read.
        return (PSolCadProxies.cadObjectFactoryC*)*((System.Int64*)a);
    }

    unsafe internal static rr* InitRrFromFactory(rr* a, PSolCadProxies.cadObjectFactoryC* p)
    {
        *((System.Int64*)a) = 0L;
        // Zero-then-init pattern with maa receiving the factory pointer.
        maa(a, p);
        return a;
    }

    unsafe internal static System.Int32* CastToIntPtr(std.na* _Source)
    {
        // Reinterprets the pointer as Int32*; no data is converted or copied.
        return (System.Int32*)_Source;
    }
}
