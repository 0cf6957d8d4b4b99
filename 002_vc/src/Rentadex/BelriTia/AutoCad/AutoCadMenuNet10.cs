using System.ComponentModel;
using Autodesk.Windows;

namespace Rentadex.BelriTia.AutoCad;

public partial class AutoCadMenuNet10 : IAutoCadUserInterfaceNet
{
    private IAutoCadInterfaceNet plugin;

    private bool initialized;

    private ApplicationMenu menu;

    private PropertyChangedEventHandler propertyChangedEventHandler;

    /// <summary>
    /// Shares its value with the ribbon's TAB_ID; changing one leaves the two identifiers out of
    /// step.
    /// </summary>
    private static string MENU_ID = "TELDARA_BELRITIA";
}
