/*
 * Fills groupMappings once, before the class is first used, pairing each PG_ group key with its
 * name minus the prefix, words joined in Pascal case.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.ApplicationServices;

namespace Rentadex.BelriTia.Revit
{
public static partial class ParameterUtils {
	static ParameterUtils(){
		// Indexer assignment overwrites rather than throws, so a repeated key keeps its last
		// value.
		groupMappings["PG_DATA"] = "Data";
		groupMappings["PG_ELECTRICAL"] = "Electrical";
		groupMappings["PG_ELECTRICAL_ENGINEERING"] = "ElectricalEngineering";
		groupMappings["PG_GEOMETRY"] = "Geometry";
		groupMappings["PG_GRAPHICS"] = "Graphics";
		groupMappings["PG_IDENTITY_DATA"] = "IdentityData";
		groupMappings["PG_IFC"] = "Ifc";
		groupMappings["PG_MATERIALS"] = "Materials";
		groupMappings["PG_MECHANICAL"] = "Mechanical";
		groupMappings["PG_PLUMBING"] = "Plumbing";
		groupMappings["PG_TEXT"] = "Text";
		groupMappings["PG_VISIBILITY"] = "Visibility";
	}
}
}
