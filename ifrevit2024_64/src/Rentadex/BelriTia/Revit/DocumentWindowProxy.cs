/*
 * Abstract base for a window showing a Revit document view. It holds the UI document, the view's
 * UI handle and the view it was created with; subclasses map these to a document proxy and an
 * active representation.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.UI;
using System.Runtime.CompilerServices;

namespace Rentadex.BelriTia.Revit;

public abstract class DocumentWindowProxy : WindowProxy
{
	protected UIDocument uiDocument;

	protected UIView uiView;

	protected Autodesk.Revit.DB.View view;

	/// <summary>
	/// This is Revit's UIDocument; the engine's DocumentProxy comes from GetDocument.
	/// </summary>
	public UIDocument Document => uiDocument;

	public DocumentWindowProxy(ScriptingRootProxy _scriptingRoot, UIDocument _uiDocument, UIView _uiView, Autodesk.Revit.DB.View _view)
		: base(_scriptingRoot)
	{
		uiDocument = _uiDocument;
		uiView = _uiView;
		view = _view;
	}

	public abstract DocumentProxy GetDocument();

	public abstract ModelRepresentationProxy GetActiveRepresentation();
}
