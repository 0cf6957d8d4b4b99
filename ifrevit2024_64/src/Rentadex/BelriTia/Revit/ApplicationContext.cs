using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.UI;

namespace Rentadex.BelriTia.Revit;

/// <summary>
/// The Revit objects the add-in works with: the controlled application bound at start-up, and the UI
/// application bound while a command or an external event runs.
/// </summary>
public static class ApplicationContext
{
	private static UIControlledApplication application;

	private static UIApplication uiContext;

	private static bool isUICommandRunning;

	public static UIControlledApplication UIControlledApp => application;

	public static ControlledApplication App => application.ControlledApplication;

	public static UIApplication UIContext => uiContext;

	public static bool IsUICommandRunning => isUICommandRunning;

	public static string PluginName => typeof(ApplicationContext).Assembly.GetName().Name;

	public static void BindApplication(UIControlledApplication app)
	{
		application = app;
	}

	public static void BindContext(UIApplication uiApp, bool uiCommandRunning)
	{
		uiContext = uiApp;
		isUICommandRunning = uiCommandRunning;
	}
}
