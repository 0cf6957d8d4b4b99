using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using caxsys;
using scripting;
using scripting.caxclasses;
namespace Rentadex.BelriTia.Revit
{
    public abstract partial class FittingParametrization
    {
        /// <summary>
        /// Determines whether the shape given by the Document is a round shape or an rectangular or oval shape.
        /// </summary>
        /// <returns>Returns <c>True</c> iff the Document contains a round shape.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public abstract bool IsRoundFitting();

        /// <summary>
        /// Determines whether the fitting is bidirectional or not.
        /// </summary>
        /// <returns>Returns <c>True</c> iff the fitting is bidirectional.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public abstract bool IsBidirectionalFitting();

        /// <summary>
        /// Returns a list of the available table columns that are to be used for table lookup.
        /// </summary>
        /// <returns>A generic list of Tuples describing the named parameters of the family template.</returns>
        public abstract IList<Tuple<string, string, string>> GetColumns();

        /// <summary>
        /// Builds an Expression that is suitable to find a matching row in the family catalog.
        /// </summary>
        /// <returns>A string of a search expression that is to be used together with the family catalog.</returns>
        public abstract string GetSearchExpression();

        /// <summary>
        /// Creates a set of pairs that are needed to connect the model to the preconstructed family.
        /// </summary>
        /// <returns>A list of Tuples. Item1 is the variable that is to be connected to the expression. Item2 is
        /// the corresponding expression itself.</returns>
        public abstract IList<Tuple<string, string>> GetBindingExpressions();

        /// <summary>
        /// Determines what corresponding Fitting to the Document is if it exists.
        /// </summary>
        /// <param name="backward">if set to <c>True</c> and the Document describes a bidirectional fitting, then the
        /// Fitting IDs of the secondary port will be given.</param>
        /// <returns>The Index value of the corresponding Fitting in the catalog.</returns>
        public abstract unsafe string GetDocumentId(FittingDocument* document, [MarshalAs(UnmanagedType.U1)] bool backward);

        /// <summary>
        /// Retrieves a generic dictionary of the parameters from the document given.
        /// </summary>
        /// <param name="backward">if set to <c>True</c> and the Document describes a bidirectional fitting, then the
        /// parameters of the secondary port will be given.</param>
        /// <returns>A generic dictionary of variable-value-pairs.</returns>
        public abstract unsafe IDictionary<string, double> GetDocumentRow(FittingDocument* document, [MarshalAs(UnmanagedType.U1)] bool backward);

        /// <summary>
        /// Calculates a parameter set based on the context of the Revit sketch for a rectangular constant shape
        /// fitting.
        /// </summary>
        /// <param name="shape">The shape pair to bind to. Shape.i is the main port, shape.j the branching port.</param>
        /// <returns>Returns a generic dictionary of variable - value pairs that are written to the model.</returns>
        protected unsafe IDictionary<string, double> GetRectangularConstantStraightMainLineParametrization(PipePartShape* shape)
        {
            // Rectangular and oval constant fittings share one width/height computation, so a
            // change there alters both shapes alike. The pointer is passed on unchecked.
            return GetWidthHeightConstantStraightMainLineParametrization(shape);
        }

        /// <summary>
        /// Calculates a parameter set based on the context of the Revit sketch for an oval constant shape fitting.
        /// </summary>
        /// <param name="shape">The shape pair to bind to. Shape.i is the main port, shape.j the branching port.</param>
        /// <returns>Returns a generic dictionary of variable - value pairs that are written to the model.</returns>
        protected unsafe IDictionary<string, double> GetOvalConstantStraightMainLineParametrization(PipePartShape* shape)
        {
            // Gives the same values as the rectangular variant for the same shape.
            return GetWidthHeightConstantStraightMainLineParametrization(shape);
        }

        /// <summary>
        /// Calculates a parameter set based on the context of the Revit sketch for a rectangular constant shape
        /// fitting with just one extension.
        /// </summary>
        /// <param name="shape">The shape pair to bind to. Shape.i is the main port, shape.j the branching port.</param>
        /// <returns>Returns a generic dictionary of variable - value pairs that are written to the model.</returns>
        protected unsafe IDictionary<string, double> GetRectangularConstantStraightExMainLineParametrization(PipePartShape* shape)
        {
            // The single-extension variant has its own width/height helper, separate from the
            // two-sided constant one.
            return GetWidthHeightConstantStraightExMainLineParametrization(shape);
        }

        /// <summary>
        /// Calculates a parameter set based on the context of the Revit sketch for an oval constant shape fitting with just
        /// one extension.
        /// </summary>
        /// <param name="shape">The shape pair to bind to. Shape.i is the main port, shape.j the branching port.</param>
        /// <returns>Returns a generic dictionary of variable - value pairs that are written to the model.</returns>
        protected unsafe IDictionary<string, double> GetOvalConstantStraightExMainLineParametrization(PipePartShape* shape)
        {
            // Shares the single-extension helper with the rectangular variant.
            return GetWidthHeightConstantStraightExMainLineParametrization(shape);
        }

