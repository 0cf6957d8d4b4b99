/*
 * Static helpers for unmanaged pointers to scripting interfaces and Revit enum and aspect types.
 * Many members take a pointer and return it unchanged, which gives a typed pass-through at each
 * call site. Others reinterpret a struct pointer as a double pointer, pass a fixed byte size to a
 * two-argument delete, or pair a placement-style new that returns the caller's buffer with a
 * delete that does nothing. Each enum type gets an equality and an inequality helper that pass
 * both operands through one accessor for that type and compare the results. No fields are declared
 * and every member is static, so call order does not matter.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using scripting.caxconverters;
using scripting.caxcounter;
using scripting.caxdatasource;
using scripting.caxfilter;
using scripting.caxpredicates;
using scripting.caxrevit;
using scripting.caxselection;
using scripting.caxserialization;
using scripting.caxsorter;

internal partial class Module1
{
	/// <summary>
	/// Returns the argument without reading through it, so a null pointer comes back as null and no
	/// predicate object is touched.
	/// </summary>
	internal unsafe static IPredicate* davd(IPredicate* _Arg)
	{
		return _Arg;
	}

	internal unsafe static IPredicateBuilder* dave(IPredicateBuilder* _Arg)
	{
		return _Arg;
	}

	internal unsafe static IPredicateFactory* davf(IPredicateFactory* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Ignores size and allocates nothing: the result is exactly the caller-supplied _Where, so the
	/// caller owns that storage and must make sure it is large enough.
	/// </summary>
	internal unsafe static void* @new(ulong size, void* _Where, eb.__clr_placement_new_t placement)
	{
		return _Where;
	}

	/// <summary>
	/// Does nothing, which matches the new overload above: the storage came from the caller, so
	/// there is nothing here to release and the caller stays responsible for it.
	/// </summary>
	internal unsafe static void delete(void* pointer, void* where, eb.__clr_placement_new_t placement)
	{
	}

	/// <summary>
	/// Same pass-through pattern for a selection service pointer; the value and any null are
	/// preserved.
	/// </summary>
	internal unsafe static ISelectionService* davz(ISelectionService* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ISelectionSupport* dawa(ISelectionSupport* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same caller-buffer new as the eb overload; only the tag type differs, so overload resolution
	/// picks it by the placement argument.
	/// </summary>
	internal unsafe static void* @new(ulong size, void* _Where, gj.__clr_placement_new_t placement)
	{
		return _Where;
	}

	internal unsafe static void delete(void* pointer, void* where, gj.__clr_placement_new_t placement)
	{
	}

	/// <summary>
	/// Pass-through for a filter service pointer; no checks are made on the address.
	/// </summary>
	internal unsafe static IFilterService* dawr(IFilterService* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void* @new(ulong size, void* _Where, ab.__clr_placement_new_t placement)
	{
		return _Where;
	}

	internal unsafe static void delete(void* pointer, void* where, ab.__clr_placement_new_t placement)
	{
	}

	/// <summary>
	/// MarshalAs U1 makes the bool cross to native code as a single byte, 0 or 1, instead of the
	/// default four-byte form.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool daxv(SortDirections* lhs, SortDirections* rhs)
	{
		// Compares the values daxs gives for each operand, not the addresses, so two distinct
		// SortDirections locations holding matching values compare equal.
		return daxs(lhs) == daxs(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool daxw(SortDirections* lhs, SortDirections* rhs)
	{
		// Uses the same accessor as daxv, so for any pair exactly one of daxv and daxw returns
		// true.
		return daxs(lhs) != daxs(rhs);
	}

	internal unsafe static ISortRule* daxy(ISortRule* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ISortService* daxz(ISortService* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns the SortDirections pointer unchanged; the enum value it points to is not read or
	/// copied.
	/// </summary>
	internal unsafe static SortDirections* daya(SortDirections* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void* @new(ulong size, void* _Where, aw.__clr_placement_new_t placement)
	{
		return _Where;
	}

	internal unsafe static void delete(void* pointer, void* where, aw.__clr_placement_new_t placement)
	{
	}

	/// <summary>
	/// Pass-through for a counter pointer; a null argument stays null.
	/// </summary>
	internal unsafe static ICaxCounter* dayv(ICaxCounter* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ICaxCounterFactory* dayw(ICaxCounterFactory* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Caller-buffer new for the hy tag; the size argument is not checked against the buffer.
	/// </summary>
	internal unsafe static void* @new(ulong size, void* _Where, hy.__clr_placement_new_t placement)
	{
		return _Where;
	}

	internal unsafe static void delete(void* pointer, void* where, hy.__clr_placement_new_t placement)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dazr(DataAccessModes* lhs, DataAccessModes* rhs)
	{
		// Equality of DataAccessModes goes through dazo on both sides, so what counts as equal is
		// decided by dazo.
		return dazo(lhs) == dazo(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dazs(DataAccessModes* lhs, DataAccessModes* rhs)
	{
		// Inequality uses dazo the same way, keeping it the exact negation of dazr.
		return dazo(lhs) != dazo(rhs);
	}

	/// <summary>
	/// Pass-through helpers for the data source, target, layer and converter pointers follow; each
	/// returns its argument of the same type.
	/// </summary>
	internal unsafe static ICaxConversionContext* dbdh(ICaxConversionContext* _Arg)
	{
		return _Arg;
	}

	internal unsafe static DataAccessModes* dbdi(DataAccessModes* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ICaxDataTargetProvider* dbdj(ICaxDataTargetProvider* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ICaxDataConverter* dbdk(ICaxDataConverter* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ICaxDataLayer* dbdl(ICaxDataLayer* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ICaxDataSource* dbdm(ICaxDataSource* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ICaxDataSourceProvider* dbdn(ICaxDataSourceProvider* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ICaxDataTarget* dbdo(ICaxDataTarget* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void* @new(ulong size, void* _Where, cd.__clr_placement_new_t placement)
	{
		return _Where;
	}

	internal unsafe static void delete(void* pointer, void* where, cd.__clr_placement_new_t placement)
	{
	}

	/// <summary>
	/// Serialization pointers get the same pass-through helpers; none of them dereference the
	/// argument.
	/// </summary>
	internal unsafe static ISerializerBuilder* dbgb(ISerializerBuilder* _Arg)
	{
		return _Arg;
	}

	internal unsafe static IDeserializer* dbgc(IDeserializer* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ISerializer* dbgd(ISerializer* _Arg)
	{
		return _Arg;
	}

	internal unsafe static IDeserializerBuilder* dbge(IDeserializerBuilder* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ISerializationService* dbgf(ISerializationService* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void* @new(ulong size, void* _Where, ao.__clr_placement_new_t placement)
	{
		return _Where;
	}

	internal unsafe static void delete(void* pointer, void* where, ao.__clr_placement_new_t placement)
	{
	}

	/// <summary>
	/// Upcasts both pointers to IConverterService*, lets czyg act on that pair, and then returns
	/// the left operand so the call can be used as an expression or chained.
	/// </summary>
	internal unsafe static IConverterServiceEx* dbgm(IConverterServiceEx* a, IConverterServiceEx* other)
	{
		czyg((IConverterService*)a, (IConverterService*)other);
		return a;
	}

	/// <summary>
	/// Same shape as dbgm but delegates to dngc; the result is again the left operand a, never
	/// other.
	/// </summary>
	internal unsafe static IConverterServiceEx* dnla(IConverterServiceEx* a, IConverterServiceEx* other)
	{
		dngc((IConverterService*)a, (IConverterService*)other);
		return a;
	}

	internal unsafe static IConverterServiceEx* dbhc(IConverterServiceEx* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The cast only relabels the address: nothing is copied or converted, so reading the result
	/// gives the first eight bytes of the oi value as a double, and writing through it changes that
	/// value in place.
	/// </summary>
	internal unsafe static double* dkch(oi* a)
	{
		return (double*)a;
	}

	internal unsafe static double* dbhn(ok* a)
	{
		return (double*)a;
	}

	/// <summary>
	/// Gives the same address as dbhn for the same ok pointer; both are plain reinterpret casts.
	/// </summary>
	internal unsafe static double* dnlb(ok* a)
	{
		return (double*)a;
	}

	internal unsafe static double* dbho(ol* a)
	{
		return (double*)a;
	}

	/// <summary>
	/// Same reinterpretation for ol as dbho, returning an identical double pointer.
	/// </summary>
	internal unsafe static double* dnlc(ol* a)
	{
		return (double*)a;
	}

	internal unsafe static double* dbht(ow* a)
	{
		return (double*)a;
	}

	/// <summary>
	/// Unlike dbht, this keeps the ow type and returns the pointer as given.
	/// </summary>
	internal unsafe static ow* ccdp(ow* a)
	{
		return a;
	}

	/// <summary>
	/// Passes the block to the two-argument delete with a fixed size of 16 bytes; the size is not
	/// taken from the block, so the caller must choose the helper that matches it.
	/// </summary>
	internal unsafe static void dbhz(void* @in)
	{
		delete(@in, 16uL);
	}

	/// <summary>
	/// Same as dbhz but with a fixed size of 72 bytes.
	/// </summary>
	internal unsafe static void dbif(void* @in)
	{
		delete(@in, 72uL);
	}

	/// <summary>
	/// Same as dbhz but with a fixed size of 128 bytes.
	/// </summary>
	internal unsafe static void dbil(void* @in)
	{
		delete(@in, 128uL);
	}

	/// <summary>
	/// Caller-buffer new for the ap tag; the returned pointer is the caller's own storage.
	/// </summary>
	internal unsafe static void* @new(ulong size, void* _Where, ap.__clr_placement_new_t placement)
	{
		return _Where;
	}

	internal unsafe static void delete(void* pointer, void* where, ap.__clr_placement_new_t placement)
	{
	}

	/// <summary>
	/// dbjd and dbje are overloaded on the enum pointer type, so the static type of the arguments
	/// decides which accessor reads both operands.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbjd(RevitFlowDirections* lhs, RevitFlowDirections* rhs)
	{
		// Both flow directions are read through dbiy before comparing, so equality follows dbiy's
		// values and not pointer identity.
		return dbiy(lhs) == dbiy(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbje(RevitFlowDirections* lhs, RevitFlowDirections* rhs)
	{
		return dbiy(lhs) != dbiy(rhs);
	}

	/// <summary>
	/// Family categories are compared through dbks; a mismatch in argument types will not compile,
	/// because no overload mixes two enum types.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbjd(RevitFamilyCategories* lhs, RevitFamilyCategories* rhs)
	{
		return dbks(lhs) == dbks(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbje(RevitFamilyCategories* lhs, RevitFamilyCategories* rhs)
	{
		return dbks(lhs) != dbks(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbjd(RevitMaterialThermalAssetTypes* lhs, RevitMaterialThermalAssetTypes* rhs)
	{
		// Thermal asset types compare through dbrl, following the same pattern as the overloads
		// above.
		return dbrl(lhs) == dbrl(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbje(RevitMaterialThermalAssetTypes* lhs, RevitMaterialThermalAssetTypes* rhs)
	{
		return dbrl(lhs) != dbrl(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbjd(RevitConnectorTypes* lhs, RevitConnectorTypes* rhs)
	{
		// Connector types compare through dbue on both operands.
		return dbue(lhs) == dbue(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbje(RevitConnectorTypes* lhs, RevitConnectorTypes* rhs)
	{
		return dbue(lhs) != dbue(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbjd(RevitPipeSystemClassifications* lhs, RevitPipeSystemClassifications* rhs)
	{
		return dbwf(lhs) == dbwf(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbje(RevitPipeSystemClassifications* lhs, RevitPipeSystemClassifications* rhs)
	{
		return dbwf(lhs) != dbwf(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbjd(RevitConstantOrTextureModes* lhs, RevitConstantOrTextureModes* rhs)
	{
		// Constant-or-texture modes compare through dbxa; dbje below is its exact negation.
		return dbxa(lhs) == dbxa(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbje(RevitConstantOrTextureModes* lhs, RevitConstantOrTextureModes* rhs)
	{
		return dbxa(lhs) != dbxa(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbjd(RevitDuctConnectorShapes* lhs, RevitDuctConnectorShapes* rhs)
	{
		return dcbr(lhs) == dcbr(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbje(RevitDuctConnectorShapes* lhs, RevitDuctConnectorShapes* rhs)
	{
		return dcbr(lhs) != dcbr(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbjd(RevitDuctSystemClassifications* lhs, RevitDuctSystemClassifications* rhs)
	{
		// Duct system classifications compare through dccd.
		return dccd(lhs) == dccd(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbje(RevitDuctSystemClassifications* lhs, RevitDuctSystemClassifications* rhs)
	{
		return dccd(lhs) != dccd(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbjd(RevitFlowConfigurations* lhs, RevitFlowConfigurations* rhs)
	{
		return dcdl(lhs) == dcdl(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbje(RevitFlowConfigurations* lhs, RevitFlowConfigurations* rhs)
	{
		return dcdl(lhs) != dcdl(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbjd(RevitElectricalPowerFactorStates* lhs, RevitElectricalPowerFactorStates* rhs)
	{
		// Power factor states compare through dcfg on each side.
		return dcfg(lhs) == dcfg(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbje(RevitElectricalPowerFactorStates* lhs, RevitElectricalPowerFactorStates* rhs)
	{
		return dcfg(lhs) != dcfg(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbjd(RevitElectricalSystemClassifications* lhs, RevitElectricalSystemClassifications* rhs)
	{
		return dchg(lhs) == dchg(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbje(RevitElectricalSystemClassifications* lhs, RevitElectricalSystemClassifications* rhs)
	{
		return dchg(lhs) != dchg(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbjd(RevitLossMethods* lhs, RevitLossMethods* rhs)
	{
		return dchx(lhs) == dchx(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbje(RevitLossMethods* lhs, RevitLossMethods* rhs)
	{
		return dchx(lhs) != dchx(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbjd(RevitMaterialStructuralAssetTypes* lhs, RevitMaterialStructuralAssetTypes* rhs)
	{
		// Structural asset types compare through dclo.
		return dclo(lhs) == dclo(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbje(RevitMaterialStructuralAssetTypes* lhs, RevitMaterialStructuralAssetTypes* rhs)
	{
		return dclo(lhs) != dclo(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbjd(RevitMaterialThermalBehaviours* lhs, RevitMaterialThermalBehaviours* rhs)
	{
		return dcmn(lhs) == dcmn(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbje(RevitMaterialThermalBehaviours* lhs, RevitMaterialThermalBehaviours* rhs)
	{
		return dcmn(lhs) != dcmn(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbjd(RevitMaterialStructuralBehaviours* lhs, RevitMaterialStructuralBehaviours* rhs)
	{
		return dcod(lhs) == dcod(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbje(RevitMaterialStructuralBehaviours* lhs, RevitMaterialStructuralBehaviours* rhs)
	{
		return dcod(lhs) != dcod(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbjd(RevitMaterialTypes* lhs, RevitMaterialTypes* rhs)
	{
		// Material types compare through dcpj; equal accessor results mean equal, even at
		// different addresses.
		return dcpj(lhs) == dcpj(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbje(RevitMaterialTypes* lhs, RevitMaterialTypes* rhs)
	{
		return dcpj(lhs) != dcpj(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbjd(RevitPartTypes* lhs, RevitPartTypes* rhs)
	{
		return dcrk(lhs) == dcrk(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbje(RevitPartTypes* lhs, RevitPartTypes* rhs)
	{
		return dcrk(lhs) != dcrk(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbjd(RevitPatternTypes* lhs, RevitPatternTypes* rhs)
	{
		// Pattern types compare through dcuz.
		return dcuz(lhs) == dcuz(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbje(RevitPatternTypes* lhs, RevitPatternTypes* rhs)
	{
		return dcuz(lhs) != dcuz(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbjd(RevitSnapPointTypes* lhs, RevitSnapPointTypes* rhs)
	{
		return ddae(lhs) == ddae(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbje(RevitSnapPointTypes* lhs, RevitSnapPointTypes* rhs)
	{
		return ddae(lhs) != ddae(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbjd(RevitTemplates* lhs, RevitTemplates* rhs)
	{
		// Templates compare through ddan, the last enum pair in this group.
		return ddan(lhs) == ddan(rhs);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbje(RevitTemplates* lhs, RevitTemplates* rhs)
	{
		return ddan(lhs) != ddan(rhs);
	}

	/// <summary>
	/// Typed pass-throughs for Revit enums, aspects, attributes and connectors begin here; each
	/// returns its argument unchanged and reads nothing through it.
	/// </summary>
	internal unsafe static RevitFlowDirections* dddg(RevitFlowDirections* _Arg)
	{
		return _Arg;
	}

	internal unsafe static RevitBumpAppearanceAspect* dddh(RevitBumpAppearanceAspect* _Arg)
	{
		return _Arg;
	}

	internal unsafe static RevitMaterialThermalAsset* dddi(RevitMaterialThermalAsset* _Arg)
	{
		return _Arg;
	}

	internal unsafe static RevitFamilyCategories* dddj(RevitFamilyCategories* _Arg)
	{
		return _Arg;
	}

	internal unsafe static RevitCableTrayConnectorAttribute* dddk(RevitCableTrayConnectorAttribute* _Arg)
	{
		return _Arg;
	}

	internal unsafe static RevitLossMethodsEnumAttribute* dddl(RevitLossMethodsEnumAttribute* _Arg)
	{
		return _Arg;
	}

	internal unsafe static RevitBumpAppearanceAspectAttribute* dddm(RevitBumpAppearanceAspectAttribute* _Arg)
	{
		return _Arg;
	}

	internal unsafe static RevitEmissionAppearanceAspectAttribute* dddn(RevitEmissionAppearanceAspectAttribute* _Arg)
	{
		return _Arg;
	}

	internal unsafe static RevitColorAppearanceAspect* dddo(RevitColorAppearanceAspect* _Arg)
	{
		return _Arg;
	}

	internal unsafe static RevitEmissionAppearanceAspect* dddp(RevitEmissionAppearanceAspect* _Arg)
	{
		return _Arg;
	}

	internal unsafe static RevitColorAppearanceAspectAttribute* dddq(RevitColorAppearanceAspectAttribute* _Arg)
	{
		return _Arg;
	}

	internal unsafe static RevitConduitConnectorAttribute* dddr(RevitConduitConnectorAttribute* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns the RevitConnector pointer as given; a null pointer stays null.
	/// </summary>
	internal unsafe static RevitConnector* ddds(RevitConnector* _Arg)
	{
		return _Arg;
	}

	internal unsafe static RevitCableTrayConnector* dddt(RevitCableTrayConnector* _Arg)
	{
		return _Arg;
	}

	internal unsafe static RevitConduitConnector* dddu(RevitConduitConnector* _Arg)
	{
		return _Arg;
	}

	internal unsafe static RevitMaterialThermalAssetTypes* dddv(RevitMaterialThermalAssetTypes* _Arg)
	{
		return _Arg;
	}

	internal unsafe static RevitPipeSystemClassificationsEnumAttribute* dddw(RevitPipeSystemClassificationsEnumAttribute* _Arg)
	{
		return _Arg;
	}

	internal unsafe static RevitConstantOrTextureModesEnumAttribute* dddx(RevitConstantOrTextureModesEnumAttribute* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Pass-through for a connector attribute pointer; the pointed-to attribute is not read or
	/// copied.
	/// </summary>
	internal unsafe static RevitConnectorAttribute* dddy(RevitConnectorAttribute* _Arg)
	{
		return _Arg;
	}

	internal unsafe static RevitMaterialAttribute* dddz(RevitMaterialAttribute* _Arg)
	{
		return _Arg;
	}

	internal unsafe static RevitConnectorCommonDescriptionsPolymorphicAttribute* ddea(RevitConnectorCommonDescriptionsPolymorphicAttribute* _Arg)
	{
		return _Arg;
	}

	internal unsafe static RevitConstantPercentageOrTextureAttribute* ddeb(RevitConstantPercentageOrTextureAttribute* _Arg)
	{
		return _Arg;
	}

	internal unsafe static RevitConnectorTypes* ddec(RevitConnectorTypes* _Arg)
	{
		return _Arg;
	}

	internal unsafe static RevitConnectorTypesEnumAttribute* dded(RevitConnectorTypesEnumAttribute* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same pass-through for a constant color or texture pointer.
	/// </summary>
	internal unsafe static RevitConstantColorOrTexture* ddee(RevitConstantColorOrTexture* _Arg)
	{
		return _Arg;
	}

	internal unsafe static RevitConstantColorOrTextureAttribute* ddef(RevitConstantColorOrTextureAttribute* _Arg)
	{
		return _Arg;
	}

	internal unsafe static RevitMaterialThermalBehavioursEnumAttribute* ddeg(RevitMaterialThermalBehavioursEnumAttribute* _Arg)
	{
		return _Arg;
	}

	internal unsafe static RevitPipeSystemClassifications* ddeh(RevitPipeSystemClassifications* _Arg)
	{
		return _Arg;
	}

	internal unsafe static RevitConstantOrTextureModes* ddei(RevitConstantOrTextureModes* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Last pass-through, for a constant percentage or texture pointer; it does no more than return
	/// the address it receives.
	/// </summary>
	internal unsafe static RevitConstantPercentageOrTexture* ddej(RevitConstantPercentageOrTexture* _Arg)
	{
		return _Arg;
	}
}
