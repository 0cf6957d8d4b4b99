using System;
using System.ComponentModel;
using System.Resources;
using System.Runtime.InteropServices;
using Autodesk.Windows;

namespace Rentadex.BelriTia.AutoCad;

public partial class AutoCadRibbonNet10 : IAutoCadUserInterfaceNet
{
    private EventHandler<PropertyChangedEventArgs> propertyChangedEventHandler;

    private EventHandler<RibbonItemEventArgs> itemInitializedEventHandler;

    private IAutoCadInterfaceNet plugin;

    private RibbonControl ribbon;

    private RibbonTab tab;

    private bool initialized;

    private static string TAB_ID = "TELDARA_BELRITIA";

    [return: MarshalAs(UnmanagedType.U1)]
    private bool AssignRibbon()
    {
        if (ribbon == null)
        {
            ribbon = ComponentManager.Ribbon;
        }

        int result;
        if (ribbon is null)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }

        return result != 0;
    }

    private void UnassignRibbon()
    {
        ribbon = null;
    }

    /// <summary>
    /// Removes this plugin's tab from the given ribbon; the tab reference is cleared even when the
    /// ribbon is null.
    /// </summary>
    private void DestroyTab(RibbonControl ribbon)
    {
        if (ribbon != null && tab != null)
        {
            ribbon.Tabs.Remove(tab);
        }

        tab = null;
    }

    private void OnItemInitialized(object sender, RibbonItemEventArgs e)
    {
        // A newly initialised item is treated as a theme change, so icons are reapplied for the
        // current theme.
        OnChanged(this, new PropertyChangedEventArgs("CurrentTheme"));
    }
}
