/*
 * Each static method here takes a pointer to one type from scripting.caxclasses and returns that
 * same pointer. The parameter and return types are identical, so no conversion, copy or memory
 * access takes place. The methods share no state, read no fields and need no call order, so any
 * one can be called on its own. Because each body only returns its argument, a null pointer comes
 * back as null and a dangling pointer comes back dangling. Pointer types require the unsafe
 * modifier on the class and an unmanaged type behind every pointer.
 */
using scripting.caxclasses;

internal unsafe partial class Module1
{
    /// <summary>
    /// Returns the argument as is. Input and output are both PipeBranchDescription*, so the result
    /// compares equal to the argument, and any write through it lands in the same struct the caller
    /// passed.
    /// </summary>
    internal static PipeBranchDescription* AsPipeBranchDescription(PipeBranchDescription* value)
    {
        // No null check comes before this return, so a null argument yields null, and the caller
        // must test for null before dereferencing.
        return value;
    }

    /// <summary>
    /// The pointer is neither pinned nor copied here. If it came from a fixed block or from
    /// stackalloc, the result is usable only while that block or stack frame is still live.
    /// </summary>
    internal static RectangularConstantStraightPipePartShapeAttribute* AsRectangularConstantStraightPipePartShapeAttribute(RectangularConstantStraightPipePartShapeAttribute* value)
    {
        return value;
    }

    /// <summary>
    /// C# allows T* only for an unmanaged T, so PipeBranchDescriptionAttribute must be an unmanaged
    /// struct or enum for this signature to compile.
    /// </summary>
    internal static PipeBranchDescriptionAttribute* AsPipeBranchDescriptionAttribute(PipeBranchDescriptionAttribute* value)
    {
        return value;
    }

    /// <summary>
    /// For a pointer p, AsPipeBranchShape(p) is p, and AsPipeBranchShape(AsPipeBranchShape(p)) is
    /// also p, because nothing on the path changes the address.
    /// </summary>
    internal static PipeBranchShape* AsPipeBranchShape(PipeBranchShape* value)
    {
        return value;
    }

    /// <summary>
    /// Nothing is dereferenced inside, so an unaligned or freed address raises nothing here. Any
    /// fault shows up later, where the caller reads through the returned pointer.
    /// </summary>
    internal static StraightPipeBranchShape* AsStraightPipeBranchShape(StraightPipeBranchShape* value)
    {
        // Pointer arithmetic on the returned value still steps by sizeof(StraightPipeBranchShape),
        // because the pointer type is the one the caller supplied.
        return value;
    }

    /// <summary>
    /// The method is static, so no Module1 instance is needed. It is internal, so only code in the
    /// same assembly can call it.
    /// </summary>
    internal static RoundConstantStraightPipeBranchShape* AsRoundConstantStraightPipeBranchShape(RoundConstantStraightPipeBranchShape* value)
    {
        return value;
    }

    /// <summary>
    /// Callers need an unsafe context of their own to hold or pass a PipeConnectorAttribute*, since
    /// pointer types are legal only inside unsafe code.
    /// </summary>
    internal static PipeConnectorAttribute* AsPipeConnectorAttribute(PipeConnectorAttribute* value)
    {
        return value;
    }

    /// <summary>
    /// The result aliases the argument rather than duplicating the pointed-to data, so releasing or
    /// reusing that memory also invalidates the returned pointer.
    /// </summary>
    internal static PipeConnectorCollectionRequestAttribute* AsPipeConnectorCollectionRequestAttribute(PipeConnectorCollectionRequestAttribute* value)
    {
        return value;
    }

    /// <summary>
    /// Returns its input untouched. PipeConnectorConnectionLimitsAttribute has no base-to-derived
    /// relationship to resolve here, so no runtime type test is made and nothing can fail.
    /// </summary>
    internal static PipeConnectorConnectionLimitsAttribute* AsPipeConnectorConnectionLimitsAttribute(PipeConnectorConnectionLimitsAttribute* value)
    {
        return value;
    }

    /// <summary>
    /// With p pointing at a UnitDependentStructureAttribute,
    /// (IntPtr)AsUnitDependentStructureAttribute(p) equals (IntPtr)p, so converting either one to
    /// an integer address gives the same number.
    /// </summary>
    internal static UnitDependentStructureAttribute* AsUnitDependentStructureAttribute(UnitDependentStructureAttribute* value)
    {
        return value;
    }

    /// <summary>
    /// No overflow or range rule applies, because no arithmetic is done. The only requirement on
    /// the input is the caller's own: it must point to a live UnitDependentVector3DAttribute before
    /// anyone dereferences the result.
    /// </summary>
    internal static UnitDependentVector3DAttribute* AsUnitDependentVector3DAttribute(UnitDependentVector3DAttribute* value)
    {
        return value;
    }

