/*
 * A plain, mutable node of the UI entry tree: labels, help text, two icon strings, a command
 * string, a numeric CommandKey, a ParentString naming its parent, and links to Parent and
 * Children. AutoCadWrapperNet fills nodes from the native add-in's entries and hangs them under a
 * root. The menu and ribbon read DisplayText, HelpText, Command, HasSeparator and Children to
 * build their controls.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Rentadex.BelriTia.AutoCad;

public class AutoCadUIEntryWrapper : IAutoCadUIEntryWrapper
{
    private string displayText;

    private string displayShortText;

    private string helpText;

    private string smallIcon;

    private string largeIcon;

    private string command;

    private bool hasSeparator;

    /// <summary>
    /// The number AutoCadWrapperNet passes to the native add-in to check or run this entry's
    /// command.
    /// </summary>
    private int commandKey;

    /// <summary>
    /// Looked up among the DisplayText of entries already registered to pick this node's parent;
    /// with no match the node hangs under the root.
    /// </summary>
    private string parentString;

    private string f1HelpUrl;

    private IAutoCadUIEntryWrapper parent;

    private List<IAutoCadUIEntryWrapper> children;

    public virtual string DisplayText
    {
        get
        {
            return displayText;
        }
        set
        {
            displayText = value;
        }
    }

    public virtual string DisplayShortText
    {
        get
        {
            return displayShortText;
        }
        set
        {
            displayShortText = value;
        }
    }

    public virtual string HelpText
    {
        get
        {
            return helpText;
        }
        set
        {
            helpText = value;
        }
    }

    public virtual string SmallIcon
    {
        get
        {
            return smallIcon;
        }
        set
        {
            smallIcon = value;
        }
    }

    public virtual string LargeIcon
    {
        get
        {
            return largeIcon;
        }
        set
        {
            largeIcon = value;
        }
    }

    public virtual string Command
    {
        get
        {
            return command;
        }
        set
        {
            command = value;
        }
    }

    /// <summary>
    /// The ribbon adds a separator after the button built from an entry that has this set.
    /// </summary>
    public virtual bool HasSeparator
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return hasSeparator;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            hasSeparator = value;
        }
    }

    public virtual int CommandKey
    {
        get
        {
            return commandKey;
        }
        set
        {
            commandKey = value;
        }
    }

    public virtual string ParentString
    {
        get
        {
            return parentString;
        }
        set
        {
            parentString = value;
        }
    }

    public virtual string F1HelpUrl
    {
        get
        {
            return f1HelpUrl;
        }
        set
        {
            f1HelpUrl = value;
        }
    }

    public virtual IAutoCadUIEntryWrapper Parent
    {
        get
        {
            return parent;
        }
        set
        {
            parent = value;
        }
    }

    public virtual List<IAutoCadUIEntryWrapper> Children
    {
        get
        {
            return children;
        }
        set
        {
            children = value;
        }
    }

    /// <summary>
    /// Root-style node: the name is used as label, short label and command, and Parent is null.
    /// </summary>
    public AutoCadUIEntryWrapper(string name)
    {
        DisplayText = name;
        DisplayShortText = name;
        Command = name;
        Parent = null;
        Children = new List<IAutoCadUIEntryWrapper>();
    }

    /// <summary>
    /// Both constructors give Children an empty list, so children can be added at once.
    /// </summary>
    public AutoCadUIEntryWrapper()
    {
        Children = new List<IAutoCadUIEntryWrapper>();
    }
}