        /// <summary>
        /// Calculates a parameter set based on the context of the Revit sketch for a rectangular reducing shape fitting.
        /// </summary>
        /// <param name="shape">The shape pair to bind to. Shape.i is the main port, shape.j the branching port.</param>
        /// <returns>Returns a generic dictionary of variable - value pairs that are written to the model.</returns>
        protected unsafe IDictionary<string, double> GetRectangularReducingStraightMainLineParametrization(PipePartShape* shape)
        {
            // Reducing fittings use their own width/height helper, not the constant one;
            // rectangular and oval share it.
            return GetWidthHeightReducingStraightMainLineParametrization(shape);
        }

        /// <summary>
        /// Calculates a parameter set based on the context of the Revit sketch for an oval reducing shape fitting.
        /// </summary>
        /// <param name="shape">The shape pair to bind to. Shape.i is the main port, shape.j the branching port.</param>
        /// <returns>Returns a generic dictionary of variable - value pairs that are written to the model.</returns>
        protected unsafe IDictionary<string, double> GetOvalReducingStraightMainLineParametrization(PipePartShape* shape)
        {
            // Gives the same values as the rectangular reducing variant for the same shape.
            return GetWidthHeightReducingStraightMainLineParametrization(shape);
        }

        /// <summary>
        /// Calculates a parameter set based on the context of the Revit sketch for a rectangular constant shape
        /// fitting that is bend.
        /// </summary>
        /// <param name="shape">The bend shape to use.</param>
        /// <returns>Returns a generic dictionary of variable - value pairs that are written to the model.</returns>
        protected unsafe IDictionary<string, double> GetRectangularConstantBendMainLineParametrization(PipePartShape* shape)
        {
            // Bends take a single bend shape, not a main/branch pair, and share the bend helper
            // with ovals.
            return GetWidthHeightConstantBendMainLineParametrization(shape);
        }

        /// <summary>
        /// Calculates a parameter set based on the context of the Revit sketch for an oval constant shape fitting
        /// that is bend.
        /// </summary>
        /// <param name="shape">The bend shape to use.</param>
        /// <returns>Returns a generic dictionary of variable - value pairs that are written to the model.</returns>
        protected unsafe IDictionary<string, double> GetOvalConstantBendMainLineParametrization(PipePartShape* shape)
        {
            // Shares the bend helper with the rectangular variant.
            return GetWidthHeightConstantBendMainLineParametrization(shape);
        }

        /// <summary>
        /// Calculates a parameter set based on the context of the Revit sketch for a rectangular terminating shape fitting.
        /// </summary>
        /// <param name="shape">The shape pair to bind to. Shape.i is the main port, shape.j the branching port.</param>
        /// <returns>Returns a generic dictionary of variable - value pairs that are written to the model.</returns>
        protected unsafe IDictionary<string, double> GetRectangularTerminatingMainLineParametrization(PipePartShape* shape)
        {
            // Rectangular and oval terminating fittings share one helper.
            return GetWidthHeightTerminatingMainLineParametrization(shape);
        }

        /// <summary>
        /// Calculates a parameter set based on the context of the Revit sketch for an oval terminating shape fitting.
        /// </summary>
        /// <param name="shape">The shape pair to bind to. Shape.i is the main port, shape.j the branching port.</param>
        /// <returns>Returns a generic dictionary of variable - value pairs that are written to the model.</returns>
        protected unsafe IDictionary<string, double> GetOvalTerminatingMainLineParametrization(PipePartShape* shape)
        {
            // Gives the same values as the rectangular terminating variant.
            return GetWidthHeightTerminatingMainLineParametrization(shape);
        }

        /// <summary>
        /// Calculates a parameter set based on the context of the Revit sketch for a round to rectangular shape reducing fitting.
        /// </summary>
        /// <param name="shape">The shape pair to bind to. Shape.i is the main port, shape.j the branching port.</param>
        /// <returns>Returns a generic dictionary of variable - value pairs that are written to the model.</returns>
        protected unsafe IDictionary<string, double> GetRoundToRectangularStraightMainLineParametrization(PipePartShape* shape)
        {
            // Round-to-rectangular and round-to-oval go through one helper.
            return GetRoundToWidthHeightStraightMainLineParametrization(shape);
        }

        /// <summary>
        /// Calculates a parameter set based on the context of the Revit sketch for a round to oval shape reducing fitting.
        /// </summary>
        /// <param name="shape">The shape pair to bind to. Shape.i is the main port, shape.j the branching port.</param>
        /// <returns>Returns a generic dictionary of variable - value pairs that are written to the model.</returns>
        protected unsafe IDictionary<string, double> GetRoundToOvalStraightMainLineParametrization(PipePartShape* shape)
        {
            // Gives the same values as round-to-rectangular for the same shape.
            return GetRoundToWidthHeightStraightMainLineParametrization(shape);
        }