    /// <summary>
    /// The returned value and the argument have the same static type, so assigning the result where
    /// a PipeConnectorDisciplines* is expected needs no cast.
    /// </summary>
    internal static PipeConnectorDisciplines* AsPipeConnectorDisciplines(PipeConnectorDisciplines* value)
    {
        return value;
    }

    internal static PipeConnectorEndTypesEnumAttribute* AsPipeConnectorEndTypesEnumAttribute(PipeConnectorEndTypesEnumAttribute* value)
    {
        return value;
    }

    /// <summary>
    /// Same identity shape as the methods above: one parameter, one return of that parameter, and
    /// no side effect on any field or global.
    /// </summary>
    internal static PipeConnectorFlowDirections* AsPipeConnectorFlowDirections(PipeConnectorFlowDirections* value)
    {
        return value;
    }

    /// <summary>
    /// The signature changes no pointer level, so a PipeConnectorFlowDirectionsEnumAttribute* stays
    /// a single pointer and is never turned into a pointer-to-pointer or back.
    /// </summary>
    internal static PipeConnectorFlowDirectionsEnumAttribute* AsPipeConnectorFlowDirectionsEnumAttribute(PipeConnectorFlowDirectionsEnumAttribute* value)
    {
        return value;
    }

    internal static PipeConnectorFunctionAttribute* AsPipeConnectorFunctionAttribute(PipeConnectorFunctionAttribute* value)
    {
        return value;
    }

    /// <summary>
    /// Holds no reference to value after returning, so calling it twice with different pointers
    /// leaves no trace of the first call.
    /// </summary>
    internal static PipeConnectorIndexRequestAttribute* AsPipeConnectorIndexRequestAttribute(PipeConnectorIndexRequestAttribute* value)
    {
        return value;
    }

    internal static PipeConnectorLocations* AsPipeConnectorLocations(PipeConnectorLocations* value)
    {
        return value;
    }

    /// <summary>
    /// A pointer to the start of an array of SymbolIndexRequest comes back still pointing at the
    /// first element, so indexing the result with [i] reaches the same element i the caller would
    /// reach.
    /// </summary>
    internal static SymbolIndexRequest* AsSymbolIndexRequest(SymbolIndexRequest* value)
    {
        return value;
    }

    /// <summary>
    /// Returns the argument directly. It reads nothing from PipeConnectorNameRequest, so the struct
    /// may be uninitialised at call time without any effect on this call.
    /// </summary>
    internal static PipeConnectorNameRequest* AsPipeConnectorNameRequest(PipeConnectorNameRequest* value)
    {
        return value;
    }

    internal static SymbolIndexRequestAttribute* AsSymbolIndexRequestAttribute(SymbolIndexRequestAttribute* value)
    {
        return value;
    }

    internal static PipeConnectorNameRequestAttribute* AsPipeConnectorNameRequestAttribute(PipeConnectorNameRequestAttribute* value)
    {
        return value;
    }

    /// <summary>
    /// Since this method touches no memory, calling it on a pointer into memory that another thread
    /// is changing can't observe that change; only later reads through the result can.
    /// </summary>
    internal static PipeValveTypes* AsPipeValveTypes(PipeValveTypes* value)
    {
        return value;
    }

    internal static PipeConnectorSexes* AsPipeConnectorSexes(PipeConnectorSexes* value)
    {
        return value;
    }

    /// <summary>
    /// The address is returned exactly, so a pointer to a field inside a larger struct stays a
    /// pointer to that field and is not rounded to any outer boundary.
    /// </summary>
    internal static PipeHandleLocationAttribute* AsPipeHandleLocationAttribute(PipeHandleLocationAttribute* value)
    {
        return value;
    }

    internal static PipeFittingIntermediateForms* AsPipeFittingIntermediateForms(PipeFittingIntermediateForms* value)
    {
        return value;
    }

    internal static PipeFittingIntermediateFormsEnumAttribute* AsPipeFittingIntermediateFormsEnumAttribute(PipeFittingIntermediateFormsEnumAttribute* value)
    {
        return value;
    }

    /// <summary>
    /// The parameter is passed by value as a raw address, so reassigning value inside the body, if
    /// that were added, would not reach the caller's variable.
    /// </summary>
    internal static QueryableCollectionAttribute* AsQueryableCollectionAttribute(QueryableCollectionAttribute* value)
    {
        return value;
    }

