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

        return ribbon != null;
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

    public virtual bool Initialized
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return initialized;
        }
    }

    /// <summary>
    /// Builds the tab at once when the host's ribbon exists; otherwise the first item the ribbon
    /// initialises builds it. A theme change rebuilds it.
    /// </summary>
    public virtual void Initialize(IAutoCadInterfaceNet plugin)
    {
        this.plugin = plugin;
        itemInitializedEventHandler = OnItemInitialized;
        propertyChangedEventHandler = OnChanged;
        ComponentManager.PropertyChanged += propertyChangedEventHandler;
        if (AssignRibbon())
        {
            CreateTab();
        }
        else
        {
            ComponentManager.ItemInitialized += itemInitializedEventHandler;
        }

        initialized = true;
    }

    /// <summary>
    /// Removes the tab and unhooks both events; a second call does no harm.
    /// </summary>
    public virtual void Terminate()
    {
        ComponentManager.ItemInitialized -= itemInitializedEventHandler;
        ComponentManager.PropertyChanged -= propertyChangedEventHandler;
        DestroyTab(ribbon);
        UnassignRibbon();
        plugin = null;
        initialized = false;
    }

    private void OnChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == "CurrentTheme")
        {
            // The ribbon is there now: later item initialisations are no theme changes.
            ComponentManager.ItemInitialized -= itemInitializedEventHandler;
            if (AssignRibbon())
            {
                DestroyTab(ribbon);
                CreateTab();
            }
        }
    }

    /// <summary>
    /// One tab titled by the root entry, a panel for each of its children and a button for each
    /// grandchild, labelled with its DisplayText and carrying the plugin's command handler.
    /// </summary>
    private void CreateTab()
    {
        IAutoCadUIEntryWrapper root = plugin.GetUIElements("Ribbon");
        tab = new RibbonTab { Id = TAB_ID, Title = root.DisplayText };
        foreach (IAutoCadUIEntryWrapper group in root.Children)
        {
            RibbonPanelSource source = new RibbonPanelSource { Title = group.DisplayText };
            foreach (IAutoCadUIEntryWrapper entry in group.Children)
            {
                source.Items.Add(new RibbonButton { Id = entry.Command, Text = entry.DisplayText, ToolTip = entry.HelpText, CommandHandler = plugin.CommandHandler });
                if (entry.HasSeparator)
                {
                    source.Items.Add(new RibbonSeparator());
                }
            }

            tab.Panels.Add(new RibbonPanel { Source = source });
        }

        ribbon.Tabs.Add(tab);
    }
}
