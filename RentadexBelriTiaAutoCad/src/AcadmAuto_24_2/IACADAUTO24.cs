/*
 * Declares a set of internal value types. Each one holds nothing but one private 64-bit integer
 * field, so every instance is 8 bytes and carries no behaviour of its own. None of the structs
 * declares a constructor, property or method, so ordinary member access from outside a struct can
 * neither read nor write its field. A new or default instance keeps the field at zero. Because
 * they are structs, assigning or passing one copies the integer, and two instances compare equal
 * under Equals when their fields hold the same value.
 */
namespace AcadmAuto_24_2
{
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
    /// IMcadUtility, IMcadUtility2 and IMcadUtility3 have the same layout but are unrelated types.
    /// A value of one cannot be assigned or cast to another, because structs cannot inherit and no
    /// conversion is declared.
    /// </summary>
    internal struct IMcadUtility3
    {
        private long pointer;
    }
}