    internal static PipeFittingPipePartDescriptionAttribute* AsPipeFittingPipePartDescriptionAttribute(PipeFittingPipePartDescriptionAttribute* value)
    {
        return value;
    }

    internal static WidthHeightTerminatingStraightPipePartShapeAttribute* AsWidthHeightTerminatingStraightPipePartShapeAttribute(WidthHeightTerminatingStraightPipePartShapeAttribute* value)
    {
        return value;
    }

    internal static PipeFittingSexes* AsPipeFittingSexes(PipeFittingSexes* value)
    {
        return value;
    }

    /// <summary>
    /// Input and output types match, so this is an identity. Worked case: a PipeHandleDescription*
    /// obtained with &amp;local comes back as &amp;local, and is valid only while local's frame
    /// exists.
    /// </summary>
    internal static PipeHandleDescription* AsPipeHandleDescription(PipeHandleDescription* value)
    {
        return value;
    }

    /// <summary>
    /// Stays inside the unsafe class, so the method may keep pointer types in its signature without
    /// an unsafe block of its own.
    /// </summary>
    internal static RoundToWidthHeightStraightPipePartShape* AsRoundToWidthHeightStraightPipePartShape(RoundToWidthHeightStraightPipePartShape* value)
    {
        return value;
    }

    internal static RoundToRectangularStraightPipePartShape* AsRoundToRectangularStraightPipePartShape(RoundToRectangularStraightPipePartShape* value)
    {
        return value;
    }

    internal static RoundToOvalStraightPipePartShape* AsRoundToOvalStraightPipePartShape(RoundToOvalStraightPipePartShape* value)
    {
        return value;
    }

    internal static PipeHandleDescriptionAttribute* AsPipeHandleDescriptionAttribute(PipeHandleDescriptionAttribute* value)
    {
        return value;
    }

    /// <summary>
    /// Performs no bounds or size check, because the pointee size is fixed by
    /// sizeof(PipeItemLocation) and nothing is read or written here.
    /// </summary>
    internal static PipeItemLocation* AsPipeItemLocation(PipeItemLocation* value)
    {
        return value;
    }

    internal static PipeBranchLocation* AsPipeBranchLocation(PipeBranchLocation* value)
    {
        return value;
    }

    internal static PipeHandleLocation* AsPipeHandleLocation(PipeHandleLocation* value)
    {
        return value;
    }

    internal static PipeItemLocationAttribute* AsPipeItemLocationAttribute(PipeItemLocationAttribute* value)
    {
        return value;
    }

    /// <summary>
    /// Returns value unchanged. The result depends only on the argument, so two calls with the same
    /// pointer always give the same pointer.
    /// </summary>
    internal static PipePartDescription* AsPipePartDescription(PipePartDescription* value)
    {
        return value;
    }

    internal static PipeSegmentPipePartDescription* AsPipeSegmentPipePartDescription(PipeSegmentPipePartDescription* value)
    {
        return value;
    }

    internal static PipeFittingPipePartDescription* AsPipeFittingPipePartDescription(PipeFittingPipePartDescription* value)
    {
        return value;
    }

    /// <summary>
    /// A null ElbowPipeFittingDescription* argument is returned as null without any exception, so
    /// null handling stays with the code that dereferences the result.
    /// </summary>
    internal static ElbowPipeFittingDescription* AsElbowPipeFittingDescription(ElbowPipeFittingDescription* value)
    {
        return value;
    }

    internal static FlangePipeFittingDescription* AsFlangePipeFittingDescription(FlangePipeFittingDescription* value)
    {
        return value;
    }

    internal static UnionPipeFittingDescription* AsUnionPipeFittingDescription(UnionPipeFittingDescription* value)
    {
        return value;
    }

    internal static CapPipeFittingDescription* AsCapPipeFittingDescription(CapPipeFittingDescription* value)
    {
        return value;
    }

    internal static VerticalInnerElbowPipeFittingDescription* AsVerticalInnerElbowPipeFittingDescription(VerticalInnerElbowPipeFittingDescription* value)
    {
        return value;
    }

    /// <summary>
    /// Taking and returning the same pointer type means no memory layout is reinterpreted; the
    /// bytes at the address are read as ConversionPipeFittingDescription only when the caller
    /// dereferences.
    /// </summary>
    internal static ConversionPipeFittingDescription* AsConversionPipeFittingDescription(ConversionPipeFittingDescription* value)
    {
        return value;
    }

    internal static CrossPipeFittingDescription* AsCrossPipeFittingDescription(CrossPipeFittingDescription* value)
    {
        return value;
    }

