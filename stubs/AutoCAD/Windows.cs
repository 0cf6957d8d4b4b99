// Stand-in for AutoCAD's Autodesk.Windows (the host's ribbon and application menu): plain classes in memory,
// no WPF. The host sets the ribbon when it comes up, reports its items' initialisation (OnItemInitialized) and
// changes the theme (CurrentTheme) as AutoCAD would.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;

namespace Autodesk.Windows
{
    public static class ComponentManager
    {
        private static string currentTheme;

        public static RibbonControl Ribbon { get; set; }

        public static ApplicationMenu ApplicationMenu { get; } = new ApplicationMenu();

        public static event EventHandler<RibbonItemEventArgs> ItemInitialized;

        public static event EventHandler<PropertyChangedEventArgs> PropertyChanged;

        public static string CurrentTheme
        {
            get
            {
                return currentTheme;
            }
            set
            {
                currentTheme = value;
                PropertyChanged?.Invoke(null, new PropertyChangedEventArgs("CurrentTheme"));
                ApplicationMenu.OnPropertyChanged("CurrentTheme");
            }
        }

        /// <summary>The host reports that one of its ribbon items has been initialised.</summary>
        public static void OnItemInitialized(object item)
        {
            ItemInitialized?.Invoke(item, new RibbonItemEventArgs());
        }
    }

    public class RibbonItemEventArgs : EventArgs
    {
    }

    public class RibbonControl
    {
        public ObservableCollection<RibbonTab> Tabs { get; } = new ObservableCollection<RibbonTab>();
    }

    public class RibbonTab
    {
        public string Id { get; set; }

        public string Title { get; set; }

        public Collection<RibbonPanel> Panels { get; } = new Collection<RibbonPanel>();
    }

    public class RibbonPanel
    {
        public RibbonPanelSource Source { get; set; }
    }

    public class RibbonPanelSource
    {
        public string Title { get; set; }

        public Collection<RibbonItem> Items { get; } = new Collection<RibbonItem>();
    }

    public class RibbonItem
    {
        public string Id { get; set; }

        public string Text { get; set; }

        public object ToolTip { get; set; }
    }

    public class RibbonSeparator : RibbonItem
    {
    }

    public class RibbonButton : RibbonItem
    {
        public ICommand CommandHandler { get; set; }
    }

    public class RibbonMenuItem : RibbonButton
    {
        public Collection<RibbonItem> Items { get; } = new Collection<RibbonItem>();
    }

    public class ApplicationMenuItem : RibbonMenuItem
    {
    }

    public class ApplicationMenuContent
    {
        public ObservableCollection<RibbonItem> Items { get; } = new ObservableCollection<RibbonItem>();
    }

    public class ApplicationMenu : INotifyPropertyChanged
    {
        public ApplicationMenuContent MenuContent { get; } = new ApplicationMenuContent();

        public event PropertyChangedEventHandler PropertyChanged;

        internal void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
