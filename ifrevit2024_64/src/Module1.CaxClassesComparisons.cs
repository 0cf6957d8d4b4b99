/*
 * Provides overloaded equality tests (cjgc) and inequality tests (cjgd) for pointers to many
 * scripting.caxclasses types, plus a run of identity functions that return a typed pointer
 * unchanged. Each comparison passes both pointers through one helper chosen per type, such as
 * cjua, cjun or cmhj, and compares the two results. Two different addresses therefore count as
 * equal when their helper results match. Within each pair, both overloads use the same helper, one
 * with == and one with !=. C# picks the overload from the pointer type of the arguments, and the
 * identity helpers never read the memory behind a pointer.
 */
using System.Runtime.InteropServices;
using scripting.caxclasses;

internal partial class Module1
{
	/// <summary>
	/// When this method is called through interop, MarshalAs(U1) sends the bool back as one byte (1
	/// for true, 0 for false) instead of the default four-byte form. A managed caller sees an
	/// ordinary bool. Every comparison below carries the same attribute, so native callers get the
	/// same one-byte form from each of them.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgd(ConnectorShapes* lhs, ConnectorShapes* rhs)
	{
		// Both operands are always evaluated, with cjua(lhs) running before cjua(rhs) because C#
		// evaluates left to right. A side effect in cjua therefore happens twice, in that order.
		// When both calls produce the same value the method returns false, and when they differ it
		// returns true.
		return cjua(lhs) != cjua(rhs) ? true : false;
	}

	/// <summary>
	/// The equality overload for PipePartTypes is chosen only when both arguments are
	/// PipePartTypes*. Mixing pointer types matches no overload and fails at compile time rather
	/// than converting.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgc(PipePartTypes* lhs, PipePartTypes* rhs)
	{
		// The method reports equality of the cjun results, not of the addresses. Two separate
		// PipePartTypes objects whose cjun values match give true, while passing the same pointer
		// twice calls cjun twice on the same data.
		return cjun(lhs) == cjun(rhs) ? true : false;
	}