    internal static VerticalOuterElbowPipeFittingDescription* AsVerticalOuterElbowPipeFittingDescription(VerticalOuterElbowPipeFittingDescription* value)
    {
        return value;
    }

    internal static PipeOtherPipePartDescription* AsPipeOtherPipePartDescription(PipeOtherPipePartDescription* value)
    {
        return value;
    }

    internal static PipeAccessoryPipePartDescription* AsPipeAccessoryPipePartDescription(PipeAccessoryPipePartDescription* value)
    {
        return value;
    }

    internal static PipePartDescriptionAttribute* AsPipePartDescriptionAttribute(PipePartDescriptionAttribute* value)
    {
        return value;
    }

    /// <summary>
    /// The pointer is returned without any pinning. If it came from fixing a managed array, the
    /// result stops being valid once that fixed statement ends.
    /// </summary>
    internal static PipePartPhysicalProperties* AsPipePartPhysicalProperties(PipePartPhysicalProperties* value)
    {
        return value;
    }

    internal static PipePartPhysicalPropertiesAttribute* AsPipePartPhysicalPropertiesAttribute(PipePartPhysicalPropertiesAttribute* value)
    {
        return value;
    }

    internal static SupplyVoltageFunctionAttribute* AsSupplyVoltageFunctionAttribute(SupplyVoltageFunctionAttribute* value)
    {
        return value;
    }

    internal static PipePartTypesEnumAttribute* AsPipePartTypesEnumAttribute(PipePartTypesEnumAttribute* value)
    {
        return value;
    }

    internal static PipeSegmentShapeTypesEnumAttribute* AsPipeSegmentShapeTypesEnumAttribute(PipeSegmentShapeTypesEnumAttribute* value)
    {
        return value;
    }

    internal static ProductCertificateIndexRequest* AsProductCertificateIndexRequest(ProductCertificateIndexRequest* value)
    {
        return value;
    }

    internal static PipeValveActuationShapeAttribute* AsPipeValveActuationShapeAttribute(PipeValveActuationShapeAttribute* value)
    {
        return value;
    }

    /// <summary>
    /// Identity over Placement*. The output equals the input for every address, including zero, so
    /// no input is rejected.
    /// </summary>
    internal static Placement* AsPlacement(Placement* value)
    {
        return value;
    }

    internal static PointAxisPlacement* AsPointAxisPlacement(PointAxisPlacement* value)
    {
        return value;
    }

    internal static RigidPlacement* AsRigidPlacement(RigidPlacement* value)
    {
        return value;
    }

    internal static TrackingInfoAttribute* AsTrackingInfoAttribute(TrackingInfoAttribute* value)
    {
        return value;
    }

    /// <summary>
    /// The result points to the same PlugConnector as the argument, so a field set through one
    /// pointer is visible at once through the other.
    /// </summary>
    internal static PlugConnector* AsPlugConnector(PlugConnector* value)
    {
        return value;
    }

    internal static PlugConnectorAttribute* AsPlugConnectorAttribute(PlugConnectorAttribute* value)
    {
        return value;
    }

    internal static PlugConnectorCollectionRequestAttribute* AsPlugConnectorCollectionRequestAttribute(PlugConnectorCollectionRequestAttribute* value)
    {
        return value;
    }

    internal static PlugConnectorIndexRequestAttribute* AsPlugConnectorIndexRequestAttribute(PlugConnectorIndexRequestAttribute* value)
    {
        return value;
    }

    internal static ReducingStraightPipePartShapeAttribute* AsReducingStraightPipePartShapeAttribute(ReducingStraightPipePartShapeAttribute* value)
    {
        return value;
    }

    internal static PlugConnectorNameRequest* AsPlugConnectorNameRequest(PlugConnectorNameRequest* value)
    {
        return value;
    }

    internal static PlugConnectorNameRequestAttribute* AsPlugConnectorNameRequestAttribute(PlugConnectorNameRequestAttribute* value)
    {
        return value;
    }

    /// <summary>
    /// Being static and stateless, this gives the same result whatever calls to the other methods
    /// here came before it.
    /// </summary>
    internal static PlugElementFunction* AsPlugElementFunction(PlugElementFunction* value)
    {
        return value;
    }

    internal static PlugElementFunctionAttribute* AsPlugElementFunctionAttribute(PlugElementFunctionAttribute* value)
    {
        return value;
    }

    internal static PlugElementFunctionIndexRequestAttribute* AsPlugElementFunctionIndexRequestAttribute(PlugElementFunctionIndexRequestAttribute* value)
    {
        return value;
    }

    internal static RectangularElectricalConnectorShapeAttribute* AsRectangularElectricalConnectorShapeAttribute(RectangularElectricalConnectorShapeAttribute* value)
    {
        return value;
    }

