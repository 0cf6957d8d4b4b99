/*
 * Declares three command and UI contracts plus two event handler delegate types.
 * IAutoCadInterfaceNet and IAutoCadWrapperNet both offer commands addressed either by integer
 * number or by a string with an object parameter, each paired with a CanExecuteCommand check. Both
 * also return a tree of UI entries from GetUIElements(context). IAutoCadUserInterfaceNet receives
 * an IAutoCadInterfaceNet through Initialize. The interfaces themselves impose no call order.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Rentadex.BelriTia.AutoCad
{
    public delegate void AutoCadPluginCanExecuteEventHandler(object sender, AutoCadPluginCanExecuteEventArgs e);

    public delegate void AutoCadPluginExecutedEventHandler(object sender, AutoCadPluginExecutedEventArgs e);

    public interface IAutoCadInterfaceNet
    {
        bool Initialized
        {
            // UnmanagedType.U1 makes the bool cross an interop boundary as a single byte, 1 for
            // true and 0 for false. Without it, the default would be the 4-byte Win32 BOOL or the
            // 2-byte VARIANT_BOOL.
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }

        void Start();
        void End();

        void ExecuteCommand(int nr);

        void ExecuteCommand(string command, object parameter);

        [return: MarshalAs(UnmanagedType.U1)]
        bool CanExecuteCommand(int nr);

        [return: MarshalAs(UnmanagedType.U1)]
        bool CanExecuteCommand(string command, object parameter);

        IAutoCadUIEntryWrapper GetUIElements(string context);
    }

    public interface IAutoCadUIEntryWrapper
    {
        string DisplayText
        {
            get;
            set;
        }

        string DisplayShortText
        {
            get;
            set;
        }

        string HelpText
        {
            get;
            set;
        }

        string SmallIcon
        {
            get;
            set;
        }

        string LargeIcon
        {
            get;
            set;
        }

        string Command
        {
            get;
            set;
        }

        bool HasSeparator
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            // The same one-byte conversion applies to values coming in through the setter.
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        int CommandKey
        {
            get;
            set;
        }

        string ParentString
        {
            get;
            set;
        }

        string F1HelpUrl
        {
            get;
            set;
        }

        /// <summary>
        /// Parent and Children are separate members, and the contract does not tie setting Parent
        /// to adding the entry to that parent's Children.
        /// </summary>
        IAutoCadUIEntryWrapper Parent
        {
            get;
            set;
        }

        /// <summary>
        /// Children has no setter, so callers keep the list object they are given and change the
        /// tree by adding or removing items in it.
        /// </summary>
        List<IAutoCadUIEntryWrapper> Children
        {
            get;
        }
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
        /// Unlike Start and End on IAutoCadInterfaceNet, Initialize and Terminate here report
        /// success as a bool.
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
