// Stand-in for the lost native functions that the Tekla plug-in's native glue (Module1.cs, Module1.NativeObjects.cs) calls,
// compiled into the plug-in beside its other native stand-ins. Plain: memory calls do what their names say, a slot is
// set to the pointer or value it is handed, a reference count or lookup answers as for an empty engine.
using System;
using System.Runtime.InteropServices;
using System.Threading;

internal unsafe partial class Module1
{
    internal static void kzb(jl* self, long value) { *(long*)self = value; }

    internal static void lav(jx* self, long value) { *(long*)self = value; }

    internal static void lhh(kk* self, PSolCadProxies.cadDocumentC* value) { *(long*)self = (long)value; }

    internal static void lhq(jx* self, long value) { *(long*)self = value; }

    internal static void lmi(wy* self, long value) { *(long*)self = value; }

    internal static void lmy(ka* self, PSolCadProxies.cadModelRepresentationC* value) { *(long*)self = (long)value; }

    internal static void lne(mb* self, long value) { *(long*)self = value; }

    internal static void lqu(zs* self, Rentadex.BelriTia.TeklaStructures.BaseComponentComponentFeatureDefinition* value) { *(long*)self = (long)value; }

    internal static void lry(ka* self, long value) { *(long*)self = value; }

    internal static void lsb(aat* self, Rentadex.BelriTia.TeklaStructures.BaseComponentModelDefinition* value) { *(long*)self = (long)value; }

    internal static void lti(aav* self, Rentadex.BelriTia.TeklaStructures.BaseComponentModelRepresentation* value) { *(long*)self = (long)value; }

    internal static void luc(acx* self, Rentadex.BelriTia.TeklaStructures.BrepComponentFeatureDefinition* value) { *(long*)self = (long)value; }

    internal static void lup(adn* self, Rentadex.BelriTia.TeklaStructures.BrepModelDefinition* value) { *(long*)self = (long)value; }

    internal static void lvc(aea* self, Rentadex.BelriTia.TeklaStructures.BrepModelRepresentation* value) { *(long*)self = (long)value; }

    internal static void lwi(aeq* self, long value) { *(long*)self = value; }

    internal static void lwj(aeq* self, long value) { *(long*)self = value; }

    internal static void lwk(ka* self, long value) { *(long*)self = value; }

    internal static void lwl(kh* self, long value) { *(long*)self = value; }

    internal static void lxh(aev* self, long value) { *(long*)self = value; }

    internal static void lxi(aev* self, long value) { *(long*)self = value; }

    internal static void maa(rr* self, PSolCadProxies.cadObjectFactoryC* value) { *(long*)self = (long)value; }

    internal static void mca(yy* self, ZalroRioCadProxies.cadCommandC* value) { *(long*)self = (long)value; }

    internal static void mcj(yy* self, long value) { *(long*)self = value; }

    internal static void mol(aet* self, Rentadex.BelriTia.TeklaStructures.ComponentItemComponentFeatureDefinition* value) { *(long*)self = (long)value; }

    internal static void mpf(ka* self, long value) { *(long*)self = value; }

    internal static void mpi(afm* self, Rentadex.BelriTia.TeklaStructures.ComponentItemModelDefinition* value) { *(long*)self = (long)value; }

    internal static void mpy(amb* self, Rentadex.BelriTia.TeklaStructures.ComponentItemModelRepresentation* value) { *(long*)self = (long)value; }

    internal static void mqn(wx* self, long value) { *(long*)self = value; }

    internal static void myj(atl* self, Rentadex.BelriTia.TeklaStructures.ImportDocument* value) { *(long*)self = (long)value; }

    internal static void nap(avl* self, long value) { *(long*)self = value; }

    internal static void naq(avl* self, long value) { *(long*)self = value; }

    internal static void nar(kh* self, long value) { *(long*)self = value; }

    internal static void nbx(avn* self, long value) { *(long*)self = value; }

    internal static void nby(avn* self, long value) { *(long*)self = value; }

    internal static void ndd(axe* self, long value) { *(long*)self = value; }

    internal static void nde(axe* self, long value) { *(long*)self = value; }