    internal static PlugElementFunctionNameRequest* AsPlugElementFunctionNameRequest(PlugElementFunctionNameRequest* value)
    {
        return value;
    }

    internal static PlugElementFunctionNameRequestAttribute* AsPlugElementFunctionNameRequestAttribute(PlugElementFunctionNameRequestAttribute* value)
    {
        return value;
    }

    internal static SymbolTypesEnumAttribute* AsSymbolTypesEnumAttribute(SymbolTypesEnumAttribute* value)
    {
        return value;
    }

    /// <summary>
    /// Arithmetic such as result + 1 advances by sizeof(PlugPinConnector) from the caller's
    /// address, exactly as it would on the argument itself.
    /// </summary>
    internal static PlugPinConnector* AsPlugPinConnector(PlugPinConnector* value)
    {
        return value;
    }

    internal static PneumaticConnector* AsPneumaticConnector(PneumaticConnector* value)
    {
        return value;
    }

    internal static PneumaticConnectorAttribute* AsPneumaticConnectorAttribute(PneumaticConnectorAttribute* value)
    {
        return value;
    }

    internal static PneumaticConnectorCollectionRequest* AsPneumaticConnectorCollectionRequest(PneumaticConnectorCollectionRequest* value)
    {
        return value;
    }

    internal static PneumaticConnectorCollectionRequestAttribute* AsPneumaticConnectorCollectionRequestAttribute(PneumaticConnectorCollectionRequestAttribute* value)
    {
        return value;
    }

    internal static PneumaticConnectorNameRequest* AsPneumaticConnectorNameRequest(PneumaticConnectorNameRequest* value)
    {
        return value;
    }

    internal static UntypedCollectionAttribute* AsUntypedCollectionAttribute(UntypedCollectionAttribute* value)
    {
        return value;
    }

    internal static PneumaticConnectorNameRequestAttribute* AsPneumaticConnectorNameRequestAttribute(PneumaticConnectorNameRequestAttribute* value)
    {
        return value;
    }

    internal static RoundConstantBendPipePartShapeAttribute* AsRoundConstantBendPipePartShapeAttribute(RoundConstantBendPipePartShapeAttribute* value)
    {
        return value;
    }

    /// <summary>
    /// Returns the argument. No copy of PneumaticFunctionCollectionRequest is made, so large
    /// structs cost nothing extra to pass through here.
    /// </summary>
    internal static PneumaticFunctionCollectionRequest* AsPneumaticFunctionCollectionRequest(PneumaticFunctionCollectionRequest* value)
    {
        return value;
    }

    internal static PneumaticFunctionIndexRequest* AsPneumaticFunctionIndexRequest(PneumaticFunctionIndexRequest* value)
    {
        return value;
    }

    internal static PneumaticFunctionIndexRequestAttribute* AsPneumaticFunctionIndexRequestAttribute(PneumaticFunctionIndexRequestAttribute* value)
    {
        return value;
    }

    internal static PneumaticFunctionNameRequest* AsPneumaticFunctionNameRequest(PneumaticFunctionNameRequest* value)
    {
        return value;
    }

    internal static PneumaticFunctionNameRequestAttribute* AsPneumaticFunctionNameRequestAttribute(PneumaticFunctionNameRequestAttribute* value)
    {
        return value;
    }

    /// <summary>
    /// The pointee must be unmanaged, so PolymorphicStructureAttribute cannot hold managed
    /// references. That lets its address be taken and passed around without the collector tracking
    /// it.
    /// </summary>
    internal static PolymorphicStructureAttribute* AsPolymorphicStructureAttribute(PolymorphicStructureAttribute* value)
    {
        return value;
    }

    internal static AssociatedPartCollectionRequestElementPolymorphicAttribute* AsAssociatedPartCollectionRequestElementPolymorphicAttribute(AssociatedPartCollectionRequestElementPolymorphicAttribute* value)
    {
        return value;
    }

    internal static AssociatedPartIndexRequestElementPolymorphicAttribute* AsAssociatedPartIndexRequestElementPolymorphicAttribute(AssociatedPartIndexRequestElementPolymorphicAttribute* value)
    {
        return value;
    }

    internal static BarredAreaShapePolymorphicAttribute* AsBarredAreaShapePolymorphicAttribute(BarredAreaShapePolymorphicAttribute* value)
    {
        return value;
    }

    internal static BIMDoorPartDescriptionOpeningPolymorphicAttribute* AsBIMDoorPartDescriptionOpeningPolymorphicAttribute(BIMDoorPartDescriptionOpeningPolymorphicAttribute* value)
    {
        return value;
    }

