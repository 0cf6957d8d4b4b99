/*
 * Holds the six placement values of a conductor end for one configuration: three translations and
 * three rotations. Each value can be read or written by name through the string indexer or through
 * its own property, and both paths reach the same field. The static name set is shared by every
 * instance and is what CaxConnectorPlacements.ParameterNames returns.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Rentadex.BelriTia.Revit {

	/// <summary>
	/// Contains the placement parameter values of a conductor end.
	/// These parameters define the position and orientation of the conductor end,
	/// relative to its reference position.
	/// </summary>
	public class CaxConnectorPlacement
	{
		string configuration;
		/// <summary>
		/// The six fields start at 0.0, so a new placement has no translation and no rotation until
		/// values are set.
		/// </summary>
		double transX;
		double transY;
		double transZ;
		double rotX;
		double rotY;
		double rotZ;
		static ICollection<string> parameterNames;

		/// <summary>
		/// Fills the shared name set once, before the type is first used. SortedSet enumerates the
		/// names sorted, not in the order they are added: RotX, RotY, RotZ, TransX, TransY, TransZ.
		/// </summary>
		static CaxConnectorPlacement()
		{
			CaxConnectorPlacement.parameterNames = new SortedSet<string>();
			CaxConnectorPlacement.parameterNames.Add( "TransX" );
			CaxConnectorPlacement.parameterNames.Add( "TransY" );
			CaxConnectorPlacement.parameterNames.Add( "TransZ" );
			CaxConnectorPlacement.parameterNames.Add( "RotX" );
			CaxConnectorPlacement.parameterNames.Add( "RotY" );
			CaxConnectorPlacement.parameterNames.Add( "RotZ" );
		}

		public CaxConnectorPlacement( string configurationName )
		{
			this.configuration = configurationName;
		}

		public string Configuration {
			get {
				return this.configuration;
			}
			set {
				this.configuration = value;
			}
		}

		/// <summary>
		/// Every caller gets the same set object, not a copy.
		/// </summary>
		public static ICollection<string> ParameterNames {
			get {
				return CaxConnectorPlacement.parameterNames;
			}
		}

		/// <summary>
		/// Names must match exactly, including case. An unknown name reads as 0.0, and a write to
		/// it is silently ignored. For example, with TransX set to 5.0, this["transx"] returns 0.0.
		/// </summary>
		[IndexerName( "Parameter" )]
		public double this[string parameterName] {
			get {
				if( ( parameterName == "TransX" ) ) {
					return this.transX;
				} else if( ( parameterName == "TransY" ) ) {
					return this.transY;
				} else if( ( parameterName == "TransZ" ) ) {
					return this.transZ;
				} else if( ( parameterName == "RotX" ) ) {
					return this.rotX;
				} else if( ( parameterName == "RotY" ) ) {
					return this.rotY;
				} else if( ( parameterName == "RotZ" ) ) {
					return this.rotZ;
				}
				return 0.0;
			}
			set {
				if( ( parameterName == "TransX" ) ) {
					this.transX = value;
				} else if( ( parameterName == "TransY" ) ) {
					this.transY = value;
				} else if( ( parameterName == "TransZ" ) ) {
					this.transZ = value;
				} else if( ( parameterName == "RotX" ) ) {
					this.rotX = value;
				} else if( ( parameterName == "RotY" ) ) {
					this.rotY = value;
				} else if( ( parameterName == "RotZ" ) ) {
					this.rotZ = value;
				}
			}
		}

		public double TransX {
			get {
				return this.transX;
			}
			set {
				this.transX = value;
			}
		}

		public double TransY {
			get {
				return this.transY;
			}
			set {
				this.transY = value;
			}
		}

		public double TransZ {
			get {
				return this.transZ;
			}
			set {
				this.transZ = value;
			}
		}


		public double RotX {
			get {
				return this.rotX;
			}
			set {
				this.rotX = value;
			}
		}
		public double RotY {
			get {
				return this.rotY;
			}
			set {
				this.rotY = value;
			}
		}

		public double RotZ {
			get {
				return this.rotZ;
			}
			set {
				this.rotZ = value;
			}
		}

	}
}
