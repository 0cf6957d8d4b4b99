/*
 * Declares the contracts for a plugin bridge to a host application: command execution and
 * can-execute checks, start/stop or initialize/terminate lifecycles, and a tree of UI entries
 * requested by context string. Commands are addressed either by a number or by a string with an
 * object parameter. A user-interface object is initialized with an IAutoCadInterfaceNet plugin.
 */
namespace Rentadex.BelriTia.AutoCad
{
    using System.Runtime.InteropServices;

    public delegate void AutoCadPluginCanExecuteEventHandler(object sender, AutoCadPluginCanExecuteEventArgs e);

    public delegate void AutoCadPluginExecutedEventHandler(object sender, AutoCadPluginExecutedEventArgs e);

    public interface IAutoCadInterfaceNet
    {
        bool Initialized
        {
            // U1 marshals the bool as a one-byte value instead of the four-byte Win32 BOOL
            // default; the same attribute is used on every bool member here.
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }
        System.Windows.Input.ICommand CommandHandler { get; }
        void Start();
        void End();
        /// <summary>
        /// The int overloads and the string-plus-parameter overloads are two separate ways of
        /// naming a command.
        /// </summary>
        void ExecuteCommand(int nr);
        void ExecuteCommand(string command, object parameter);
        [return: MarshalAs(UnmanagedType.U1)]
        bool CanExecuteCommand(int nr);
        [return: MarshalAs(UnmanagedType.U1)]
        bool CanExecuteCommand(string command, object parameter);
        /// <summary>
        /// Returns one entry for the given context; any further entries are reached through its
        /// Children.
        /// </summary>
        IAutoCadUIEntryWrapper GetUIElements(string context);
    }

    public interface IAutoCadUIEntryWrapper
    {
        string DisplayText { get; set; }
        string DisplayShortText { get; set; }
        string HelpText { get; set; }
        string SmallIcon { get; set; }
        string LargeIcon { get; set; }
        string Command { get; set; }
        bool HasSeparator
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }
        int CommandKey { get; set; }
        string ParentString { get; set; }
        string F1HelpUrl { get; set; }
        /// <summary>
        /// Parent and Children link entries into a tree.
        /// </summary>
        IAutoCadUIEntryWrapper Parent
        {
            get;
            set;
        }
        /// <summary>
        /// Has only a getter, so callers change the children through the returned list.
        /// </summary>
        System.Collections.Generic.List<IAutoCadUIEntryWrapper> Children { get; }
    }

    public interface IAutoCadUserInterfaceNet
    {
        bool Initialized
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }
        void Initialize(IAutoCadInterfaceNet plugin);
        void Terminate();
    }

    public interface IAutoCadWrapperNet
    {
        bool Initialized
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }
        bool DisplayAppMenu
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }
        bool DisplayRibbon
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }
        /// <summary>
        /// Unlike Start and End on IAutoCadInterfaceNet, Initialize and Terminate here return a
        /// bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool Initialize();
        [return: MarshalAs(UnmanagedType.U1)]
        bool Terminate();
        IAutoCadUIEntryWrapper GetUIElements(string context);
        [return: MarshalAs(UnmanagedType.U1)]
        bool CanExecuteCommand(int nr);
        [return: MarshalAs(UnmanagedType.U1)]
        bool CanExecuteCommand(string command, object parameter);
        void ExecuteCommand(int nr);
        void ExecuteCommand(string command, object parameter);
    }
}
