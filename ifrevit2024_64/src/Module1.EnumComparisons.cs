/*
 * Supplies low-level helpers for the Module1 partial class. These are a natively implemented
 * two-argument delete, a set of placement new and delete overloads, pointer pass-through functions
 * for the scripting interface types, two casts around ddnc, a ddkj wrapper that returns its first
 * argument, and paired equal and not-equal tests for several scripting types. The placement
 * overloads differ only in the tag type of their last parameter, so the caller selects one by
 * passing a value of the matching tag. Each new returns the given address and each such delete
 * does nothing. Each comparison calls one accessor on both pointers and compares the two results.
 */
using System.Runtime.InteropServices;


internal unsafe partial class Module1
{
    /// <summary>
    /// Has no managed body. MethodImplOptions.Unmanaged marks the implementation as native code,
    /// and PreserveSig keeps the declared signature with no HRESULT-to-exception rewriting.
    /// Overload resolution chooses this form over the three-argument placement deletes whenever a
    /// void pointer and a ulong are passed.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    internal static extern void delete(void* p0, ulong p1);

    /// <summary>
    /// Returns the js pointer unchanged, with no check, copy or conversion, so a null argument
    /// comes back as null. Writes through the result reach the same memory as the argument.
    /// </summary>
    internal static std.js* chvt(std.js* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Placement form of new. It ignores the requested size in the first argument, allocates
    /// nothing and just returns _Where. The caller owns the storage at _Where and must make sure it
    /// is at least that large and suitably aligned before building an object there. The third
    /// argument carries no data and only selects this overload through the eg tag type.
    /// </summary>
    internal static void* @new(ulong __unnamed000, void* _Where, eg.__clr_placement_new_t __unnamed002)
    {
        // For example, a call with size 24 and _Where pointing at a buffer returns that same
        // buffer address, so the object ends up exactly where the caller placed it.
        return _Where;
    }

    /// <summary>
    /// Matching placement delete for the eg tag. The body is empty, so nothing is released, and
    /// whoever supplied the storage to the placement new still owns it and must free it separately
    /// if it came from the heap.
    /// </summary>
    internal static void delete(void* A_0, void* A_1, eg.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// Same pass-through placement new, selected by the ae tag. No size check is made, so a buffer
    /// smaller than the size argument is not detected here.
    /// </summary>
    internal static void* @new(ulong __unnamed000, void* _Where, ae.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// No-op delete paired with the ae placement new; the storage at A_1 is left untouched.
    /// </summary>
    internal static void delete(void* A_0, void* A_1, ae.__clr_placement_new_t A_2)
    {
    }

    internal static void* @new(ulong __unnamed000, void* _Where, ds.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, ds.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// The ct tag pair behaves like the others: new returns _Where as is, and delete does nothing.
    /// </summary>
    internal static void* @new(ulong __unnamed000, void* _Where, ct.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, ct.__clr_placement_new_t A_2)
    {
    }

    internal static void* @new(ulong __unnamed000, void* _Where, az.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, az.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// Each tag type gets its own new and delete pair with identical bodies, so the only difference
    /// between overloads is which tag value the call site passes.
    /// </summary>
    internal static void* @new(ulong __unnamed000, void* _Where, io.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Empty, like every placement delete here. Calling it has no effect on A_1, so it cannot be
    /// used to destroy or free the object.
    /// </summary>
    internal static void delete(void* A_0, void* A_1, io.__clr_placement_new_t A_2)
    {
    }

    internal static void* @new(ulong __unnamed000, void* _Where, hw.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, hw.__clr_placement_new_t A_2)
    {
    }

    internal static void* @new(ulong __unnamed000, void* _Where, ce.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, ce.__clr_placement_new_t A_2)
    {
    }

    internal static void* @new(ulong __unnamed000, void* _Where, ax.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, ax.__clr_placement_new_t A_2)
    {
    }

    internal static void* @new(ulong __unnamed000, void* _Where, dd.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, dd.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// Placement new for the ec tag. A null _Where is returned as null without any error, so the
    /// caller must check before constructing.
    /// </summary>
    internal static void* @new(ulong __unnamed000, void* _Where, ec.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, ec.__clr_placement_new_t A_2)
    {
    }

    internal static void* @new(ulong __unnamed000, void* _Where, al.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, al.__clr_placement_new_t A_2)
    {
    }

    internal static void* @new(ulong __unnamed000, void* _Where, cv.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, cv.__clr_placement_new_t A_2)
    {
    }

    internal static void* @new(ulong __unnamed000, void* _Where, hf.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, hf.__clr_placement_new_t A_2)
    {
    }

    internal static void* @new(ulong __unnamed000, void* _Where, gc.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, gc.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// Placement new for the dc tag, returning the caller's address unchanged.
    /// </summary>
    internal static void* @new(ulong __unnamed000, void* _Where, dc.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, dc.__clr_placement_new_t A_2)
    {
    }

    internal static void* @new(ulong __unnamed000, void* _Where, hc.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, hc.__clr_placement_new_t A_2)
    {
    }

    internal static void* @new(ulong __unnamed000, void* _Where, bd.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, bd.__clr_placement_new_t A_2)
    {
    }

    internal static void* @new(ulong __unnamed000, void* _Where, dm.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, dm.__clr_placement_new_t A_2)
    {
    }

    internal static void* @new(ulong __unnamed000, void* _Where, cn.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, cn.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// The cc tag pair follows the same rule: memory comes from and stays with the caller.
    /// </summary>
    internal static void* @new(ulong __unnamed000, void* _Where, cc.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, cc.__clr_placement_new_t A_2)
    {
    }

    internal static void* @new(ulong __unnamed000, void* _Where, cp.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, cp.__clr_placement_new_t A_2)
    {
    }

    internal static void* @new(ulong __unnamed000, void* _Where, ef.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, ef.__clr_placement_new_t A_2)
    {
    }

    internal static void* @new(ulong __unnamed000, void* _Where, bo.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, bo.__clr_placement_new_t A_2)
    {
    }

    internal static void* @new(ulong __unnamed000, void* _Where, ho.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, ho.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// Placement new for the ch tag; the size argument is unused.
    /// </summary>
    internal static void* @new(ulong __unnamed000, void* _Where, ch.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, ch.__clr_placement_new_t A_2)
    {
    }

    internal static void* @new(ulong __unnamed000, void* _Where, fs.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, fs.__clr_placement_new_t A_2)
    {
    }

    internal static void* @new(ulong __unnamed000, void* _Where, gs.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, gs.__clr_placement_new_t A_2)
    {
    }

    internal static void* @new(ulong __unnamed000, void* _Where, cj.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, cj.__clr_placement_new_t A_2)
    {
    }

    internal static void* @new(ulong __unnamed000, void* _Where, cl.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, cl.__clr_placement_new_t A_2)
    {
    }

    internal static void* @new(ulong __unnamed000, void* _Where, he.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, he.__clr_placement_new_t A_2)
    {
    }

    internal static void* @new(ulong __unnamed000, void* _Where, gm.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, gm.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// Last of the first run of tag pairs. The ca overloads return _Where and do nothing,
    /// respectively.
    /// </summary>
    internal static void* @new(ulong __unnamed000, void* _Where, ca.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, ca.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// Equality for Languages pointers. Both pointers go through chxh and the two results are
    /// compared with ==, so the outcome depends only on what chxh yields, not on whether lhs and
    /// rhs are the same address. MarshalAs U1 makes the bool cross to native callers as a single
    /// byte, 1 for true and 0 for false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool chyh(scripting.caxtranslations.Languages* lhs, scripting.caxtranslations.Languages* rhs)
    {
        return chxh(lhs) == chxh(rhs);
    }

    /// <summary>
    /// Inequality counterpart of chyh. It uses the same accessor with != instead of ==, so for a
    /// given pair with the same chxh results exactly one of chyh and chyi returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool chyi(scripting.caxtranslations.Languages* lhs, scripting.caxtranslations.Languages* rhs)
    {
        return chxh(lhs) != chxh(rhs);
    }

    /// <summary>
    /// Identity on a Languages pointer; it is returned as is, null included.
    /// </summary>
    internal static scripting.caxtranslations.Languages* chyp(scripting.caxtranslations.Languages* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reinterprets the nw pointer as an mzComPtrC pointer, passes it to ddnc, and reinterprets the
    /// result as an mzScriptMgrModulI pointer. Both casts are unchecked, so the memory at a must
    /// really have the layout that ddnc expects.
    /// </summary>
    internal static mzScriptMgrModulI* chyr(nw* a)
    {
        return (mzScriptMgrModulI*)ddnc((mzComPtrC*)a);
    }

    /// <summary>
    /// Passes a and sec, both viewed as mzComPtrC pointers, to ddkj, then returns a itself so calls
    /// can be chained like an assignment. SpecialName flags the method as having a special role for
    /// tools. ddkj runs before a is returned, so the caller receives a after ddkj has acted on it.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static nw* ccor(nw* a, nw* sec)
    {
        ddkj((mzComPtrC*)a, (mzComPtrC*)sec);
        return a;
    }

    /// <summary>
    /// Same body as chyr. The two differ only by name, so both yield the same pointer for the same
    /// nw argument.
    /// </summary>
    internal static mzScriptMgrModulI* chys(nw* a)
    {
        return (mzScriptMgrModulI*)ddnc((mzComPtrC*)a);
    }

    /// <summary>
    /// Placement new for the bm tag; it allocates nothing and returns _Where.
    /// </summary>
    internal static void* @new(ulong __unnamed000, void* _Where, bm.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, bm.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// Configuration interface pass-throughs start here. Each returns its argument unchanged and
    /// adds no null check.
    /// </summary>
    internal static scripting.caxconfiguration.IConfiguration* cibn(scripting.caxconfiguration.IConfiguration* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxconfiguration.IConfigurationEntry* cibp(scripting.caxconfiguration.IConfigurationEntry* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxconfiguration.IConfigurationFile* cibr(scripting.caxconfiguration.IConfigurationFile* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxconfiguration.IConfigurationSection* cibs(scripting.caxconfiguration.IConfigurationSection* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Placement new for the ha tag, with the same contract as the other tags.
    /// </summary>
    internal static void* @new(ulong __unnamed000, void* _Where, ha.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, ha.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// Equality for SIBasisDimensions pointers, decided entirely by comparing the two cifb results
    /// with ==. For example, if cifb returns equal values for both, the result is true even when
    /// lhs and rhs point to different memory.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cifj(scripting.caxunits.SIBasisDimensions* lhs, scripting.caxunits.SIBasisDimensions* rhs)
    {
        return cifb(lhs) == cifb(rhs);
    }

    /// <summary>
    /// Negation of cifj using the same accessor, so the two give opposite answers for the same cifb
    /// results.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cifk(scripting.caxunits.SIBasisDimensions* lhs, scripting.caxunits.SIBasisDimensions* rhs)
    {
        return cifb(lhs) != cifb(rhs);
    }

    /// <summary>
    /// Units interface pass-throughs; each hands back its pointer unchanged.
    /// </summary>
    internal static scripting.caxunits.IDimensionalSchema* cifq(scripting.caxunits.IDimensionalSchema* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxunits.IQuantityDefinition* cifr(scripting.caxunits.IQuantityDefinition* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxunits.IUnitService* cifs(scripting.caxunits.IUnitService* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxunits.IUnitDefinition* cifv(scripting.caxunits.IUnitDefinition* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// SIBasisDimensions identity, the counterpart of chyp for Languages. No copy is made, so
    /// writes through the result affect the original.
    /// </summary>
    internal static scripting.caxunits.SIBasisDimensions* cifw(scripting.caxunits.SIBasisDimensions* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Placement new for the br tag; the caller supplies and keeps the storage.
    /// </summary>
    internal static void* @new(ulong __unnamed000, void* _Where, br.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, br.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// Enum service and definition pass-throughs. The parameter and return types match exactly, so
    /// none of them converts between interfaces.
    /// </summary>
    internal static scripting.caxenums.IEnumService* cijo(scripting.caxenums.IEnumService* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxenums.IEnumDefinition* cijp(scripting.caxenums.IEnumDefinition* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxenums.IEnumValueDefinition* cijq(scripting.caxenums.IEnumValueDefinition* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxenums.ITranslatableEnumDefinition* cijr(scripting.caxenums.ITranslatableEnumDefinition* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxenums.IImportedEnumDefinition* cijs(scripting.caxenums.IImportedEnumDefinition* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxenums.ITranslatableEnumValueDefinition* cijt(scripting.caxenums.ITranslatableEnumValueDefinition* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxenums.IImportedEnumValueDefinition* ciju(scripting.caxenums.IImportedEnumValueDefinition* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Placement new for the ex tag, returning _Where unchanged.
    /// </summary>
    internal static void* @new(ulong __unnamed000, void* _Where, ex.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, ex.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// Entity interface pass-throughs. Because each return type equals its parameter type, none
    /// converts one interface to another, for example IValue to IStringValue.
    /// </summary>
    internal static scripting.caxentities.IEntityFactory* cjea(scripting.caxentities.IEntityFactory* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.ITypedEntity* cjeb(scripting.caxentities.ITypedEntity* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.ICollection* cjec(scripting.caxentities.ICollection* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.IPolymorphicBase* cjed(scripting.caxentities.IPolymorphicBase* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.ICustomValueBuilder* cjee(scripting.caxentities.ICustomValueBuilder* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.INamedEntity* cjef(scripting.caxentities.INamedEntity* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.INestedTypedEntity* cjeg(scripting.caxentities.INestedTypedEntity* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.IStructure* cjeh(scripting.caxentities.IStructure* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.IStructureCollection* cjej(scripting.caxentities.IStructureCollection* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.IPolymorphicStructureCollection* cjek(scripting.caxentities.IPolymorphicStructureCollection* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.ITranslatableNamedEntity* cjel(scripting.caxentities.ITranslatableNamedEntity* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.IUnitDependentBase* cjem(scripting.caxentities.IUnitDependentBase* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.IUntypedCollection* cjen(scripting.caxentities.IUntypedCollection* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// IValue and the value interfaces after it are also returned as given, without checking that
    /// the pointer refers to a live object.
    /// </summary>
    internal static scripting.caxentities.IValue* cjeo(scripting.caxentities.IValue* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.ICollectionValue* cjep(scripting.caxentities.ICollectionValue* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.IEntityValue* cjeq(scripting.caxentities.IEntityValue* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.IBooleanValue* cjer(scripting.caxentities.IBooleanValue* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.IDoubleValue* cjes(scripting.caxentities.IDoubleValue* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.IStructureValue* cjet(scripting.caxentities.IStructureValue* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.IStringValue* cjeu(scripting.caxentities.IStringValue* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.IUnitDependentStructureValue* cjev(scripting.caxentities.IUnitDependentStructureValue* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.IIntegerValue* cjew(scripting.caxentities.IIntegerValue* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.IEnumValue* cjex(scripting.caxentities.IEnumValue* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.IMemoryStreamValue* cjey(scripting.caxentities.IMemoryStreamValue* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.IPolymorphicStructureValue* cjez(scripting.caxentities.IPolymorphicStructureValue* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.IPolymorphicUnitDependentStructureValue* cjfa(scripting.caxentities.IPolymorphicUnitDependentStructureValue* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.IStructureCollectionValue* cjfb(scripting.caxentities.IStructureCollectionValue* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.IPolymorphicStructureCollectionValue* cjfc(scripting.caxentities.IPolymorphicStructureCollectionValue* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.ITranslatableValue* cjfd(scripting.caxentities.ITranslatableValue* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.IUnitDependentValue* cjfe(scripting.caxentities.IUnitDependentValue* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.IMeasureValue* cjff(scripting.caxentities.IMeasureValue* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.IUntypedCollectionValue* cjfg(scripting.caxentities.IUntypedCollectionValue* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.IValueCollection* cjfh(scripting.caxentities.IValueCollection* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.IPolymorphicValueCollection* cjfi(scripting.caxentities.IPolymorphicValueCollection* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.IValueCollectionValue* cjfj(scripting.caxentities.IValueCollectionValue* _Arg)
    {
        return _Arg;
    }

    internal static scripting.caxentities.IPolymorphicValueCollectionValue* cjfk(scripting.caxentities.IPolymorphicValueCollectionValue* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Placement new for the bn tag; no memory is obtained here.
    /// </summary>
    internal static void* @new(ulong __unnamed000, void* _Where, bn.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, bn.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// cjgc and cjgd are overloaded on the pointer type. Overload resolution picks the
    /// ApplicationDomains pair here, the PipeConnectorEndTypes pair next, and so on, and each pair
    /// applies its own accessor (cjfu here) to both operands. A change to the accessor for one type
    /// has to be made in both its cjgc and its cjgd to keep them consistent.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cjgc(scripting.caxclasses.ApplicationDomains* lhs, scripting.caxclasses.ApplicationDomains* rhs)
    {
        return cjfu(lhs) == cjfu(rhs);
    }

    /// <summary>
    /// Negation of the ApplicationDomains cjgc; it compares the two cjfu results with !=.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cjgd(scripting.caxclasses.ApplicationDomains* lhs, scripting.caxclasses.ApplicationDomains* rhs)
    {
        return cjfu(lhs) != cjfu(rhs);
    }

    /// <summary>
    /// PipeConnectorEndTypes equality, which compares the cjgl results of both sides.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cjgc(scripting.caxclasses.PipeConnectorEndTypes* lhs, scripting.caxclasses.PipeConnectorEndTypes* rhs)
    {
        return cjgl(lhs) == cjgl(rhs);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cjgd(scripting.caxclasses.PipeConnectorEndTypes* lhs, scripting.caxclasses.PipeConnectorEndTypes* rhs)
    {
        return cjgl(lhs) != cjgl(rhs);
    }

    /// <summary>
    /// AssociatedPartUsages equality through cjit; the addresses themselves are never compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cjgc(scripting.caxclasses.AssociatedPartUsages* lhs, scripting.caxclasses.AssociatedPartUsages* rhs)
    {
        return cjit(lhs) == cjit(rhs);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cjgd(scripting.caxclasses.AssociatedPartUsages* lhs, scripting.caxclasses.AssociatedPartUsages* rhs)
    {
        return cjit(lhs) != cjit(rhs);
    }

    /// <summary>
    /// PipeSegmentShapeTypes equality through cjjt on both operands.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cjgc(scripting.caxclasses.PipeSegmentShapeTypes* lhs, scripting.caxclasses.PipeSegmentShapeTypes* rhs)
    {
        return cjjt(lhs) == cjjt(rhs);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cjgd(scripting.caxclasses.PipeSegmentShapeTypes* lhs, scripting.caxclasses.PipeSegmentShapeTypes* rhs)
    {
        return cjjt(lhs) != cjjt(rhs);
    }

    /// <summary>
    /// SectionViewDirections equality through cjkx.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cjgc(scripting.caxclasses.SectionViewDirections* lhs, scripting.caxclasses.SectionViewDirections* rhs)
    {
        return cjkx(lhs) == cjkx(rhs);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cjgd(scripting.caxclasses.SectionViewDirections* lhs, scripting.caxclasses.SectionViewDirections* rhs)
    {
        return cjkx(lhs) != cjkx(rhs);
    }

    /// <summary>
    /// BimReferenceObjectTypes equality through cjlm.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cjgc(scripting.caxclasses.BimReferenceObjectTypes* lhs, scripting.caxclasses.BimReferenceObjectTypes* rhs)
    {
        return cjlm(lhs) == cjlm(rhs);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cjgd(scripting.caxclasses.BimReferenceObjectTypes* lhs, scripting.caxclasses.BimReferenceObjectTypes* rhs)
    {
        return cjlm(lhs) != cjlm(rhs);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cjgc(scripting.caxclasses.ElectricalMountingPointShapeTypes* lhs, scripting.caxclasses.ElectricalMountingPointShapeTypes* rhs)
    {
        return cjmd(lhs) == cjmd(rhs);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cjgd(scripting.caxclasses.ElectricalMountingPointShapeTypes* lhs, scripting.caxclasses.ElectricalMountingPointShapeTypes* rhs)
    {
        return cjmd(lhs) != cjmd(rhs);
    }

    /// <summary>
    /// BimPartTypes equality through cjmo. Like every overload here, it returns a bool marshalled
    /// as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cjgc(scripting.caxclasses.BimPartTypes* lhs, scripting.caxclasses.BimPartTypes* rhs)
    {
        return cjmo(lhs) == cjmo(rhs);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cjgd(scripting.caxclasses.BimPartTypes* lhs, scripting.caxclasses.BimPartTypes* rhs)
    {
        return cjmo(lhs) != cjmo(rhs);
    }

    /// <summary>
    /// PlacementMethods equality through cjnj.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cjgc(scripting.caxclasses.PlacementMethods* lhs, scripting.caxclasses.PlacementMethods* rhs)
    {
        return cjnj(lhs) == cjnj(rhs);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cjgd(scripting.caxclasses.PlacementMethods* lhs, scripting.caxclasses.PlacementMethods* rhs)
    {
        return cjnj(lhs) != cjnj(rhs);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cjgc(scripting.caxclasses.PCBElementOrientations* lhs, scripting.caxclasses.PCBElementOrientations* rhs)
    {
        return cjnu(lhs) == cjnu(rhs);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cjgd(scripting.caxclasses.PCBElementOrientations* lhs, scripting.caxclasses.PCBElementOrientations* rhs)
    {
        return cjnu(lhs) != cjnu(rhs);
    }

    /// <summary>
    /// DocumentContentStructureTypes equality through cjsf.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cjgc(scripting.caxclasses.DocumentContentStructureTypes* lhs, scripting.caxclasses.DocumentContentStructureTypes* rhs)
    {
        return cjsf(lhs) == cjsf(rhs);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cjgd(scripting.caxclasses.DocumentContentStructureTypes* lhs, scripting.caxclasses.DocumentContentStructureTypes* rhs)
    {
        return cjsf(lhs) != cjsf(rhs);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cjgc(scripting.caxclasses.ConnectorCategories* lhs, scripting.caxclasses.ConnectorCategories* rhs)
    {
        return cjsr(lhs) == cjsr(rhs);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cjgd(scripting.caxclasses.ConnectorCategories* lhs, scripting.caxclasses.ConnectorCategories* rhs)
    {
        return cjsr(lhs) != cjsr(rhs);
    }

    /// <summary>
    /// PipeFittingTypes equality through cjti.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cjgc(scripting.caxclasses.PipeFittingTypes* lhs, scripting.caxclasses.PipeFittingTypes* rhs)
    {
        return cjti(lhs) == cjti(rhs);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cjgd(scripting.caxclasses.PipeFittingTypes* lhs, scripting.caxclasses.PipeFittingTypes* rhs)
    {
        return cjti(lhs) != cjti(rhs);
    }

    /// <summary>
    /// ConnectorShapes equality, which applies cjua to both sides and compares the results with ==.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cjgc(scripting.caxclasses.ConnectorShapes* lhs, scripting.caxclasses.ConnectorShapes* rhs)
    {
        return cjua(lhs) == cjua(rhs);
    }
}