        /// <summary>
        /// Calculates a parameter set based on the context of the Revit sketch for a rectangular to oval shape reducing fitting.
        /// </summary>
        /// <param name="shape">The shape pair to bind to. Shape.i is the main port, shape.j the branching port.</param>
        /// <returns>Returns a generic dictionary of variable - value pairs that are written to the model.</returns>
        protected unsafe IDictionary<string, double> GetRectangularToOvalStraightMainLineParametrization(PipePartShape* shape)
        {
            // Both ends are width/height shapes, so this path has no round handling.
            return GetWidthHeightToWidthHeightStraightMainLineParametrization(shape);
        }

        /// <summary>
        /// Calculates a parameter set based on the context of the Revit sketch for a reducing line.
        /// </summary>
        /// <param name="shape">The shape pair to bind to. Shape.i is the main port, shape.j the branching port.</param>
        /// <returns>Returns a generic dictionary of variable - value pairs that are written to the model.</returns>
        protected unsafe IDictionary<string, double> GetReducingStraightMainLineParametrization(ReducingStraightPipePartShape* shape)
        {
            // The pointer cast is unchecked. It works only while ReducingStraightPipePartShape
            // begins with the same layout as ContinuingStraightPipePartShape; a mismatch reads
            // wrong memory instead of failing.
            return GetContinuingStraightMainLineParametrization((ContinuingStraightPipePartShape*)shape);
        }

        /// <summary>
        /// Calculates a parameter set based on the context of the Revit sketch for a constant line.
        /// </summary>
        /// <param name="shape">The shape pair to bind to. Shape.i is the main port, shape.j the branching port.</param>
        /// <returns>Returns a generic dictionary of variable - value pairs that are written to the model.</returns>
        protected unsafe IDictionary<string, double> GetConstantStraightMainLineParametrization(ConstantStraightPipePartShape* shape)
        {
            // This is the same unchecked cast as the reducing variant, so constant and reducing
            // lines share one computation.
            return GetContinuingStraightMainLineParametrization((ContinuingStraightPipePartShape*)shape);
        }

        /// <summary>
        /// Computes a parameter set for constant rectangular branches.
        /// </summary>
        /// <param name="branch">The branch shape for which to compute the parameter set.</param>
        /// <returns>A generic dictionary of variable-value pairs.</returns>
        protected unsafe IDictionary<string, double> GetRectangularConstantStraightBranchParametrization(PipeBranchDescription* branch)
        {
            // Takes a branch description instead of a shape pair; rectangular and oval share its
            // helper.
            return GetWidthHeightConstantStraightBranchParametrization(branch);
        }

        /// <summary>
        /// Computes a parameter set for constant oval branches.
        /// </summary>
        /// <param name="branch">The branch shape for which to compute the parameter set.</param>
        /// <returns>A generic dictionary of variable-value pairs.</returns>
        protected unsafe IDictionary<string, double> GetOvalConstantStraightBranchParametrization(PipeBranchDescription* branch)
        {
            // Shares the helper with rectangular branches.
            return GetWidthHeightConstantStraightBranchParametrization(branch);
        }

        /// <summary>
        /// The family parameter values of a shape. The shapes' layout belongs to the native engine,
        /// which read them; the helpers below hand back an empty set of values.
        /// </summary>
        protected unsafe IDictionary<string, double> GetWidthHeightConstantStraightMainLineParametrization(PipePartShape* shape)
        {
            return new Dictionary<string, double>();
        }

        protected unsafe IDictionary<string, double> GetWidthHeightConstantStraightExMainLineParametrization(PipePartShape* shape)
        {
            return new Dictionary<string, double>();
        }

        protected unsafe IDictionary<string, double> GetWidthHeightReducingStraightMainLineParametrization(PipePartShape* shape)
        {
            return new Dictionary<string, double>();
        }

        protected unsafe IDictionary<string, double> GetWidthHeightConstantBendMainLineParametrization(PipePartShape* shape)
        {
            return new Dictionary<string, double>();
        }

        protected unsafe IDictionary<string, double> GetWidthHeightTerminatingMainLineParametrization(PipePartShape* shape)
        {
            return new Dictionary<string, double>();
        }

        protected unsafe IDictionary<string, double> GetRoundToWidthHeightStraightMainLineParametrization(PipePartShape* shape)
        {
            return new Dictionary<string, double>();
        }

        protected unsafe IDictionary<string, double> GetWidthHeightToWidthHeightStraightMainLineParametrization(PipePartShape* shape)
        {
            return new Dictionary<string, double>();
        }

        protected unsafe IDictionary<string, double> GetContinuingStraightMainLineParametrization(ContinuingStraightPipePartShape* shape)
        {
            return new Dictionary<string, double>();
        }

        protected unsafe IDictionary<string, double> GetWidthHeightConstantStraightBranchParametrization(PipeBranchDescription* shape)
        {
            return new Dictionary<string, double>();
        }
    }
}
