/*
 * Declares internal structs, one per name, each holding a single private 64-bit field with no
 * constructor, property or method around it. Every instance is therefore 8 bytes and copied by
 * value. It equals any other instance with the same field value, and it is zero-valued when
 * created through new or default, since nothing here assigns the field.
 */
namespace GEAuto
{
    internal struct IGeApplication
    {
        private long pointer;
    }

    internal struct IGeAugmentedLine
    {
        private long pointer;
    }

    internal struct IGeBoundBlock
    {
        private long pointer;
    }

    internal struct IGeBoundedSurface
    {
        private long pointer;
    }

    internal struct IGeCircularArc
    {
        private long pointer;
    }

    internal struct IGeCompositeCurve
    {
        private long pointer;
    }

    internal struct IGeCone
    {
        private long pointer;
    }

    internal struct IGeCurve
    {
        private long pointer;
    }

    internal struct IGeCurveBoundaries
    {
        private long pointer;
    }

    internal struct IGeCurveBoundary
    {
        private long pointer;
    }

    internal struct IGeCurveCurveIntersection
    {
        private long pointer;
    }

    internal struct IGeCurveSurfaceIntersection
    {
        private long pointer;
    }

    internal struct IGeCurves
    {
        private long pointer;
    }

    internal struct IGeCylinder
    {
        private long pointer;
    }

    internal struct IGeEllipticalArc
    {
        private long pointer;
    }

    internal struct IGeEntities
    {
        private long pointer;
    }

    internal struct IGeEntity
    {
        private long pointer;
    }

    internal struct IGeInterval
    {
        private long pointer;
    }

    internal struct IGeKnotVector
    {
        private long pointer;
    }

    internal struct IGeLine
    {
        private long pointer;
    }

    internal struct IGeLineSegment
    {
        private long pointer;
    }

    /// <summary>
    /// IGeLinearEntity, IGeLine and IGeLineSegment are independent structs. Structs cannot inherit,
    /// so none of them can be used where another is expected.
    /// </summary>
    internal struct IGeLinearEntity
    {
        private long pointer;
    }
}