    internal static BIMWindowPartDescriptionOpeningPolymorphicAttribute* AsBIMWindowPartDescriptionOpeningPolymorphicAttribute(BIMWindowPartDescriptionOpeningPolymorphicAttribute* value)
    {
        return value;
    }

    internal static ValvePipeAccessoryDescriptionShapePolymorphicAttribute* AsValvePipeAccessoryDescriptionShapePolymorphicAttribute(ValvePipeAccessoryDescriptionShapePolymorphicAttribute* value)
    {
        return value;
    }

    internal static SectionCollectionRequestReferenceSystemPolymorphicAttribute* AsSectionCollectionRequestReferenceSystemPolymorphicAttribute(SectionCollectionRequestReferenceSystemPolymorphicAttribute* value)
    {
        return value;
    }

    internal static SectionIndexRequestReferenceSystemPolymorphicAttribute* AsSectionIndexRequestReferenceSystemPolymorphicAttribute(SectionIndexRequestReferenceSystemPolymorphicAttribute* value)
    {
        return value;
    }

    internal static EClassCommonConnectorShapePolymorphicAttribute* AsEClassCommonConnectorShapePolymorphicAttribute(EClassCommonConnectorShapePolymorphicAttribute* value)
    {
        return value;
    }

    internal static ElectricalConnectorShapePolymorphicAttribute* AsElectricalConnectorShapePolymorphicAttribute(ElectricalConnectorShapePolymorphicAttribute* value)
    {
        return value;
    }

    internal static PCBAreaShapePolymorphicAttribute* AsPCBAreaShapePolymorphicAttribute(PCBAreaShapePolymorphicAttribute* value)
    {
        return value;
    }

    internal static ElectricalMountingPointShapePolymorphicAttribute* AsElectricalMountingPointShapePolymorphicAttribute(ElectricalMountingPointShapePolymorphicAttribute* value)
    {
        return value;
    }

    internal static ExtractionBodyShapePolymorphicAttribute* AsExtractionBodyShapePolymorphicAttribute(ExtractionBodyShapePolymorphicAttribute* value)
    {
        return value;
    }

    internal static MountingPointPlacementPolymorphicAttribute* AsMountingPointPlacementPolymorphicAttribute(MountingPointPlacementPolymorphicAttribute* value)
    {
        return value;
    }

    internal static MountingDescriptionPlacementPolymorphicAttribute* AsMountingDescriptionPlacementPolymorphicAttribute(MountingDescriptionPlacementPolymorphicAttribute* value)
    {
        return value;
    }

    internal static MountingOrientationValueRequestElementPolymorphicAttribute* AsMountingOrientationValueRequestElementPolymorphicAttribute(MountingOrientationValueRequestElementPolymorphicAttribute* value)
    {
        return value;
    }

    internal static PCBPadShapePolymorphicAttribute* AsPCBPadShapePolymorphicAttribute(PCBPadShapePolymorphicAttribute* value)
    {
        return value;
    }

    /// <summary>
    /// Passes the PipeBranchDescriptionShapePolymorphicAttribute pointer through unchanged and
    /// performs no dispatch on any runtime type, so the pointed-to struct is never examined.
    /// </summary>
    internal static PipeBranchDescriptionShapePolymorphicAttribute* AsPipeBranchDescriptionShapePolymorphicAttribute(PipeBranchDescriptionShapePolymorphicAttribute* value)
    {
        return value;
    }

    internal static PipeConnectorShapePolymorphicAttribute* AsPipeConnectorShapePolymorphicAttribute(PipeConnectorShapePolymorphicAttribute* value)
    {
        return value;
    }

    internal static PipeFittingPipePartDescriptionShapePolymorphicAttribute* AsPipeFittingPipePartDescriptionShapePolymorphicAttribute(PipeFittingPipePartDescriptionShapePolymorphicAttribute* value)
    {
        return value;
    }

    internal static PipeHandleDescriptionActuationPolymorphicAttribute* AsPipeHandleDescriptionActuationPolymorphicAttribute(PipeHandleDescriptionActuationPolymorphicAttribute* value)
    {
        return value;
    }

    internal static PipeSegmentPipePartDescriptionShapePolymorphicAttribute* AsPipeSegmentPipePartDescriptionShapePolymorphicAttribute(PipeSegmentPipePartDescriptionShapePolymorphicAttribute* value)
    {
        return value;
    }

    internal static PolymorphicUnitDependentStructureAttribute* AsPolymorphicUnitDependentStructureAttribute(PolymorphicUnitDependentStructureAttribute* value)
    {
        return value;
    }