    /// <summary>
    /// When memory runs out, Marshal.AllocHGlobal throws OutOfMemoryException, where C's malloc
    /// returns null instead.
    /// </summary>
    internal static void* malloc(ulong size) { return (void*)Marshal.AllocHGlobal((IntPtr)(long)size); }

    internal static void* realloc(void* pointer, ulong size) { return (void*)Marshal.ReAllocHGlobal((IntPtr)pointer, (IntPtr)(long)size); }

    internal static void free(void* pointer) { Marshal.FreeHGlobal((IntPtr)pointer); }

    /// <summary>
    /// A count above int.MaxValue other than INFINITE turns negative in the cast and Thread.Sleep
    /// throws, where Win32 Sleep waits; INFINITE becomes -1, which both treat as waiting forever.
    /// </summary>
    internal static void Sleep(uint milliseconds) { Thread.Sleep((int)milliseconds); }

    /// <summary>
    /// Handlers run on ProcessExit in registration order; the C runtime runs atexit handlers in
    /// reverse order.
    /// </summary>
    internal static int _atexit_m(delegate*<void> handler)
    {
        AppDomain.CurrentDomain.ProcessExit += (sender, e) => handler();
        return 0;
    }

    internal static void mai() { }

    internal static void mtu() { }

    /// <summary>
    /// Empty here; the C++ runtime's version releases the exception that the exception_ptr refers
    /// to.
    /// </summary>
    internal static void __ExceptionPtrDestroy(void* exceptionPointer) { }

    /// <summary>
    /// The owner window and type flags are ignored, so only an OK button shows and 1 (IDOK) comes
    /// back, unlike Win32 MessageBoxW.
    /// </summary>
    internal static int MessageBoxW(HWND__* hWnd, ushort* lpText, ushort* lpCaption, uint uType)
    {
        return (int)System.Windows.Forms.MessageBox.Show(new string((char*)lpText), new string((char*)lpCaption));
    }

    internal static int StoreAtomicFlag(std.agp* flag, std.memory_order order) { return Interlocked.Exchange(ref *(int*)flag, 1); }

    internal static int CompareStringsWithCase(mzComStringC* left, mzComStringC* right, int length, mzComStringC.caseCompare compare) { return left == right ? 0 : 1; }

    internal static void AssignPointer(mzComPtrC* pointer) { *(long*)pointer = 0; }

    internal static void AssignPointer(mzComPtrC* pointer, mzComPtrC* other) { *(long*)pointer = *(long*)other; }

    internal static void ReleasePointer(mzComPtrC* pointer) { *(long*)pointer = 0; }

    internal static void SwapPointer(mzComPtrC* pointer, mzComPtrC* other)
    {
        long value = *(long*)pointer;
        *(long*)pointer = *(long*)other;
        *(long*)other = value;
    }

    internal static void* GetObjectUnknown(mzComPtrC* pointer) { return (void*)*(long*)pointer; }

    internal static uint AddProxyRef(proxyObjectC* proxy) { return 1; }

    internal static uint ReleaseProxyRef(proxyObjectC* proxy) { return 0; }

    internal static proxyFactoryC* CreateProxyFactory() { return null; }

    internal static proxyMemberDescListS* GetMemberDescriptions() { return null; }

    internal static void InitializeProxyFactory(proxyFactoryC* factory, proxyMemberDescListS* members) { }

    internal static void ReleaseMetaObject(metaObjectC* metaObject) { }

    internal static void mdm(metaObjListContainerC* container) { }

    internal static void mdr(metaObjKeyContainerC* container) { }

    internal static void mmt(OpaqueRecord16A* target, OpaqueRecord16A* source) { *target = *source; }

    internal static int mic() { return 1; }

    internal static int mit() { return 2; }

    internal static int mjr() { return 3; }

    internal static int mzb() { return 4; }

    internal static int mze() { return 5; }

    internal static int mny() { return 6; }

    internal static int CountNodes(metaObjectVirtualDataBaseC* metaObject, int key) { return 0; }

    internal static int CountNodesByName(int key, metaTreePtrT* tree) { return 0; }

    internal static void ncr(Rentadex.BelriTia.TeklaStructures.ModelObjectModelRepresentation* representation, Tekla.Structures.Model.Assembly assembly, mzComVariantArrayC* result) { }
}
