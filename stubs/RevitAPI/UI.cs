// Stand-in for Revit's Autodesk.Revit.UI: the external application, command and event contracts, the ribbon
// (Add-Ins tab), dockable panes, documents in views and the selection, all in memory. A raised external event
// waits until the host runs it on its API thread (ExecutePending). The active document is the one the host sets or
// the last one opened; placing a type places one instance. Registering a pane keeps its provider;
// SetupDockablePane, which builds a WPF page, is not called.
using System;
using System.Collections.Generic;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public enum Result
    {
        Failed = -1,
        Succeeded = 0,
        Cancelled = 1
    }

    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);

        Result OnShutdown(UIControlledApplication application);
    }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public interface IExternalCommandAvailability
    {
        bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories);
    }

    public interface IExternalEventHandler
    {
        void Execute(UIApplication app);

        string GetName();
    }

    public interface IDockablePaneProvider
    {
        void SetupDockablePane(DockablePaneProviderData data);
    }

    public enum ExternalEventRequest
    {
        Accepted,
        Pending,
        Denied,
        TimedOut
    }

    public class ExternalEvent
    {
        private static readonly Queue<ExternalEvent> pending = new Queue<ExternalEvent>();

        private readonly IExternalEventHandler handler;

        private ExternalEvent(IExternalEventHandler handler)
        {
            this.handler = handler;
        }

        /// <summary>
        /// Creates the event from any thread or context in this stub, whereas Revit throws
        /// InvalidOperationException when Create is called outside a valid API context.
        /// </summary>
        public static ExternalEvent Create(IExternalEventHandler handler)
        {
            return new ExternalEvent(handler);
        }

        public ExternalEventRequest Raise()
        {
            lock (pending)
            {
                if (pending.Contains(this))
                {
                    return ExternalEventRequest.Pending;
                }

                pending.Enqueue(this);
                return ExternalEventRequest.Accepted;
            }
        }

        /// <summary>Called by the host on its API thread when idle: runs the raised events' handlers; false when none was raised.</summary>
        public static bool ExecutePending(UIApplication application)
        {
            bool executed = false;
            while (true)
            {
                ExternalEvent next;
                lock (pending)
                {
                    if (pending.Count == 0)
                    {
                        return executed;
                    }

                    next = pending.Dequeue();
                }

                next.handler.Execute(application);
                executed = true;
            }
        }
    }

    public class UIApplication
    {
        public UIApplication(Application application)
        {
            Application = application;
        }

        public Application Application { get; }

        /// <summary>Raised before Revit shows a dialog; a handler may answer it.</summary>
        public event EventHandler<Events.DialogBoxShowingEventArgs> DialogBoxShowing;

        /// <summary>The main window's place on the screen.</summary>
        public Rectangle MainWindowExtents { get; set; } = new Rectangle(0, 0, 1280, 1024);

        /// <summary>The document in the active view; the host sets the project it starts with.</summary>
        public UIDocument ActiveUIDocument { get; set; }

        public UIDocument OpenAndActivateDocument(string fileName)
        {
            return ActiveUIDocument = new UIDocument(Application.OpenDocumentFile(fileName));
        }
    }

    public class UIView
    {
    }

    public class UIDocument
    {
        public UIDocument(Document document)
        {
            Document = document;
        }

        public Document Document { get; }

        public Selection.Selection Selection { get; } = new Selection.Selection();

        /// <summary>The user places one instance of the type, then ends the placement.</summary>
        public void PromptForFamilyInstancePlacement(FamilySymbol familySymbol)
        {
            if (!familySymbol.IsActive)
            {
                throw new InvalidOperationException("The family symbol is not active.");
            }

            // This stub places a single instance at once, with no user input, and returns
            // normally. In Revit the user goes on placing instances until cancelling, and the call
            // then ends in OperationCanceledException.
            using (Transaction transaction = new Transaction(Document, "Place"))
            {
                transaction.Start();
                Document.Add(new FamilyInstance { Symbol = familySymbol });
                transaction.Commit();
            }
        }
    }

    public class ExternalCommandData
    {
        public ExternalCommandData(UIApplication application)
        {
            Application = application;
        }

        public UIApplication Application { get; }
    }

    public class UIControlledApplication
    {
        private readonly List<RibbonPanel> panels = new List<RibbonPanel>();

        public UIControlledApplication(ControlledApplication controlledApplication)
        {
            ControlledApplication = controlledApplication;
        }

        public ControlledApplication ControlledApplication { get; }

        public event EventHandler<DockableFrameVisibilityChangedEventArgs> DockableFrameVisibilityChanged;

        /// <summary>
        /// This stub accepts any name, including one already used, whereas Revit throws
        /// ArgumentException when a panel of that name already exists.
        /// </summary>
        public RibbonPanel CreateRibbonPanel(string panelName)
        {
            RibbonPanel panel = new RibbonPanel(panelName);
            panels.Add(panel);
            return panel;
        }

        public List<RibbonPanel> GetRibbonPanels()
        {
            return new List<RibbonPanel>(panels);
        }

        public void RegisterDockablePane(DockablePaneId id, string title, IDockablePaneProvider provider)
        {
            if (DockablePane.PaneIsRegistered(id))
            {
                throw new ArgumentException("The pane is registered already.");
            }

            DockablePane.Registered[id.Guid] = new DockablePane(this, id, title, provider);
        }

        public DockablePane GetDockablePane(DockablePaneId id)
        {
            if (!DockablePane.PaneExists(id))
            {
                throw new InvalidOperationException("No such pane.");
            }

            return DockablePane.Registered[id.Guid];
        }

        internal void OnVisibilityChanged(DockablePane pane)
        {
            DockableFrameVisibilityChanged?.Invoke(this, new DockableFrameVisibilityChangedEventArgs(pane));
        }
    }

    public class DockableFrameVisibilityChangedEventArgs : EventArgs
    {
        internal DockableFrameVisibilityChangedEventArgs(DockablePane pane)
        {
            PaneId = pane.Id;
            DockableFrameShown = pane.IsShown();
        }

        public DockablePaneId PaneId { get; }

        public bool DockableFrameShown { get; }
    }

    public class RibbonPanel
    {
        private readonly List<RibbonItem> items = new List<RibbonItem>();

        internal RibbonPanel(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public RibbonItem AddItem(RibbonItemData itemData)
        {
            // Only push buttons are supported: any other RibbonItemData, such as Revit's split or
            // pulldown button data, throws InvalidCastException here, while Revit accepts them.
            PushButtonData data = (PushButtonData)itemData;
            PushButton button = new PushButton(data);
            items.Add(button);
            return button;
        }

        public IList<RibbonItem> GetItems()
        {
            return items.AsReadOnly();
        }
    }

    public abstract class RibbonItemData
    {
        protected RibbonItemData(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public string ToolTip { get; set; }
    }

    public class PushButtonData : RibbonItemData
    {
        public PushButtonData(string name, string text, string assemblyName, string className)
            : base(name)
        {
            Text = text;
            AssemblyName = assemblyName;
            ClassName = className;
        }

        public string Text { get; set; }

        public string AssemblyName { get; set; }

        public string ClassName { get; set; }

        public string AvailabilityClassName { get; set; }
    }

    public abstract class RibbonItem
    {
        protected RibbonItem(RibbonItemData data)
        {
            Name = data.Name;
            ToolTip = data.ToolTip;
        }

        public string Name { get; }

        public string ItemText { get; set; }

        public string ToolTip { get; set; }
    }

    public class RibbonButton : RibbonItem
    {
        protected RibbonButton(RibbonItemData data)
            : base(data)
        {
        }
    }

    public class PushButton : RibbonButton
    {
        internal PushButton(PushButtonData data)
            : base(data)
        {
            ItemText = data.Text;
            AssemblyName = data.AssemblyName;
            ClassName = data.ClassName;
            AvailabilityClassName = data.AvailabilityClassName;
        }

        public string AssemblyName { get; }

        public string ClassName { get; }

        public string AvailabilityClassName { get; set; }
    }

    public class DockablePaneId
    {
        public DockablePaneId(Guid guid)
        {
            Guid = guid;
        }

        public Guid Guid { get; }
    }

    public class DockablePane
    {
        internal static readonly Dictionary<Guid, DockablePane> Registered = new Dictionary<Guid, DockablePane>();

        private readonly UIControlledApplication application;

        private bool shown;

        internal DockablePane(UIControlledApplication application, DockablePaneId id, string title, IDockablePaneProvider provider)
        {
            this.application = application;
            Id = id;
            Title = title;
            Provider = provider;
        }

        public DockablePaneId Id { get; }

        internal string Title { get; }

        internal IDockablePaneProvider Provider { get; }

        public static bool PaneIsRegistered(DockablePaneId id)
        {
            return Registered.ContainsKey(id.Guid);
        }

        /// <summary>
        /// This stub looks only at panes registered through RegisterDockablePane, so it gives false
        /// for Revit's built-in panes, which Revit reports as existing.
        /// </summary>
        public static bool PaneExists(DockablePaneId id)
        {
            return Registered.ContainsKey(id.Guid);
        }

        public string GetTitle()
        {
            return Title;
        }

        public bool IsShown()
        {
            return shown;
        }

        public void Show()
        {
            shown = true;
            application.OnVisibilityChanged(this);
        }

        public void Hide()
        {
            shown = false;
            application.OnVisibilityChanged(this);
        }
    }

    public enum DockPosition
    {
        Top = 56,
        Left = 57,
        Right = 58,
        Bottom = 59,
        Tabbed = 60,
        Floating = 61
    }

    public class DockablePaneState
    {
        public DockPosition DockPosition { get; set; }
    }

    public enum EditorInteractionType
    {
        Dismiss,
        KeepAlive
    }

    public class EditorInteraction
    {
        public EditorInteraction(EditorInteractionType type)
        {
            InteractionType = type;
        }

        public EditorInteractionType InteractionType { get; }
    }

    public class DockablePaneProviderData
    {
        public System.Windows.FrameworkElement FrameworkElement { get; set; }

        public EditorInteraction EditorInteraction { get; set; }

        public bool VisibleByDefault { get; set; }

        public DockablePaneState InitialState { get; set; }
    }
}

namespace Autodesk.Revit.UI.Selection
{
    public class Selection
    {
        private ICollection<ElementId> ids = new List<ElementId>();

        public ICollection<ElementId> GetElementIds()
        {
            return new List<ElementId>(ids);
        }

        public void SetElementIds(ICollection<ElementId> elementIds)
        {
            ids = new List<ElementId>(elementIds);
        }
    }
}

namespace Autodesk.Revit.UI.Events
{
    /// <summary>
    /// Nothing in this stub raises UIApplication.DialogBoxShowing, so these arguments never reach a
    /// handler, unlike Revit, which raises the event before it shows a dialog.
    /// </summary>
    public class DialogBoxShowingEventArgs : EventArgs
    {
        public int Result { get; private set; }

        public bool OverrideResult(int resultCode)
        {
            Result = resultCode;
            return true;
        }
    }
}