    internal static LabellingAreaShapePolymorphicAttribute* AsLabellingAreaShapePolymorphicAttribute(LabellingAreaShapePolymorphicAttribute* value)
    {
        return value;
    }

    internal static SymbolNameRequest* AsSymbolNameRequest(SymbolNameRequest* value)
    {
        return value;
    }

    /// <summary>
    /// Worked case: if p is a pointer to ProcessConnector and q = AsProcessConnector(p), then q ==
    /// p is true and *q and *p name the same storage.
    /// </summary>
    internal static ProcessConnector* AsProcessConnector(ProcessConnector* value)
    {
        return value;
    }

    internal static ProcessConnectorCollectionRequest* AsProcessConnectorCollectionRequest(ProcessConnectorCollectionRequest* value)
    {
        return value;
    }

    internal static ProcessConnectorCollectionRequestAttribute* AsProcessConnectorCollectionRequestAttribute(ProcessConnectorCollectionRequestAttribute* value)
    {
        return value;
    }

    internal static ProcessConnectorNameRequestAttribute* AsProcessConnectorNameRequestAttribute(ProcessConnectorNameRequestAttribute* value)
    {
        return value;
    }

    internal static ProcessFunctionAttribute* AsProcessFunctionAttribute(ProcessFunctionAttribute* value)
    {
        return value;
    }

    internal static ProcessFunctionIndexRequestAttribute* AsProcessFunctionIndexRequestAttribute(ProcessFunctionIndexRequestAttribute* value)
    {
        return value;
    }

    internal static ProcessFunctionNameRequest* AsProcessFunctionNameRequest(ProcessFunctionNameRequest* value)
    {
        return value;
    }

    internal static ProcessFunctionNameRequestAttribute* AsProcessFunctionNameRequestAttribute(ProcessFunctionNameRequestAttribute* value)
    {
        return value;
    }

    internal static ProductCertificateCollectionRequest* AsProductCertificateCollectionRequest(ProductCertificateCollectionRequest* value)
    {
        return value;
    }

    internal static ProductCertificateIndexRequestAttribute* AsProductCertificateIndexRequestAttribute(ProductCertificateIndexRequestAttribute* value)
    {
        return value;
    }

    internal static ProductInfoValueRequestAttribute* AsProductInfoValueRequestAttribute(ProductInfoValueRequestAttribute* value)
    {
        return value;
    }

    /// <summary>
    /// Any QueryableAttribute* in gives the same address out. An invalid address is not detected
    /// here and fails only on a later dereference.
    /// </summary>
    internal static QueryableAttribute* AsQueryableAttribute(QueryableAttribute* value)
    {
        return value;
    }

    internal static RadiofrequencyRadiationCompatibility* AsRadiofrequencyRadiationCompatibility(RadiofrequencyRadiationCompatibility* value)
    {
        return value;
    }

    internal static RadiofrequencyRadiationCompatibilityAttribute* AsRadiofrequencyRadiationCompatibilityAttribute(RadiofrequencyRadiationCompatibilityAttribute* value)
    {
        return value;
    }

    internal static RectangularElectricalConnectorShape* AsRectangularElectricalConnectorShape(RectangularElectricalConnectorShape* value)
    {
        return value;
    }

    /// <summary>
    /// The method neither allocates nor frees, so ownership of the TranslatableEnumAttribute memory
    /// stays wholly with the caller.
    /// </summary>
    internal static TranslatableEnumAttribute* AsTranslatableEnumAttribute(TranslatableEnumAttribute* value)
    {
        return value;
    }

    internal static ApplicationDomainsEnumAttribute* AsApplicationDomainsEnumAttribute(ApplicationDomainsEnumAttribute* value)
    {
        return value;
    }

    internal static ConnectorCategoriesEnumAttribute* AsConnectorCategoriesEnumAttribute(ConnectorCategoriesEnumAttribute* value)
    {
        return value;
    }

    internal static ConnectorShapesEnumAttribute* AsConnectorShapesEnumAttribute(ConnectorShapesEnumAttribute* value)
    {
        return value;
    }

    internal static DocumentCategorySystemsEnumAttribute* AsDocumentCategorySystemsEnumAttribute(DocumentCategorySystemsEnumAttribute* value)
    {
        return value;
    }

    internal static FunctionTypesEnumAttribute* AsFunctionTypesEnumAttribute(FunctionTypesEnumAttribute* value)
    {
        return value;
    }

    internal static ElectricalFunctionCategoriesEnumAttribute* AsElectricalFunctionCategoriesEnumAttribute(ElectricalFunctionCategoriesEnumAttribute* value)
    {
        return value;
    }