	/// <summary>
	/// This is the inequality partner of the cjgc above. It must keep using cjun, or the pair would
	/// judge "same" by two different rules.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgd(PipePartTypes* lhs, PipePartTypes* rhs)
	{
		// The value of a cjun(lhs) != cjun(rhs) test is returned directly; the conditional only
		// turns it into the same bool.
		return cjun(lhs) != cjun(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgc(ElectricalPartDescriptionCategories* lhs, ElectricalPartDescriptionCategories* rhs)
	{
		// ElectricalPartDescriptionCategories values are compared through cjvk. Changing what cjvk
		// returns changes the answer of this method and of its cjgd partner together.
		return cjvk(lhs) == cjvk(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgd(ElectricalPartDescriptionCategories* lhs, ElectricalPartDescriptionCategories* rhs)
	{
		return cjvk(lhs) != cjvk(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgc(DocumentCategorySystems* lhs, DocumentCategorySystems* rhs)
	{
		// cmhj is the single point that decides sameness for DocumentCategorySystems. Both
		// overloads depend on it, and neither looks at the pointers themselves.
		return cmhj(lhs) == cmhj(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgd(DocumentCategorySystems* lhs, DocumentCategorySystems* rhs)
	{
		return cmhj(lhs) != cmhj(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgc(DocumentContentStructureSubTypes* lhs, DocumentContentStructureSubTypes* rhs)
	{
		// For DocumentContentStructureSubTypes, each argument goes through cmkb once, with lhs
		// first. The comparison is then made on the two returned values.
		return cmkb(lhs) == cmkb(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgd(DocumentContentStructureSubTypes* lhs, DocumentContentStructureSubTypes* rhs)
	{
		return cmkb(lhs) != cmkb(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgc(ShapeTypes2D* lhs, ShapeTypes2D* rhs)
	{
		// ShapeTypes2D and ShapeTypes3D, which is compared below, use different helpers, cmny here
		// and cryi there. Each overload must stay paired with its own type's helper.
		return cmny(lhs) == cmny(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgd(ShapeTypes2D* lhs, ShapeTypes2D* rhs)
	{
		return cmny(lhs) != cmny(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgc(PipeValveActuationShapeTypes* lhs, PipeValveActuationShapeTypes* rhs)
	{
		// The equality test for PipeValveActuationShapeTypes uses cnbk. A pointer to
		// PipeValveActuationShapeTypesEnumAttribute, handled by cykt further down, does not match
		// this overload.
		return cnbk(lhs) == cnbk(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgd(PipeValveActuationShapeTypes* lhs, PipeValveActuationShapeTypes* rhs)
	{
		return cnbk(lhs) != cnbk(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgc(ElectricalCableConstituentTypes* lhs, ElectricalCableConstituentTypes* rhs)
	{
		// ElectricalCableConstituentTypes are compared by their cndb results. When both sides
		// yield the same value the result is true, and when the values differ it is false.
		return cndb(lhs) == cndb(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgd(ElectricalCableConstituentTypes* lhs, ElectricalCableConstituentTypes* rhs)
	{
		return cndb(lhs) != cndb(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgc(ElectricalFunctionCategories* lhs, ElectricalFunctionCategories* rhs)
	{
		// cnqq supplies the compared value for ElectricalFunctionCategories. Both calls are always
		// made, since == here does not short-circuit.
		return cnqq(lhs) == cnqq(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgd(ElectricalFunctionCategories* lhs, ElectricalFunctionCategories* rhs)
	{
		return cnqq(lhs) != cnqq(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgc(SymbolTypes* lhs, SymbolTypes* rhs)
	{
		// SymbolTypes equality rests entirely on cnsc. Two pointers compare equal exactly when
		// cnsc(lhs) == cnsc(rhs) holds.
		return cnsc(lhs) == cnsc(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgd(SymbolTypes* lhs, SymbolTypes* rhs)
	{
		return cnsc(lhs) != cnsc(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgc(ElectromagneticCompatibiltyTypes* lhs, ElectromagneticCompatibiltyTypes* rhs)
	{
		// This overload matches the type name ElectromagneticCompatibiltyTypes exactly as it is
		// spelled in the using namespace, and its comparison goes through cqfq.
		return cqfq(lhs) == cqfq(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgd(ElectromagneticCompatibiltyTypes* lhs, ElectromagneticCompatibiltyTypes* rhs)
	{
		return cqfq(lhs) != cqfq(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgc(PipeAccessoryTypes* lhs, PipeAccessoryTypes* rhs)
	{
		// PipeAccessoryTypes are compared by cqsg. Adding a new type to this file means writing
		// both a cjgc and a cjgd overload that call the same helper.
		return cqsg(lhs) == cqsg(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgd(PipeAccessoryTypes* lhs, PipeAccessoryTypes* rhs)
	{
		return cqsg(lhs) != cqsg(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgc(FunctionTypes* lhs, FunctionTypes* rhs)
	{
		// FunctionTypes are compared through crcd, and the result goes back as a one-byte bool
		// when the method is called through interop.
		return crcd(lhs) == crcd(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgd(FunctionTypes* lhs, FunctionTypes* rhs)
	{
		return crcd(lhs) != crcd(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgc(ShapeTypes3D* lhs, ShapeTypes3D* rhs)
	{
		// ShapeTypes3D are compared through cryi. The matching inequality overload follows
		// immediately and uses the same helper.
		return cryi(lhs) == cryi(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgd(ShapeTypes3D* lhs, ShapeTypes3D* rhs)
	{
		return cryi(lhs) != cryi(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgc(InterpartLinkTypes* lhs, InterpartLinkTypes* rhs)
	{
		// InterpartLinkTypes are compared through cscg, so two links count as the same kind
		// whenever cscg yields equal values for them.
		return cscg(lhs) == cscg(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgd(InterpartLinkTypes* lhs, InterpartLinkTypes* rhs)
	{
		return cscg(lhs) != cscg(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgc(PartDescriptionCategories* lhs, PartDescriptionCategories* rhs)
	{
		// PartDescriptionCategories are compared by ctuv. The electrical variant above has its own
		// overload and its own helper, cjvk.
		return ctuv(lhs) == ctuv(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgd(PartDescriptionCategories* lhs, PartDescriptionCategories* rhs)
	{
		return ctuv(lhs) != ctuv(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgc(PCBShapeTypes* lhs, PCBShapeTypes* rhs)
	{
		// The equality overload for PCBShapeTypes calls cued on lhs first and then on rhs.
		return cued(lhs) == cued(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgd(PCBShapeTypes* lhs, PCBShapeTypes* rhs)
	{
		return cued(lhs) != cued(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgc(PCBTextAlignments* lhs, PCBTextAlignments* rhs)
	{
		// PCBTextAlignments are compared through cufi, so alignments count as equal whenever their
		// cufi values match.
		return cufi(lhs) == cufi(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgd(PCBTextAlignments* lhs, PCBTextAlignments* rhs)
	{
		return cufi(lhs) != cufi(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgc(PipeConnectorDisciplines* lhs, PipeConnectorDisciplines* rhs)
	{
		// PipeConnectorDisciplines are compared by cuoq; this overload and its cjgd partner must
		// both keep using it.
		return cuoq(lhs) == cuoq(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgd(PipeConnectorDisciplines* lhs, PipeConnectorDisciplines* rhs)
	{
		return cuoq(lhs) != cuoq(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgc(PipeConnectorFlowDirections* lhs, PipeConnectorFlowDirections* rhs)
	{
		// PipeConnectorFlowDirections go through cupn. If both pointers yield the same cupn value,
		// this returns true and the partner returns false.
		return cupn(lhs) == cupn(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgd(PipeConnectorFlowDirections* lhs, PipeConnectorFlowDirections* rhs)
	{
		return cupn(lhs) != cupn(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgc(PipeConnectorLocations* lhs, PipeConnectorLocations* rhs)
	{
		// PipeConnectorLocations are compared by curb. The related
		// PipeConnectorLocationsEnumAttribute pointer type is only passed through by cylg and has
		// no comparison here.
		return curb(lhs) == curb(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgd(PipeConnectorLocations* lhs, PipeConnectorLocations* rhs)
	{
		return curb(lhs) != curb(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgc(PipeValveTypes* lhs, PipeValveTypes* rhs)
	{
		// PipeValveTypes equality uses cutd, which differs from cuto, the helper used for
		// PipeConnectorSexes just below.
		return cutd(lhs) == cutd(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgd(PipeValveTypes* lhs, PipeValveTypes* rhs)
	{
		return cutd(lhs) != cutd(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgc(PipeConnectorSexes* lhs, PipeConnectorSexes* rhs)
	{
		// PipeConnectorSexes are compared via cuto, and PipeFittingSexes further down use cuwn.
		// The two types are not interchangeable here.
		return cuto(lhs) == cuto(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgd(PipeConnectorSexes* lhs, PipeConnectorSexes* rhs)
	{
		return cuto(lhs) != cuto(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgc(PipeFittingIntermediateForms* lhs, PipeFittingIntermediateForms* rhs)
	{
		// PipeFittingIntermediateForms are compared by cuul, with each side evaluated exactly
		// once.
		return cuul(lhs) == cuul(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgd(PipeFittingIntermediateForms* lhs, PipeFittingIntermediateForms* rhs)
	{
		return cuul(lhs) != cuul(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgc(PipeFittingSexes* lhs, PipeFittingSexes* rhs)
	{
		// PipeFittingSexes are compared through cuwn; this is the last equality overload in the
		// file.
		return cuwn(lhs) == cuwn(rhs) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cjgd(PipeFittingSexes* lhs, PipeFittingSexes* rhs)
	{
		return cuwn(lhs) != cuwn(rhs) ? true : false;
	}

	/// <summary>
	/// The method returns its argument without dereferencing it, so a null or dangling pointer
	/// comes back as it went in and nothing is read here. The same holds for every cyk*, cyl* and
	/// cym* helper that follows.
	/// </summary>
	internal unsafe static ApplicationDomains* cykg(ApplicationDomains* value)
	{
		return value;
	}

	internal unsafe static PipeConnectorEndTypes* cykh(PipeConnectorEndTypes* value)
	{
		return value;
	}

	/// <summary>
	/// Each helper takes and returns exactly one pointer type. For example, an Attribute* cannot be
	/// passed to cykj, which expects a BooleanAttribute*, without an explicit cast.
	/// </summary>
	internal unsafe static Attribute* cyki(Attribute* value)
	{
		return value;
	}

	internal unsafe static BooleanAttribute* cykj(BooleanAttribute* value)
	{
		return value;
	}

	internal unsafe static AssociatedPartUsages* cykk(AssociatedPartUsages* value)
	{
		return value;
	}

	internal unsafe static PipeSegmentShapeTypes* cykl(PipeSegmentShapeTypes* value)
	{
		return value;
	}

	internal unsafe static SectionViewDirections* cykm(SectionViewDirections* value)
	{
		return value;
	}

	/// <summary>
	/// Because the pointer comes back as is, a BimReferenceObjectTypes* returned from cykn still
	/// refers to the caller's object, and writes through it reach that same memory.
	/// </summary>
	internal unsafe static BimReferenceObjectTypes* cykn(BimReferenceObjectTypes* value)
	{
		return value;
	}

	internal unsafe static ElectricalMountingPointShapeTypes* cyko(ElectricalMountingPointShapeTypes* value)
	{
		return value;
	}

	internal unsafe static BimPartTypes* cykp(BimPartTypes* value)
	{
		return value;
	}

	internal unsafe static PlacementMethods* cykq(PlacementMethods* value)
	{
		return value;
	}

	internal unsafe static PCBElementOrientations* cykr(PCBElementOrientations* value)
	{
		return value;
	}

	/// <summary>
	/// EnumAttribute and each type-specific *EnumAttribute pointer, from cykt to cyla, have
	/// separate helpers. None of them converts one pointer kind into another.
	/// </summary>
	internal unsafe static EnumAttribute* cyks(EnumAttribute* value)
	{
		return value;
	}

	internal unsafe static PipeValveActuationShapeTypesEnumAttribute* cykt(PipeValveActuationShapeTypesEnumAttribute* value)
	{
		return value;
	}

	internal unsafe static AssociatedPartUsagesEnumAttribute* cyku(AssociatedPartUsagesEnumAttribute* value)
	{
		return value;
	}

	internal unsafe static PipeFittingTypesEnumAttribute* cykv(PipeFittingTypesEnumAttribute* value)
	{
		return value;
	}

	internal unsafe static BimPartTypesEnumAttribute* cykw(BimPartTypesEnumAttribute* value)
	{
		return value;
	}

	internal unsafe static BimReferenceObjectTypesEnumAttribute* cykx(BimReferenceObjectTypesEnumAttribute* value)
	{
		return value;
	}

	internal unsafe static ElectromagneticCompatibiltyTypesEnumAttribute* cyky(ElectromagneticCompatibiltyTypesEnumAttribute* value)
	{
		return value;
	}

	internal unsafe static CollectionAttribute* cykz(CollectionAttribute* value)
	{
		return value;
	}

	internal unsafe static PCBElementOrientationsEnumAttribute* cyla(PCBElementOrientationsEnumAttribute* value)
	{
		return value;
	}

	internal unsafe static DocumentContentStructureTypes* cylb(DocumentContentStructureTypes* value)
	{
		return value;
	}

	internal unsafe static ConnectorCategories* cylc(ConnectorCategories* value)
	{
		return value;
	}

	internal unsafe static PipeFittingTypes* cyld(PipeFittingTypes* value)
	{
		return value;
	}

	/// <summary>
	/// A ConnectorShapes* from cyle is the same address it was given, so it can go straight into
	/// the cjgd ConnectorShapes overload with the same result.
	/// </summary>
	internal unsafe static ConnectorShapes* cyle(ConnectorShapes* value)
	{
		return value;
	}

	/// <summary>
	/// The PipePartTypes* returned here can be used directly with the PipePartTypes overloads of
	/// cjgc and cjgd.
	/// </summary>
	internal unsafe static PipePartTypes* cylf(PipePartTypes* value)
	{
		return value;
	}

	internal unsafe static PipeConnectorLocationsEnumAttribute* cylg(PipeConnectorLocationsEnumAttribute* value)
	{
		return value;
	}

	/// <summary>
	/// The returned ElectricalPartDescriptionCategories* matches the parameter type of the cjgc and
	/// cjgd overloads that use cjvk.
	/// </summary>
	internal unsafe static ElectricalPartDescriptionCategories* cylh(ElectricalPartDescriptionCategories* value)
	{
		return value;
	}

	internal unsafe static StructureAttribute* cyli(StructureAttribute* value)
	{
		return value;
	}

	internal unsafe static ElectricalCabinetComponentRelationsAttribute* cylj(ElectricalCabinetComponentRelationsAttribute* value)
	{
		return value;
	}

	internal unsafe static AttachmentNameRequestAttribute* cylk(AttachmentNameRequestAttribute* value)
	{
		return value;
	}

	internal unsafe static ValvePipeAccessoryDescriptionExAttribute* cyll(ValvePipeAccessoryDescriptionExAttribute* value)
	{
		return value;
	}

	internal unsafe static AssociatedPartAttribute* cylm(AssociatedPartAttribute* value)
	{
		return value;
	}

	internal unsafe static AssociatedPartCollectionRequestAttribute* cyln(AssociatedPartCollectionRequestAttribute* value)
	{
		return value;
	}

	internal unsafe static AssociatedPartIndexRequestAttribute* cylo(AssociatedPartIndexRequestAttribute* value)
	{
		return value;
	}

	/// <summary>
	/// The method returns its IsogenDocumentCategoryAttribute* argument as is and does not check
	/// it.
	/// </summary>
	internal unsafe static IsogenDocumentCategoryAttribute* cylp(IsogenDocumentCategoryAttribute* value)
	{
		return value;
	}

	internal unsafe static PipeSegmentPipePartDescriptionAttribute* cylq(PipeSegmentPipePartDescriptionAttribute* value)
	{
		return value;
	}

	internal unsafe static AttributeNameRequestAttribute* cylr(AttributeNameRequestAttribute* value)
	{
		return value;
	}

	internal unsafe static CarbonFootprintValueRequestAttribute* cyls(CarbonFootprintValueRequestAttribute* value)
	{
		return value;
	}

	internal unsafe static CylinderAttribute* cylt(CylinderAttribute* value)
	{
		return value;
	}

	internal unsafe static ElectricalSymbolMacroAttribute* cylu(ElectricalSymbolMacroAttribute* value)
	{
		return value;
	}

	internal unsafe static AssociationTargetAttribute* cylv(AssociationTargetAttribute* value)
	{
		return value;
	}

	/// <summary>
	/// Even for a long attribute type name like this one, the work is only returning the pointer,
	/// at no cost beyond the call.
	/// </summary>
	internal unsafe static WidthHeightConstantStraightPipeBranchShapeAttribute* cylw(WidthHeightConstantStraightPipeBranchShapeAttribute* value)
	{
		return value;
	}

	internal unsafe static PointAxisPlacementAttribute* cylx(PointAxisPlacementAttribute* value)
	{
		return value;
	}

	internal unsafe static PneumaticFunctionAttribute* cyly(PneumaticFunctionAttribute* value)
	{
		return value;
	}

	internal unsafe static AttachmentCollectionRequestAttribute* cylz(AttachmentCollectionRequestAttribute* value)
	{
		return value;
	}

	internal unsafe static ElbowPipeFittingDescriptionAttribute* cyma(ElbowPipeFittingDescriptionAttribute* value)
	{
		return value;
	}

	internal unsafe static InterpartLinkElementReferenceAttribute* cymb(InterpartLinkElementReferenceAttribute* value)
	{
		return value;
	}

	internal unsafe static MountingPointCollectionRequestAttribute* cymc(MountingPointCollectionRequestAttribute* value)
	{
		return value;
	}

	internal unsafe static AttachmentIndexRequestAttribute* cymd(AttachmentIndexRequestAttribute* value)
	{
		return value;
	}

	/// <summary>
	/// DocumentMemberAttribute pointers are passed through without being read, so any validation
	/// has to happen at the point of use.
	/// </summary>
	internal unsafe static DocumentMemberAttribute* cyme(DocumentMemberAttribute* value)
	{
		return value;
	}

	internal unsafe static AttributeCollectionRequestAttribute* cymf(AttributeCollectionRequestAttribute* value)
	{
		return value;
	}

	internal unsafe static BIMWindowPartDescriptionAttribute* cymg(BIMWindowPartDescriptionAttribute* value)
	{
		return value;
	}

	internal unsafe static BIMPipeAccessoryPartDescriptionAttribute* cymh(BIMPipeAccessoryPartDescriptionAttribute* value)
	{
		return value;
	}

	internal unsafe static AttributeIndexRequestAttribute* cymi(AttributeIndexRequestAttribute* value)
	{
		return value;
	}

	internal unsafe static ElectricalMountingDescriptionNameRequestAttribute* cymj(ElectricalMountingDescriptionNameRequestAttribute* value)
	{
		return value;
	}

	internal unsafe static ClassificationClassNameRequestAttribute* cymk(ClassificationClassNameRequestAttribute* value)
	{
		return value;
	}

	internal unsafe static ElectricalSymbolFileAttribute* cyml(ElectricalSymbolFileAttribute* value)
	{
		return value;
	}

	internal unsafe static BarredAreaAttribute* cymm(BarredAreaAttribute* value)
	{
		return value;
	}

	/// <summary>
	/// This is the last identity helper and follows the same rule: it returns the same
	/// MechanicalMountingPointCollectionRequestAttribute* it received.
	/// </summary>
	internal unsafe static MechanicalMountingPointCollectionRequestAttribute* cymn(MechanicalMountingPointCollectionRequestAttribute* value)
	{
		return value;
	}
}
