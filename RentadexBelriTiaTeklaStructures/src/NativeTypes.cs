/*
 * Declares native C++ classes as empty managed value types, so that managed signatures and locals
 * can name pointers to them. NativeCppClass marks each one as native. No type has fields, so
 * managed code can only hold, pass and compare addresses and never read a member. A type carries a
 * Size only where the memory it must reserve is fixed. A type without one behaves as any empty
 * .NET struct, so sizeof gives 1 and it is usable only behind a pointer. The namespaces keep apart
 * types that share a short name, such as cadCommandC in two of them.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// The native types of the plug-in's lost native half, which its managed code and its native glue (Module1.cs,
// Module1.NativeObjects.cs) name: opaque to managed code, one a line, with a size only where the code shows it (PluginContext is
// one pointer, freed with a size of 8; the *16 blocks and the gcroot slots are read as 8-byte words).

[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)] internal struct BlockA16 { }
/// <summary>
/// Each of these blocks reserves exactly 16 bytes (two 8-byte words) when used as a local, a field
/// or an array element. Managed code only reserves the room and native code fills it, so the Size
/// must match the native object; a smaller value would leave native writes running past the
/// reserved bytes.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)] internal struct BlockB16 { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)] internal struct BlockC16 { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)] internal struct BlockD16 { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)] internal struct BlockF16 { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)] internal struct BlockH16 { }
/// <summary>
/// Without a Size this struct is one byte for sizeof, so it is only handled through a pointer. The
/// nested pageIC is a type of its own, named ChannelBlockKe.pageIC, and is distinct from every
/// other pageIC in this file even though all are empty.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ChannelBlockKe { public struct pageIC { } }
/// <summary>
/// Reserves 24 bytes, three 8-byte words, for each value held by managed code.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct DoubleRecord24 { }
/// <summary>
/// HWND__ is the tag type behind the Win32 HWND handle in windows.h, so an HWND__* converts to and
/// from IntPtr for window handles passed across the boundary.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct HWND__ { }
/// <summary>
/// Two 8-byte words, the same room as the 16-byte blocks above.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)] internal struct HandlePair16 { }
/// <summary>
/// The LargeBlock types have no Size; sizeof gives 1 for each, so they are only ever reached
/// through pointers that native code allocates and frees.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct LargeBlock01 { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct LargeBlock07 { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct LargeBlock21 { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct LargeBlock32 { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct LargeBlock34 { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct LargeBlock43 { }
/// <summary>
/// Like the LargeBlock types, the LinkBlock types are pointer-only; none of them reserves room on
/// the managed side.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct LinkBlockAjs { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct LinkBlockIb { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct LinkBlockJi { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct LinkBlockJk { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct LinkBlockXb { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct MediumBlock01 { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct NativeBuffer { public struct pageIC { } }
/// <summary>
/// One 8-byte word, the width of a pointer in a 64-bit process, so a value of this type occupies
/// the same room as the native handle it stands in place of.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct NativeHandle { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct NativeRecord { }
/// <summary>
/// Unlike NativeRecord just above it, this one has no Size, so it is pointer-only and can't be held
/// by value with its native contents.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct NativeRecord2 { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ObjectBlockIp { }
/// <summary>
/// Both OpaqueRecord16 types declare no Size, despite their names, so sizeof gives 1 for them. Code
/// that needs 16 bytes of room has to take it from one of the sized types, not from these.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct OpaqueRecord16A { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct OpaqueRecord16B { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PMemManager { }
/// <summary>
/// PageHeaderBlock, PageListBlock, PageTableBlock, RenderBlockAjx, SessionBlockKx, NativeBuffer and
/// ChannelBlockKe each nest an empty pageIC. A reference must name the outer type, for example
/// PageListBlock.pageIC, to pick the right one.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PageHeaderBlock { public struct pageIC { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PageListBlock { public struct pageIC { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PageTableBlock { public struct pageIC { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ProxyBlockYx { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ProxyRecordA { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RenderBlockAjx { public struct pageIC { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct SessionBlockKx { public struct pageIC { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct aat { }
/// <summary>
/// aau, aaw, acy, acz, aer, aew, aex, zt and zu are the short-named types with a fixed 8-byte Size;
/// all other short-named types are pointer-only.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct aau { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct aav { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct aaw { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ac { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct acx { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct acy { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct acz { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ad { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct adn { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ae { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct aea { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct aeq { }
/// <summary>
/// Eight bytes, one word, like aau and aaw above.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct aer { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct aes { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct aet { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct aeu { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct aev { }
/// <summary>
/// aew and aex both take one 8-byte word each.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct aew { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct aex { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct af { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct afl { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct afm { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ahr { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ai { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct amb { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct an { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct anb { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct anc { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ao { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ap { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct apo { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct apq { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct aq { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ar { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct at { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct atl { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct av { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct avl { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct avm { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct avn { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct aw { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct axd { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct axe { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct axt { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ay { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct az { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ba { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct bh { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct bk { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct bm { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct bp { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct bq { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct bs { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct bt { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct bv { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct bw { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct bx { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ca { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cb { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cd { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ce { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cg { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ch { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ci { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ck { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cn { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cp { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cq { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ct { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cv { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cx { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cy { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct da { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct f { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct il { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct jl { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct jp { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct jx { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct k { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ka { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct kh { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct kj { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct kk { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct kn { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ko { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct kp { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct la { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct lf { }
/// <summary>
/// The m3d, mDoc, mExtAttr, metaObj and mz types are all pointer-only: none reserves more than
/// sizeof 1, so managed code holds them only through addresses given out by native code.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct m3dBaseObjC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct m3dConnPointC { }
/// <summary>
/// Unlike every other type in this file it is public, so it can appear in the public signatures of
/// this assembly. The rest can appear only in internal or private members.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential)] public struct m3dDocumentC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct m3dDocumentContainerC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct m3dGeomOpBaseC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct m3dMemberC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct mClassificationContainerC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct mDocClassifyIdInfoC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct mDocClassifyInfoC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct mDocClassifyListC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct mDocumentAttrC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct mDocumentC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct mDocumentCreationOptionAttrMapC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct mDocumentCreationOptionAttrMapKeyC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct mDocumentCreationOptionSettingC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct mDocumentCreationOptionsC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct mExtAttrBaseC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct mExtAttrListC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct mExtAttrVarC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct mObjMatrix4x4C { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct mb { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct metaObjIntC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct metaObjKeyContainerC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct metaObjListContainerC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct metaObjListObjectContainerC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct metaObjMatrix4x4C { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct metaObjStrC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct metaObjectC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct metaObjectVirtualDataBaseC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct metaTreePtrT { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct mg { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct mzComPtrC { }
/// <summary>
/// The nested enum caseCompare has int values caseSensitive = 0 and caseInsensitive = 1. Native
/// code receives only the number, so reordering or inserting members would swap the meaning of an
/// argument.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct mzComStringC { public enum caseCompare { caseSensitive, caseInsensitive } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct mzComVariantArrayC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct mzIComNativePointer { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct mzIDispatchC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct nh { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct pShellBaseC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct pShellDocBaseC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct pShellDocBaseRootC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct pShellDocCheckoutC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct pShellHeaderC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct proxyFactoryC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct proxyMemberDescListS { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct proxyObjectC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct prxMetaBaseI { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct rq { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct rr { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct u { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct wq { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct wx { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct wy { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct yy { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct zs { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct zt { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct zu { }

namespace PSolCadComm
{
    /// <summary>
    /// cadApplicationProxyC is the only type in PSolCadComm; code outside the namespace has to
    /// qualify it or import it.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cadApplicationProxyC { }
}

namespace PSolCadProxies
{
    /// <summary>
    /// The cad proxy types are pointer-only; as elsewhere, none has a Size.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cadAttributeC { }
    /// <summary>
    /// PSolCadProxies.cadCommandC and ZalroRioCadProxies.cadCommandC are two unrelated types. A
    /// file that imports both namespaces must qualify the name, and a pointer to one does not
    /// convert to a pointer to the other.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cadCommandC { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cadCommandManagerC { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cadComponentFeatureDefinitionC { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cadConstantFactoryC { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cadDocumentC { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cadModelDefinitionC { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cadModelRepresentationC { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cadObjectC { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cadObjectFactoryC { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cadScriptingRootC { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cadSelectionC { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cadSelectionManagerC { }
    /// <summary>
    /// yb is declared inside PSolCadProxies and is only reachable as PSolCadProxies.yb from outside
    /// it.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct yb { }
}

namespace Rentadex.BelriTia.TeklaStructures
{
    /// <summary>
    /// These share the namespace of the managed FileExport and FileImport classes, so code there
    /// names them without a using directive.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct BaseComponentComponentFeatureDefinition { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct BaseComponentModelDefinition { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct BaseComponentModelRepresentation { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct BrepComponentFeatureDefinition { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct BrepModelDefinition { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct BrepModelRepresentation { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct CatalogItemModelDefinition { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ComponentCreationCommand { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ComponentItemComponentFeatureDefinition { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ComponentItemModelDefinition { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ComponentItemModelRepresentation { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct GuiHandlerPrivate { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ImportDocument { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ModelObjectModelDefinition { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ModelObjectModelRepresentation { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PartComponentFeatureDefinition { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PartModelDefinition { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PartModelRepresentation { }
    /// <summary>
    /// No fields, so managed code only stores and passes the address of the context; reading or
    /// writing it is left to native code.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct PluginContext { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ProjectModelRepresentation { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ScriptingRoot { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct Selection { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ShapeItemComponentFeatureDefinition { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ShapeItemModelDefinition { }
}

namespace ZalroRioCadProxies
{
    /// <summary>
    /// ZalroRioCadProxies holds four pointer-only types; its cadCommandC is separate from the
    /// PSolCadProxies type of the same name.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cadCommandC { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cadEventC { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cadOptionManagerC { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cadSelectionQueryC { }
}

namespace std
{
    /// <summary>
    /// Types placed in std take the namespace of the C++ standard library, so managed references
    /// read as std.exception_ptr and the like.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct _Container_base0 { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct _Iterator_base12 { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct agp { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct agr { }
    /// <summary>
    /// Reserves 16 bytes, two 8-byte words, for each value held on the managed side.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)] internal struct exception_ptr { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct hy { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ia { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct lt { }
    /// <summary>
    /// The nested _Bxty is reached as std.lx._Bxty; like the outer type it has no Size and is
    /// pointer-only.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct lx { public struct _Bxty { } }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct lz { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ma { }
    /// <summary>
    /// The six members take the values 0 to 5 in the order of C++ std::memory_order: relaxed 0,
    /// consume 1, acquire 2, release 3, acq_rel 4, seq_cst 5. The underlying type is int. Changing
    /// the order would change the number native atomics receive.
    /// </summary>
    internal enum memory_order { memory_order_relaxed, memory_order_consume, memory_order_acquire, memory_order_release, memory_order_acq_rel, memory_order_seq_cst }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct na { }
}