    internal static ElectricalMountingPointShapeTypesEnumAttribute* AsElectricalMountingPointShapeTypesEnumAttribute(ElectricalMountingPointShapeTypesEnumAttribute* value)
    {
        return value;
    }

    internal static PlacementMethodsEnumAttribute* AsPlacementMethodsEnumAttribute(PlacementMethodsEnumAttribute* value)
    {
        return value;
    }

    /// <summary>
    /// Returns the argument itself. RectangularOpening memory addressed through the result must
    /// outlive every use of that result, just as for the argument.
    /// </summary>
    internal static RectangularOpening* AsRectangularOpening(RectangularOpening* value)
    {
        return value;
    }

    internal static RectangularReducingStraightPipePartShapeAttribute* AsRectangularReducingStraightPipePartShapeAttribute(RectangularReducingStraightPipePartShapeAttribute* value)
    {
        return value;
    }

    internal static ReducingStraightPipePartShape* AsReducingStraightPipePartShape(ReducingStraightPipePartShape* value)
    {
        return value;
    }

    internal static RoundReducingStraightPipePartShape* AsRoundReducingStraightPipePartShape(RoundReducingStraightPipePartShape* value)
    {
        return value;
    }

    internal static ResourceNameRequestAttribute* AsResourceNameRequestAttribute(ResourceNameRequestAttribute* value)
    {
        return value;
    }

    /// <summary>
    /// A null ReferencePositionValueRequest* passes straight through, and the first dereference by
    /// the caller is where a null would fault.
    /// </summary>
    internal static ReferencePositionValueRequest* AsReferencePositionValueRequest(ReferencePositionValueRequest* value)
    {
        return value;
    }

    internal static WidthHeightConstantBendPipePartShapeAttribute* AsWidthHeightConstantBendPipePartShapeAttribute(WidthHeightConstantBendPipePartShapeAttribute* value)
    {
        return value;
    }

    internal static RepresentationCollectionRequestAttribute* AsRepresentationCollectionRequestAttribute(RepresentationCollectionRequestAttribute* value)
    {
        return value;
    }

    internal static RepresentationIndexRequestAttribute* AsRepresentationIndexRequestAttribute(RepresentationIndexRequestAttribute* value)
    {
        return value;
    }

    internal static UniClassDocumentCategoryAttribute* AsUniClassDocumentCategoryAttribute(UniClassDocumentCategoryAttribute* value)
    {
        return value;
    }

    internal static RepresentationNameRequest* AsRepresentationNameRequest(RepresentationNameRequest* value)
    {
        return value;
    }

    internal static RepresentationNameRequestAttribute* AsRepresentationNameRequestAttribute(RepresentationNameRequestAttribute* value)
    {
        return value;
    }

    /// <summary>
    /// Same identity: input type equals output type, no cast, no check, no write. The returned
    /// pointer and the argument stay interchangeable afterwards.
    /// </summary>
    internal static RequestAttribute* AsRequestAttribute(RequestAttribute* value)
    {
        return value;
    }

    /// <summary>
    /// Takes and returns WidthHeightConstantStraightPipePartShape*, so the result can be indexed,
    /// offset or dereferenced exactly like the caller's original pointer.
    /// </summary>
    internal static WidthHeightConstantStraightPipePartShape* AsWidthHeightConstantStraightPipePartShape(WidthHeightConstantStraightPipePartShape* value)
    {
        return value;
    }

    /// <summary>
    /// Returns value unchanged. Nothing links this method to the one above, so a
    /// WidthHeightConstantStraightPipePartShape* can't be passed here without an explicit pointer
    /// cast by the caller.
    /// </summary>
    internal static WidthHeightConstantStraightPipePartShapeEx* AsWidthHeightConstantStraightPipePartShapeEx(WidthHeightConstantStraightPipePartShapeEx* value)
    {
        return value;
    }

    /// <summary>
    /// The input address is returned as the output address. For p pointing at an
    /// OvalConstantStraightPipePartShape, the call yields p and reads nothing from the struct.
    /// </summary>
    internal static OvalConstantStraightPipePartShape* AsOvalConstantStraightPipePartShape(OvalConstantStraightPipePartShape* value)
    {
        return value;
    }

    /// <summary>
    /// Last of the identity methods. It keeps the OvalConstantStraightPipePartShapeEx* type and
    /// address intact, and it has no null or validity check, like every other method here.
    /// </summary>
    internal static OvalConstantStraightPipePartShapeEx* AsOvalConstantStraightPipePartShapeEx(OvalConstantStraightPipePartShapeEx* value)
    {
        return value;
    }
}
