/*
 * Declares many empty value types, grouped under the dotted namespaces their references use, and
 * each top-level one carries NativeCppClass and a sequential StructLayout. None has a field,
 * method, constructor or base other than ValueType, so nothing here runs, holds state or can be
 * read member by member. What a type gives its users is its full name (namespace, outer types and
 * simple name), its accessibility and its size: with Size set, Marshal.SizeOf and sizeof in unsafe
 * code report that many bytes, and without it an empty struct takes one byte. Renaming, moving,
 * re-nesting or resizing any of them changes what references resolve to and how far pointer
 * arithmetic over them steps.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// The native types of the add-in's lost native half, which its managed code and its native glue (Module1*.cs, h/, vc/)
// name: opaque to managed code, one a line, with a size only where the code shows it (8-byte slots and COM pointers,
// 24-byte vector elements and vectors, the 48-byte tree node, the 32-byte strings, the 24-byte progress adapter).

[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct HWND__ { }
/// <summary>
/// With no Size this type is one byte wide, so it is only useful by address. Indexing an array of
/// it or stepping a pointer to it would move one byte per element.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PMemManager { }
/// <summary>
/// Size = 8 makes Marshal.SizeOf and unsafe sizeof report 8 for aad, so for an aad* p, p + 1 lies 8
/// bytes past p, and p + 3 lies 24 bytes past it. Without Size the same p + 3 would move only 3
/// bytes.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct aad { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct aaw { }
/// <summary>
/// The nested __clr_placement_new_t has no attributes, so it takes C#'s default sequential layout
/// for structs and one byte. Each outer struct that declares a nested type of this simple name gets
/// its own type: ae.__clr_placement_new_t and al.__clr_placement_new_t are unrelated, and a value
/// of one cannot be passed where the other is expected. Because ae is internal, its public nested
/// struct is also reachable only inside this assembly.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ae { public struct __clr_placement_new_t { } }
/// <summary>
/// This run of 8-byte types, aep through afx, gives each type its own identity with the same width.
/// A pointer typed as one cannot be used as another without an explicit cast, even though each
/// steps 8 bytes per element.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct aep { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct aez { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct afa { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct afb { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct afd { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct afl { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct afn { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct afo { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct afp { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct afs { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct afx { }
/// <summary>
/// Unlike its 8-byte neighbours, aga declares no Size and so counts as one byte. Changing the size
/// of any type in this file does not affect the others, since none of them contains another as a
/// field.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct aga { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ako { }
/// <summary>
/// Size = 8 again: a block of four akp values spans 32 bytes.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct akp { }
/// <summary>
/// From here down to io, every outer struct declares no Size and nests its own
/// __clr_placement_new_t, so each outer type is one byte wide. The nested declaration adds no field
/// to the outer type, because a nested type is a member type, not instance data.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct al { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ax { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct az { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct bb { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct bc { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct bd { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct bl { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct bm { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct bn { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct bo { public struct __clr_placement_new_t { } }
/// <summary>
/// Full names here are formed from the global namespace and the outer type, for example
/// br.__clr_placement_new_t, which is how reflection and type forwarding would identify it. Moving
/// br into one of the named namespaces below would change that full name.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct br { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct bt { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct bw { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ca { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cc { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ce { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ch { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cj { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cl { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cn { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cp { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ct { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cv { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct da { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct dc { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct dd { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct dm { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ds { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct du { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ea { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ec { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ef { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct eg { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct er { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ex { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct fd { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct fg { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct fr { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct fs { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct fw { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct gc { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct gi { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct gk { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct gm { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct gs { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ha { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct hc { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct he { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct hf { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ho { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct hp { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct hw { public struct __clr_placement_new_t { } }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ic { public struct __clr_placement_new_t { } }
/// <summary>
/// Last of the run that nests __clr_placement_new_t in the global namespace; the types after it
/// return to plain empty bodies.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct io { public struct __clr_placement_new_t { } }
/// <summary>
/// jp, jq and jr have neither a Size nor a nested type, so each is a distinct one-byte empty
/// struct.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct jp { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct jq { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct jr { }
/// <summary>
/// Size = 8 gives kt the same width as the 8-byte types above it.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct kt { }
/// <summary>
/// m3dBaseObjC and m3dGeomOpBaseC declare no Size. Although the names suggest a base and a derived
/// type, C# structs cannot inherit, so no conversion exists between them in managed code.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct m3dBaseObjC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct m3dGeomOpBaseC { }
/// <summary>
/// mDocumentC is one byte wide with no Size, so only its address carries anything meaningful.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct mDocumentC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct metaObjKeyContainerC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct metaObjectC { }
/// <summary>
/// metaTreePtrT declares 8 bytes while metaObjectC and metaObjKeyContainerC declare none; only the
/// first can be stored inline in an array or another struct at an 8-byte width.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct metaTreePtrT { }
/// <summary>
/// mzComPtrC declares no Size, whereas mzComStringC and mzIDispatchC declare 8 bytes each. An array
/// of three mzIDispatchC therefore spans 24 bytes, but an array of three mzComPtrC spans just 3.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct mzComPtrC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct mzComStringC { }
/// <summary>
/// mzComVariantArrayC and mzComVariantC both default to one byte.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct mzComVariantArrayC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct mzComVariantC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct mzIDispatchC { }
/// <summary>
/// mzScriptMgrI and mzScriptMgrModulI are two separate empty types with no relation between them in
/// managed code.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct mzScriptMgrI { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct mzScriptMgrModulI { }
/// <summary>
/// nv, nw, nx and oh each declare 8 bytes; like the other 8-byte types, two of them side by side
/// occupy 16 bytes.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct nv { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct nw { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct nx { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct oh { }
/// <summary>
/// om, ov, oz and pb declare no Size and are each one byte.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct om { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ov { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct oz { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct pb { }
/// <summary>
/// proxyFactoryC, proxyMemberDescListS and proxyObjectC are one byte each with no Size. These are
/// the last types in the global namespace; everything below lives in a named namespace and is
/// referenced with that prefix or a using directive.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct proxyFactoryC { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct proxyMemberDescListS { }
[NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct proxyObjectC { }

namespace PSolCadComm
{
    /// <summary>
    /// Its full name is PSolCadComm.cadApplicationProxyC, and it is the only type declared in this
    /// namespace here. It is internal and one byte wide.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cadApplicationProxyC { }
}

namespace PSolCadProxies
{
    /// <summary>
    /// cadCommandC is public while the other two types in this namespace are internal. C# reports
    /// an inconsistent-accessibility error when a public member's signature uses a less accessible
    /// type, so any public member typed with cadCommandC needs it to stay public.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] public struct cadCommandC { }
    /// <summary>
    /// cadCommandManagerC and cadScriptingRootC are internal and one byte wide.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cadCommandManagerC { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cadScriptingRootC { }
}

namespace Rentadex.BelriTia.Revit
{
    /// <summary>
    /// This namespace matches the prefix RevitHost uses to create the add-in's RevitPluginLoaderNet
    /// and GuiCommand classes. A managed type of the same simple name in this namespace and
    /// assembly would collide with these structs and fail to compile.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct AppProxy { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct AppProxyCallback { }
    /// <summary>
    /// AppProxyCallbackImpl and AppProxyImpl are separate structs from AppProxyCallback and
    /// AppProxy; without inheritance between structs, a pointer to one must be cast explicitly to
    /// be used as the other.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct AppProxyCallbackImpl { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct AppProxyImpl { }
    /// <summary>
    /// CaxDocument, GuiAdapter and ImportDocument declare no Size and count as one byte each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct CaxDocument { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct GuiAdapter { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ImportDocument { }
    /// <summary>
    /// Size = 24 makes a ProgressAdapter value occupy 24 bytes, so a struct or stack buffer holding
    /// one reserves that much; with the default size it would reserve a single byte.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ProgressAdapter { }
    /// <summary>
    /// RevitScriptingRoot defaults to one byte.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitScriptingRoot { }
    /// <summary>
    /// bdi is nested two levels deep, so its full name is Rentadex.BelriTia.Revit.iq.__l2.bdi. Code
    /// naming it must spell both outer types; flattening the nesting would break those references.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct iq { public struct __l2 { public struct bdi { } } }
}

namespace caxsys
{
    /// <summary>
    /// FittingDocument is public, so it is visible outside this assembly as caxsys.FittingDocument.
    /// A public signature that uses it would stop compiling if it were made internal.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] public struct FittingDocument { }
}

namespace msclr.interop.details
{
    /// <summary>
    /// Its full name is msclr.interop.details.of, the only type in this namespace; it is internal
    /// and one byte wide.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct of { }
}

namespace scripting.caxclasses
{
    /// <summary>
    /// This namespace holds the largest group. Within it, lookup for the StructLayout and
    /// NativeCppClass attributes checks this namespace before the using directives, so adding a
    /// type named StructLayoutAttribute or NativeCppClassAttribute here would capture every
    /// attribute on these lines and break them.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ApplicationDomains { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ApplicationDomainsEnumAttribute { }
    /// <summary>
    /// A struct whose name ends in Attribute is not an attribute class: C# accepts attribute syntax
    /// only for classes derived from System.Attribute, so none of these types can be written in
    /// brackets, and the suffix is just part of the name.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct AssociatedPartAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct AssociatedPartCollectionRequestAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct AssociatedPartCollectionRequestElementPolymorphicAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct AssociatedPartIndexRequestAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct AssociatedPartIndexRequestElementPolymorphicAttribute { }
    /// <summary>
    /// AssociatedPartUsages and AssociatedPartUsagesEnumAttribute are unrelated types; nothing in
    /// managed code ties a name to its Attribute or EnumAttribute twin.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct AssociatedPartUsages { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct AssociatedPartUsagesEnumAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct AssociationTargetAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct AttachmentCollectionRequestAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct AttachmentIndexRequestAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct AttachmentNameRequestAttribute { }
    /// <summary>
    /// Inside scripting.caxclasses, an unqualified Attribute names this 24-byte struct rather than
    /// System.Attribute, because members of the enclosing namespace are found before imported ones.
    /// Code in this namespace that needs the system base class must write System.Attribute.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Attribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct AttributeCollectionRequestAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct AttributeIndexRequestAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct AttributeNameRequestAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct BIMDoorPartDescriptionOpeningPolymorphicAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct BIMPipeAccessoryPartDescriptionAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct BIMWindowPartDescriptionAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct BIMWindowPartDescriptionOpeningPolymorphicAttribute { }
    /// <summary>
    /// BarredArea declares 24 bytes while BarredAreaAttribute and
    /// BarredAreaShapePolymorphicAttribute declare none, so only BarredArea can be embedded at a
    /// fixed native width.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct BarredArea { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct BarredAreaAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct BarredAreaShapePolymorphicAttribute { }
    /// <summary>
    /// BimPartTypes and BimReferenceObjectTypes are structs, not C# enums, so they have no named
    /// values and cannot be switched on or cast to an integer.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct BimPartTypes { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct BimPartTypesEnumAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct BimReferenceObjectTypes { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct BimReferenceObjectTypesEnumAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct BooleanAttribute { }
    /// <summary>
    /// CapPipeFittingDescription and the other fitting descriptions below are empty structs; none
    /// of them holds the fields its name suggests.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct CapPipeFittingDescription { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct CarbonFootprintValueRequestAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ClassificationClassNameRequestAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct CollectionAttribute { }
    /// <summary>
    /// ConnectorCategories and ConnectorShapes are one byte each, as is every type here that
    /// declares no Size.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ConnectorCategories { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ConnectorCategoriesEnumAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ConnectorShapes { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ConnectorShapesEnumAttribute { }
    /// <summary>
    /// ConstantStraightPipePartShape and ContinuingStraightPipePartShape are public, unlike most
    /// neighbours. Both remain one byte wide, since public visibility does not change layout.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] public struct ConstantStraightPipePartShape { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] public struct ContinuingStraightPipePartShape { }
    /// <summary>
    /// ConversionPipeFittingDescription, CrossPipeFittingDescription and CylinderAttribute are
    /// internal and default to one byte.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ConversionPipeFittingDescription { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct CrossPipeFittingDescription { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct CylinderAttribute { }
    /// <summary>
    /// DocumentCategorySystems, DocumentContentStructureSubTypes and DocumentContentStructureTypes
    /// are separate empty types; none converts to another.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct DocumentCategorySystems { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct DocumentCategorySystemsEnumAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct DocumentContentStructureSubTypes { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct DocumentContentStructureTypes { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct DocumentMemberAttribute { }
    /// <summary>
    /// Type names containing Polymorphic mark nothing in managed code: the struct has no virtual
    /// members and cannot take part in inheritance.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct EClassCommonConnectorShapePolymorphicAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ElbowPipeFittingDescription { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ElbowPipeFittingDescriptionAttribute { }
    /// <summary>
    /// The electrical types from here down default to one byte each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ElectricalCabinetComponentRelationsAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ElectricalCableConstituentTypes { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ElectricalConnectorShapePolymorphicAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ElectricalFunctionCategories { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ElectricalFunctionCategoriesEnumAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ElectricalMountingDescriptionNameRequestAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ElectricalMountingPointShapePolymorphicAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ElectricalMountingPointShapeTypes { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ElectricalMountingPointShapeTypesEnumAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ElectricalPartDescriptionCategories { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ElectricalSymbolFileAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ElectricalSymbolMacroAttribute { }
    /// <summary>
    /// ElectromagneticCompatibiltyTypes keeps its spelling exactly as it stands; any reference must
    /// match it letter for letter, and correcting it here alone would leave those references
    /// unresolved.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ElectromagneticCompatibiltyTypes { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ElectromagneticCompatibiltyTypesEnumAttribute { }
    /// <summary>
    /// EnumAttribute is an ordinary struct; the EnumAttribute suffix on other names does not link
    /// them to it.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct EnumAttribute { }
    /// <summary>
    /// ExtractionBody declares 24 bytes; two of them laid out consecutively take 48 bytes, and a
    /// pointer to the second sits 24 bytes past the first.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ExtractionBody { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ExtractionBodyShapePolymorphicAttribute { }
    /// <summary>
    /// FlangePipeFittingDescription, FunctionTypes and FunctionTypesEnumAttribute are one byte
    /// each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct FlangePipeFittingDescription { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct FunctionTypes { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct FunctionTypesEnumAttribute { }
    /// <summary>
    /// InterpartLinkElementReferenceAttribute and InterpartLinkTypes are independent one-byte
    /// structs.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct InterpartLinkElementReferenceAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct InterpartLinkTypes { }
    /// <summary>
    /// IsogenDocumentCategoryAttribute and LabellingAreaShapePolymorphicAttribute default to one
    /// byte.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IsogenDocumentCategoryAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct LabellingAreaShapePolymorphicAttribute { }
    /// <summary>
    /// Layout declares 24 bytes; the name does not clash with LayoutKind, which lives in
    /// System.Runtime.InteropServices and is referenced by its full simple name on every line.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Layout { }
    /// <summary>
    /// The mounting types here declare no Size and are one byte each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct MechanicalMountingPointCollectionRequestAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct MountingDescriptionPlacementPolymorphicAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct MountingOrientationValueRequestElementPolymorphicAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct MountingPointCollectionRequestAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct MountingPointPlacementPolymorphicAttribute { }
    /// <summary>
    /// OvalConstantStraightPipePartShape and its Ex variant are two separate types; the Ex variant
    /// does not extend the other.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct OvalConstantStraightPipePartShape { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct OvalConstantStraightPipePartShapeEx { }
    /// <summary>
    /// The PCB types from here through PCBTextAlignments are internal and one byte wide.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PCBAreaShapePolymorphicAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PCBElementOrientations { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PCBElementOrientationsEnumAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PCBPadShapePolymorphicAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PCBShapeTypes { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PCBTextAlignments { }
    /// <summary>
    /// PartDescriptionCategories and PipeAccessoryPipePartDescription are one byte each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PartDescriptionCategories { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeAccessoryPipePartDescription { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeAccessoryTypes { }
    /// <summary>
    /// PipeBranchDescription is public while PipeBranchDescriptionAttribute and the other branch
    /// types beside it are internal; public signatures may use the former but not the latter.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] public struct PipeBranchDescription { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeBranchDescriptionAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeBranchDescriptionShapePolymorphicAttribute { }
    /// <summary>
    /// PipeBranchLocation, PipeBranchShape and the pipe connector types below default to one byte.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeBranchLocation { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeBranchShape { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeConnectorAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeConnectorCollectionRequestAttribute { }
    /// <summary>
    /// PipeConnectorConnectionLimitsAttribute is a plain struct with no members, so it holds no
    /// limits of its own.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeConnectorConnectionLimitsAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeConnectorDisciplines { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeConnectorEndTypes { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeConnectorEndTypesEnumAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeConnectorFlowDirections { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeConnectorFlowDirectionsEnumAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeConnectorFunctionAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeConnectorIndexRequestAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeConnectorLocations { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeConnectorLocationsEnumAttribute { }
    /// <summary>
    /// PipeConnectorNameRequest and PipeConnectorNameRequestAttribute both exist as independent
    /// structs; since neither is an attribute class, the pairing creates no ambiguity in lookup.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeConnectorNameRequest { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeConnectorNameRequestAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeConnectorSexes { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeConnectorShapePolymorphicAttribute { }
    /// <summary>
    /// The fitting form, sex and type structs here are internal and one byte each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeFittingIntermediateForms { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeFittingIntermediateFormsEnumAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeFittingPipePartDescription { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeFittingPipePartDescriptionAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeFittingPipePartDescriptionShapePolymorphicAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeFittingSexes { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeFittingTypes { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeFittingTypesEnumAttribute { }
    /// <summary>
    /// PipeHandleDescription and its related types are separate empty structs with no conversions
    /// between them.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeHandleDescription { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeHandleDescriptionActuationPolymorphicAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeHandleDescriptionAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeHandleLocation { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeHandleLocationAttribute { }
    /// <summary>
    /// PipeItemLocation and PipeItemLocationAttribute are one byte each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeItemLocation { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeItemLocationAttribute { }
    /// <summary>
    /// PipeOtherPipePartDescription, PipePartDescription and PipePartDescriptionAttribute are
    /// internal; structs cannot derive from one another, so no description type here is a subtype
    /// of PipePartDescription in managed code.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeOtherPipePartDescription { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipePartDescription { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipePartDescriptionAttribute { }
    /// <summary>
    /// PipePartPhysicalProperties and its Attribute twin are one byte each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipePartPhysicalProperties { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipePartPhysicalPropertiesAttribute { }
    /// <summary>
    /// PipePartShape is public, matching the public straight pipe part shapes above and below it;
    /// changing any of them to internal would break public signatures that use them.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] public struct PipePartShape { }
    /// <summary>
    /// PipePartTypes and the segment types below declare no Size.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipePartTypes { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipePartTypesEnumAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeSegmentPipePartDescription { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeSegmentPipePartDescriptionAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeSegmentPipePartDescriptionShapePolymorphicAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeSegmentShapeTypes { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeSegmentShapeTypesEnumAttribute { }
    /// <summary>
    /// The valve actuation types here default to one byte each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeValveActuationShapeAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeValveActuationShapeTypes { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeValveActuationShapeTypesEnumAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PipeValveTypes { }
    /// <summary>
    /// Placement, PlacementMethods and PlacementMethodsEnumAttribute are internal one-byte structs.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct Placement { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PlacementMethods { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PlacementMethodsEnumAttribute { }
    /// <summary>
    /// The plug connector and plug element function types from here are separate one-byte structs.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PlugConnector { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PlugConnectorAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PlugConnectorCollectionRequestAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PlugConnectorIndexRequestAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PlugConnectorNameRequest { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PlugConnectorNameRequestAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PlugElementFunction { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PlugElementFunctionAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PlugElementFunctionIndexRequestAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PlugElementFunctionNameRequest { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PlugElementFunctionNameRequestAttribute { }
    /// <summary>
    /// PlugPinConnector is unrelated to PlugConnector in managed code, as no struct can inherit
    /// another.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PlugPinConnector { }
    /// <summary>
    /// The pneumatic types here are one byte each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PneumaticConnector { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PneumaticConnectorAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PneumaticConnectorCollectionRequest { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PneumaticConnectorCollectionRequestAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PneumaticConnectorNameRequest { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PneumaticConnectorNameRequestAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PneumaticFunctionAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PneumaticFunctionCollectionRequest { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PneumaticFunctionIndexRequest { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PneumaticFunctionIndexRequestAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PneumaticFunctionNameRequest { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PneumaticFunctionNameRequestAttribute { }
    /// <summary>
    /// PointAxisPlacement and PointAxisPlacementAttribute are one byte each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PointAxisPlacement { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PointAxisPlacementAttribute { }
    /// <summary>
    /// PolymorphicStructureAttribute and PolymorphicUnitDependentStructureAttribute default to one
    /// byte.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PolymorphicStructureAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct PolymorphicUnitDependentStructureAttribute { }
    /// <summary>
    /// The process connector and function types here are internal and one byte each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ProcessConnector { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ProcessConnectorCollectionRequest { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ProcessConnectorCollectionRequestAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ProcessConnectorNameRequestAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ProcessFunctionAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ProcessFunctionIndexRequestAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ProcessFunctionNameRequest { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ProcessFunctionNameRequestAttribute { }
    /// <summary>
    /// ProductCertificateCollectionRequest and its index types are one byte each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ProductCertificateCollectionRequest { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ProductCertificateIndexRequest { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ProductCertificateIndexRequestAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ProductInfoValueRequestAttribute { }
    /// <summary>
    /// QueryableAttribute and QueryableCollectionAttribute cannot be applied as attributes, since
    /// they are structs.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct QueryableAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct QueryableCollectionAttribute { }
    /// <summary>
    /// RadiofrequencyRadiationCompatibility and its Attribute twin default to one byte.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RadiofrequencyRadiationCompatibility { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RadiofrequencyRadiationCompatibilityAttribute { }
    /// <summary>
    /// The rectangular shape and opening types here declare no Size.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RectangularConstantStraightPipePartShapeAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RectangularElectricalConnectorShape { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RectangularElectricalConnectorShapeAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RectangularOpening { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RectangularReducingStraightPipePartShapeAttribute { }
    /// <summary>
    /// ReducingStraightPipePartShape is public, while ReducingStraightPipePartShapeAttribute on the
    /// next line is internal.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] public struct ReducingStraightPipePartShape { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ReducingStraightPipePartShapeAttribute { }
    /// <summary>
    /// ReferencePositionValueRequest and the representation types are one byte each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ReferencePositionValueRequest { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RepresentationCollectionRequestAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RepresentationIndexRequestAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RepresentationNameRequest { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RepresentationNameRequestAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RequestAttribute { }
    /// <summary>
    /// Resource declares 24 bytes while ResourceNameRequestAttribute declares none.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Resource { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ResourceNameRequestAttribute { }
    /// <summary>
    /// RigidPlacement and the round shape types here default to one byte.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RigidPlacement { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RoundConstantBendPipePartShapeAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RoundConstantStraightPipeBranchShape { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RoundReducingStraightPipePartShape { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RoundToOvalStraightPipePartShape { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RoundToRectangularStraightPipePartShape { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RoundToWidthHeightStraightPipePartShape { }
    /// <summary>
    /// The section types and the shape type structs below are internal and one byte each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct SectionCollectionRequestReferenceSystemPolymorphicAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct SectionIndexRequestReferenceSystemPolymorphicAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct SectionViewDirections { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ShapeTypes2D { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ShapeTypes3D { }
    /// <summary>
    /// StraightPipeBranchShape, StructureAttribute and SupplyVoltageFunctionAttribute are one byte
    /// each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct StraightPipeBranchShape { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct StructureAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct SupplyVoltageFunctionAttribute { }
    /// <summary>
    /// Symbol declares 24 bytes, so an array of four Symbol values spans 96 bytes; the symbol
    /// request and type structs after it declare none.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Symbol { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct SymbolIndexRequest { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct SymbolIndexRequestAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct SymbolNameRequest { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct SymbolTypes { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct SymbolTypesEnumAttribute { }
    /// <summary>
    /// TrackingInfoAttribute and TranslatableEnumAttribute are plain structs, not attribute
    /// classes.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct TrackingInfoAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct TranslatableEnumAttribute { }
    /// <summary>
    /// UniClassDocumentCategoryAttribute, UnionPipeFittingDescription and the unit-dependent types
    /// are one byte each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct UniClassDocumentCategoryAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct UnionPipeFittingDescription { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct UnitDependentStructureAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct UnitDependentVector3DAttribute { }
    /// <summary>
    /// UntypedCollectionAttribute and the valve description types are internal one-byte structs.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct UntypedCollectionAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ValvePipeAccessoryDescriptionExAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ValvePipeAccessoryDescriptionShapePolymorphicAttribute { }
    /// <summary>
    /// The two vertical elbow descriptions are separate from ElbowPipeFittingDescription in managed
    /// code.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct VerticalInnerElbowPipeFittingDescription { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct VerticalOuterElbowPipeFittingDescription { }
    /// <summary>
    /// The WidthHeight types here declare no Size; the Ex variant is a separate type, not an
    /// extension.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct WidthHeightConstantBendPipePartShapeAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct WidthHeightConstantStraightPipeBranchShapeAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct WidthHeightConstantStraightPipePartShape { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct WidthHeightConstantStraightPipePartShapeEx { }
    /// <summary>
    /// Last type of scripting.caxclasses; the namespaces below are much smaller.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct WidthHeightTerminatingStraightPipePartShapeAttribute { }
}

namespace scripting.caxconfiguration
{
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IConfiguration { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IConfigurationEntry { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IConfigurationFile { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IConfigurationSection { }
}

namespace scripting.caxconverters
{
    /// <summary>
    /// DataAccessModes is a struct, not an enum, so it has no named values.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct DataAccessModes { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ICaxConversionContext { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ICaxDataConverter { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IConverterService { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IConverterServiceEx { }
    /// <summary>
    /// These nested __clr_placement_new_t types belong to this namespace's outer structs, so
    /// scripting.caxconverters.ab.__clr_placement_new_t is distinct from the global
    /// ae.__clr_placement_new_t and every other same-named nested type.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ab { public struct __clr_placement_new_t { } }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ao { public struct __clr_placement_new_t { } }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ap { public struct __clr_placement_new_t { } }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct aw { public struct __clr_placement_new_t { } }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct cd { public struct __clr_placement_new_t { } }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct eb { public struct __clr_placement_new_t { } }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct gj { public struct __clr_placement_new_t { } }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct hy { public struct __clr_placement_new_t { } }
    /// <summary>
    /// oi, ok, ol and ow have empty bodies with no nested types and no Size.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct oi { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ok { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ol { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ow { }
}

namespace scripting.caxcounter
{
    /// <summary>
    /// ICaxCounter and ICaxCounterFactory are one-byte structs with no members.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ICaxCounter { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ICaxCounterFactory { }
}

namespace scripting.caxdatasource
{
    /// <summary>
    /// The data source and target types here default to one byte each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ICaxDataLayer { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ICaxDataSource { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ICaxDataSourceProvider { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ICaxDataTarget { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ICaxDataTargetProvider { }
}

namespace scripting.caxentities
{
    /// <summary>
    /// The entity value types from here are internal one-byte structs; none contains or converts to
    /// another, so IBooleanValue and IValue are unrelated in managed code.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IBooleanValue { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ICollection { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ICollectionValue { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ICustomValueBuilder { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IDoubleValue { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IEntityFactory { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IEntityValue { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IEnumValue { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IIntegerValue { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IMeasureValue { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IMemoryStreamValue { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct INamedEntity { }
    /// <summary>
    /// INestedTypedEntity is an ordinary struct with no nested types of its own, despite the name.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct INestedTypedEntity { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IPolymorphicBase { }
    /// <summary>
    /// The polymorphic collection and value types here are one byte each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IPolymorphicStructureCollection { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IPolymorphicStructureCollectionValue { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IPolymorphicStructureValue { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IPolymorphicUnitDependentStructureValue { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IPolymorphicValueCollection { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IPolymorphicValueCollectionValue { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IStringValue { }
    /// <summary>
    /// IStructure and its collection and value variants are separate one-byte types.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IStructure { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IStructureCollection { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IStructureCollectionValue { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IStructureValue { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ITranslatableNamedEntity { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ITranslatableValue { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ITypedEntity { }
    /// <summary>
    /// The unit-dependent and untyped collection types are internal and one byte each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IUnitDependentBase { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IUnitDependentStructureValue { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IUnitDependentValue { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IUntypedCollection { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IUntypedCollectionValue { }
    /// <summary>
    /// IValue, IValueCollection and IValueCollectionValue are the last types of
    /// scripting.caxentities.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IValue { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IValueCollection { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IValueCollectionValue { }
}

namespace scripting.caxenums
{
    /// <summary>
    /// The enum definition types here are structs with no named values or members.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IEnumDefinition { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IEnumService { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IEnumValueDefinition { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IImportedEnumDefinition { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IImportedEnumValueDefinition { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ITranslatableEnumDefinition { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ITranslatableEnumValueDefinition { }
}

namespace scripting.caxfilter
{
    /// <summary>
    /// IFilterService is the only type in scripting.caxfilter.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IFilterService { }
}

namespace scripting.caxpredicates
{
    /// <summary>
    /// IPredicate, IPredicateBuilder and IPredicateFactory default to one byte each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IPredicate { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IPredicateBuilder { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IPredicateFactory { }
}

namespace scripting.caxrevit
{
    /// <summary>
    /// The appearance aspect types here declare no Size.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitBumpAppearanceAspect { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitBumpAppearanceAspectAttribute { }
    /// <summary>
    /// RevitCableTrayConnector declares 24 bytes while RevitConnector further down declares none.
    /// Structs cannot inherit, so a RevitCableTrayConnector is not convertible to a RevitConnector
    /// in managed code, and stepping arrays of them moves 24 bytes and one byte per element.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct RevitCableTrayConnector { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitCableTrayConnectorAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitColorAppearanceAspect { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitColorAppearanceAspectAttribute { }
    /// <summary>
    /// RevitConduitConnector also declares 24 bytes; its Attribute twin on the next line declares
    /// none.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct RevitConduitConnector { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitConduitConnectorAttribute { }
    /// <summary>
    /// RevitConnector and its attribute and type structs are one byte each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitConnector { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitConnectorAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitConnectorCommonDescriptionsPolymorphicAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitConnectorTypes { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitConnectorTypesEnumAttribute { }
    /// <summary>
    /// The constant color, percentage and texture types here are internal one-byte structs.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitConstantColorOrTexture { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitConstantColorOrTextureAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitConstantOrTextureModes { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitConstantOrTextureModesEnumAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitConstantPercentageOrTexture { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitConstantPercentageOrTextureAttribute { }
    /// <summary>
    /// RevitDuctConnector declares 24 bytes, the same width as the other sized connector types in
    /// this namespace.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct RevitDuctConnector { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitDuctConnectorShapes { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitDuctSystemClassifications { }
    /// <summary>
    /// RevitElectricalConnector declares 24 bytes; the classification and power factor structs
    /// around it declare none.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct RevitElectricalConnector { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitElectricalPowerFactorStates { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitElectricalSystemClassifications { }
    /// <summary>
    /// The emission aspect, family category, flow and loss method types here default to one byte.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitEmissionAppearanceAspect { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitEmissionAppearanceAspectAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitFamilyCategories { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitFlowConfigurations { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitFlowDirections { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitLossMethods { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitLossMethodsEnumAttribute { }
    /// <summary>
    /// RevitMaterial declares 24 bytes while RevitMaterialAttribute and the material asset and
    /// behaviour types after it declare none.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct RevitMaterial { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitMaterialAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitMaterialStructuralAssetTypes { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitMaterialStructuralBehaviours { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitMaterialThermalAsset { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitMaterialThermalAssetTypes { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitMaterialThermalBehaviours { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitMaterialThermalBehavioursEnumAttribute { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitMaterialTypes { }
    /// <summary>
    /// RevitPartDescription, RevitPartTypes and RevitPatternTypes are one byte each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitPartDescription { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitPartTypes { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitPatternTypes { }
    /// <summary>
    /// RevitPipeConnector declares 24 bytes; the pipe system classification structs after it
    /// declare none.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct RevitPipeConnector { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitPipeSystemClassifications { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitPipeSystemClassificationsEnumAttribute { }
    /// <summary>
    /// RevitSnapPoint declares 24 bytes, so two snap points in a row span 48 bytes.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct RevitSnapPoint { }
    /// <summary>
    /// RevitSnapPointTypes and RevitTemplates are the last types of scripting.caxrevit and default
    /// to one byte.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitSnapPointTypes { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct RevitTemplates { }
}

namespace scripting.caxselection
{
    /// <summary>
    /// ISelectionService and ISelectionSupport are one-byte structs, not interfaces.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ISelectionService { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ISelectionSupport { }
}

namespace scripting.caxserialization
{
    /// <summary>
    /// The serializer and deserializer types here are internal one-byte structs.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IDeserializer { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IDeserializerBuilder { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ISerializationService { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ISerializer { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ISerializerBuilder { }
}

namespace scripting.caxsorter
{
    /// <summary>
    /// SortDirections is a struct, not an enum, so it has no values to compare.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ISortRule { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ISortService { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct SortDirections { }
}

namespace scripting.caxtranslations
{
    /// <summary>
    /// Languages is the only type in scripting.caxtranslations.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct Languages { }
}

namespace scripting.caxunits
{
    /// <summary>
    /// The unit service types here are one byte each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IDimensionalSchema { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IQuantityDefinition { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IUnitDefinition { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct IUnitService { }
    /// <summary>
    /// SIBasisDimensions is a struct without members, so it lists no dimensions in managed code.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct SIBasisDimensions { }
}

namespace scripting.system
{
    /// <summary>
    /// Within scripting.system and any namespace nested in it, an unqualified Array names this
    /// one-byte struct instead of System.Array, since the enclosing namespace is searched before
    /// imported ones.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct Array { }
    /// <summary>
    /// An unqualified Dictionary with no type arguments inside scripting.system names this struct,
    /// but Dictionary&lt;TKey, TValue&gt; still resolves to the generic collection when it is
    /// imported, because lookup matches the number of type arguments.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct Dictionary { }
}

namespace std
{
    /// <summary>
    /// The names in this std namespace follow C++ standard library naming. They declare no Size and
    /// are one byte each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct _Container_base0 { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct _Exact_args_t { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct _Fake_allocator { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct _Fake_proxy_ptr_impl { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct _Iterator_base0 { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct _Iterator_base12 { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct _Nontrivial_dummy_type { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct _Zero_then_variadic_args_t { }
    /// <summary>
    /// aht declares no Size, but the six types after it each declare 24 bytes.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct aht { }
    /// <summary>
    /// ahv through aia each declare 24 bytes, so a pointer to any of them steps 24 bytes per
    /// element.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ahv { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ahw { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ahx { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ahy { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ahz { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct aia { }
    /// <summary>
    /// aik through aiv declare no Size and are one byte each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct aik { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ail { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct aim { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct aio { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct aiq { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ais { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct aiu { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct aiv { }
    /// <summary>
    /// akq declares 8 bytes and akr 16, so one akr spans the same bytes as two akq values.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct akq { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)] internal struct akr { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct aks { }
    /// <summary>
    /// akt declares 48 bytes, six 8-byte slots; for an akt* p, p + 1 lies 48 bytes past p, and with
    /// the default size it would lie one byte past.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 48)] internal struct akt { }
    /// <summary>
    /// aku and akv default to one byte, between the 48-byte akt and the 8-byte aky.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct aku { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct akv { }
    /// <summary>
    /// aky declares 8 bytes.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct aky { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct akz { }
    /// <summary>
    /// alc and ale declare 8 bytes each; alf through alk after them declare none.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct alc { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ale { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct alf { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct alg { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct alh { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ali { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct alk { }
    /// <summary>
    /// alm and aln declare 8 bytes each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct alm { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct aln { }
    /// <summary>
    /// aqn, arj, asl, asm and ato each declare 24 bytes.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct aqn { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct arj { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct asl { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct asm { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ato { }
    /// <summary>
    /// att through aue declare no Size and are one byte each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct att { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct atw { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct atx { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct aty { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct atz { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct aua { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct aub { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct auc { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct aud { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct aue { }
    /// <summary>
    /// ayg declares 24 bytes, ayj none, and ayu and ayv 24 bytes each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ayg { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ayj { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ayu { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ayv { }
    /// <summary>
    /// bak, bal, bam and ban are one byte each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct bak { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct bal { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct bam { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ban { }
    /// <summary>
    /// bdj through bee are sixteen consecutive types that each declare 8 bytes; they share a width
    /// but are distinct, so a pointer typed with one needs an explicit cast to be used as another.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bdj { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bdq { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bdr { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bds { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bdt { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bdu { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bdv { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bdw { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bdx { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bdy { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bdz { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bea { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct beb { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bec { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bed { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bee { }
    /// <summary>
    /// exception_ptr declares 16 bytes, the width of two 8-byte slots; an array of three of them
    /// spans 48 bytes.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)] internal struct exception_ptr { }
    /// <summary>
    /// js declares 32 bytes; kp on the next line declares none and so is one byte.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)] internal struct js { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct kp { }
    /// <summary>
    /// kq, lf and lg each declare 32 bytes.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)] internal struct kq { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)] internal struct lf { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)] internal struct lg { }
    /// <summary>
    /// lj declares 32 bytes and nests _Bxty, which declares 16. The nested struct is a member type,
    /// not a field, so it adds nothing to lj's 32 bytes; lk on the next line has the same shape
    /// with its own distinct lk._Bxty.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)] internal struct lj { [StructLayout(LayoutKind.Sequential, Size = 16)] public struct _Bxty { } }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)] internal struct lk { [StructLayout(LayoutKind.Sequential, Size = 16)] public struct _Bxty { } }
    /// <summary>
    /// ll and lm declare no Size and are one byte each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct ll { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct lm { }
    /// <summary>
    /// In C++, piecewise_construct_t is an empty tag type, and C++ gives an empty class a nonzero
    /// size, typically one byte, the same as this empty struct's default.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential)] internal struct piecewise_construct_t { }
}
