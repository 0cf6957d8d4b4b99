/*
 * Defines internal structs that each wrap exactly one private long and nothing else, giving every
 * value a fixed size of 8 bytes and copy-on-assignment behaviour. Many of the names also occur in
 * namespace AcadmAuto_24_2, but the namespaces make them separate types. An
 * AcadmAuto_24_3.IMcadDocument cannot be passed where an AcadmAuto_24_2.IMcadDocument is expected,
 * and no conversion between the two is declared. No struct exposes its field, so ordinary code can
 * only create zero-valued instances and copy them around.
 */
namespace AcadmAuto_24_3
{
    /// <summary>
    /// As with every struct here, new IAcadmApplication() and default(IAcadmApplication) produce
    /// the same value, because no parameterless constructor is declared and pointer starts at 0.
    /// </summary>
    internal struct IAcadmApplication
    {
        private long pointer;
    }

    internal struct IAcadmApplicationVersion
    {
        private long pointer;
    }

    internal struct IMcad2DStructureDescriptor
    {
        private long pointer;
    }

    internal struct IMcad2DStructureMgr
    {
        private long pointer;
    }

    /// <summary>
    /// IMcad2DStructureMgr through IMcad2DStructureMgr5 share only a naming pattern. C# sees five
    /// unrelated structs with identical layout, so a value of one cannot be assigned to a variable
    /// of another.
    /// </summary>
    internal struct IMcad2DStructureMgr2
    {
        private long pointer;
    }

    internal struct IMcad2DStructureMgr3
    {
        private long pointer;
    }

    internal struct IMcad2DStructureMgr4
    {
        private long pointer;
    }

    internal struct IMcad2DStructureMgr5
    {
        private long pointer;
    }

    internal struct IMcad2dComplexStdPartCompGroupDescriptor
    {
        private long pointer;
    }

    internal struct IMcad2dComponentDescriptor
    {
        private long pointer;
    }

    internal struct IMcad2dShaftCompGroupDescriptor
    {
        private long pointer;
    }

    internal struct IMcad2dStdPartComponentDescriptor
    {
        private long pointer;
    }

    internal struct IMcadAnnotationViewDefinition
    {
        private long pointer;
    }

    internal struct IMcadAnnotationViewDefinition2
    {
        private long pointer;
    }

    internal struct IMcadAnnotationViewDefinitions
    {
        private long pointer;
    }

    internal struct IMcadAttribute
    {
        private long pointer;
    }

    internal struct IMcadAttributeField
    {
        private long pointer;
    }

    internal struct IMcadAttributeFields
    {
        private long pointer;
    }

    internal struct IMcadAttributes
    {
        private long pointer;
    }

    internal struct IMcadComplexHideSituation
    {
        private long pointer;
    }

    internal struct IMcadComplexHideSituations
    {
        private long pointer;
    }

    internal struct IMcadComponent
    {
        private long pointer;
    }

    internal struct IMcadComponentDefinition
    {
        private long pointer;
    }

    internal struct IMcadComponentDefinitions
    {
        private long pointer;
    }

    internal struct IMcadComponentView
    {
        private long pointer;
    }

    internal struct IMcadComponentViewDefinition
    {
        private long pointer;
    }

    internal struct IMcadComponentViewDefinitions
    {
        private long pointer;
    }

    internal struct IMcadComponentViewDescriptor
    {
        private long pointer;
    }

    /// <summary>
    /// The field is the struct's only state, so ValueType.Equals and GetHashCode work from that
    /// single long. Two copies holding the same value compare equal, and every freshly created
    /// instance equals every other.
    /// </summary>
    internal struct IMcadComponentViews
    {
        private long pointer;
    }

    internal struct IMcadComponents
    {
        private long pointer;
    }

    internal struct IMcadDescriptor
    {
        private long pointer;
    }

    internal struct IMcadDocument
    {
        private long pointer;
    }

    internal struct IMcadDocumentVersion
    {
        private long pointer;
    }

    internal struct IMcadDocuments
    {
        private long pointer;
    }

    internal struct IMcadFolder
    {
        private long pointer;
    }

    internal struct IMcadFolder2
    {
        private long pointer;
    }

    internal struct IMcadFolderDefinition
    {
        private long pointer;
    }

    internal struct IMcadFolderDefinitions
    {
        private long pointer;
    }

    internal struct IMcadFolderDescriptor
    {
        private long pointer;
    }

    internal struct IMcadFolders
    {
        private long pointer;
    }

    internal struct IMcadFormulaEvaluator
    {
        private long pointer;
    }

    internal struct IMcadGeometry
    {
        private long pointer;
    }

    internal struct IMcadHideSituation
    {
        private long pointer;
    }

    internal struct IMcadHideSituations
    {
        private long pointer;
    }

    internal struct IMcadLayerCfg
    {
        private long pointer;
    }

    internal struct IMcadLayerCfgs
    {
        private long pointer;
    }

    internal struct IMcadLayerGroupMgr
    {
        private long pointer;
    }

    internal struct IMcadLayerObjectCfg
    {
        private long pointer;
    }

    internal struct IMcadLayerObjectCfgs
    {
        private long pointer;
    }

    internal struct IMcadLayerObjectMgr
    {
        private long pointer;
    }

    internal struct IMcadObject
    {
        private long pointer;
    }

    /// <summary>
    /// An array of these stores its elements inline as consecutive 8-byte values. For example, new
    /// IMcadObjects[50] reserves 50 × 8 = 400 bytes of element data, all zero-initialized.
    /// </summary>
    internal struct IMcadObjects
    {
        private long pointer;
    }

    internal struct IMcadPick
    {
        private long pointer;
    }

    internal struct IMcadPowObjViewGroupDescriptor
    {
        private long pointer;
    }

    internal struct IMcadTransaction
    {
        private long pointer;
    }

    internal struct IMcadUtility
    {
        private long pointer;
    }

    internal struct IMcadUtility2
    {
        private long pointer;
    }

    /// <summary>
    /// Copying an IMcadUtility3 duplicates the long rather than sharing it, so changing one copy's
    /// field by any means leaves other copies untouched.
    /// </summary>
    internal struct IMcadUtility3
    {
        private long pointer;
    }
}
