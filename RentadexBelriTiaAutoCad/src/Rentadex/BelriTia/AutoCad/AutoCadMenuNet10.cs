/*
 * Puts one item, marked by MENU_ID, into the host application menu, filled from the plugin's
 * "Menu" entry tree, and keeps it there across theme changes. Initialize stores the plugin,
 * subscribes OnChanged to the menu's PropertyChanged and builds the item before reporting
 * Initialized. When CurrentTheme changes, the item is removed and then built again from a fresh
 * tree.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.Windows;

namespace Rentadex.BelriTia.AutoCad;

public partial class AutoCadMenuNet10 : IAutoCadUserInterfaceNet
{
    private IAutoCadInterfaceNet plugin;

    private bool initialized;

    private ApplicationMenu menu;

    /// <summary>
    /// Stored so that Terminate removes the same delegate that Initialize added.
    /// </summary>
    private PropertyChangedEventHandler propertyChangedEventHandler;

    private static string MENU_ID = "TELDARA_BELRITIA";

    public virtual bool Initialized
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return initialized;
        }
    }

    public virtual void Initialize(IAutoCadInterfaceNet plugin)
    {
        this.plugin = plugin;
        menu = ComponentManager.ApplicationMenu;
        propertyChangedEventHandler = OnChanged;
        menu.PropertyChanged += propertyChangedEventHandler;
        CreateMenuItem();
        initialized = true;
    }

    /// <summary>
    /// Removes the menu item and unhooks the menu; a second call does no harm.
    /// </summary>
    public virtual void Terminate()
    {
        if (menu != null)
        {
            menu.PropertyChanged -= propertyChangedEventHandler;
            RemoveMenuItem();
            menu = null;
        }

        plugin = null;
        initialized = false;
    }

    private void OnChanged(object sender, PropertyChangedEventArgs e)
    {
        // Any other property change leaves the item as it is.
        if (e.PropertyName == "CurrentTheme")
        {
            RemoveMenuItem();
            CreateMenuItem();
        }
    }

    /// <summary>
    /// One item titled by the root entry with a sub-item for each of its children, labelled with
    /// its DisplayText and carrying the plugin's command handler.
    /// </summary>
    private void CreateMenuItem()
    {
        // Requires Initialize to have set plugin; each rebuild asks it for a new tree.
        IAutoCadUIEntryWrapper root = plugin.GetUIElements("Menu");
        ApplicationMenuItem item = new ApplicationMenuItem { Id = MENU_ID, Text = root.DisplayText };
        foreach (IAutoCadUIEntryWrapper entry in root.Children)
        {
            item.Items.Add(new ApplicationMenuItem { Id = entry.Command, Text = entry.DisplayText, ToolTip = entry.HelpText, CommandHandler = plugin.CommandHandler });
        }

        menu.MenuContent.Items.Add(item);
    }

    private void RemoveMenuItem()
    {
        // Walks from the end so that RemoveAt does not shift items still to be checked, and
        // removes every item with the id, not only the first.
        for (int i = menu.MenuContent.Items.Count - 1; i >= 0; i--)
        {
            if (menu.MenuContent.Items[i].Id == MENU_ID)
            {
                menu.MenuContent.Items.RemoveAt(i);
            }
        }
    }
}
