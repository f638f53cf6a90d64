using System.Runtime.InteropServices;

namespace WelraVan
{
    /// <summary>
    /// Managed view of the __xnDialogs source interface. Subscribing goes through the provider
    /// named here, which advises one sink per handler on the component's connection point.
    /// </summary>
    [ComEventInterface(typeof(__xnDialogs), typeof(__xnDialogs_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __xnDialogs_Event
    {
        event __xnDialogs_WMCommandEventHandler WMCommand;

        event __xnDialogs_InitDialogEventHandler InitDialog;

        event __xnDialogs_FileChangeEventHandler FileChange;

        event __xnDialogs_FolderChangeEventHandler FolderChange;

        event __xnDialogs_DialogOKEventHandler DialogOK;

        event __xnDialogs_TypeChangeEventHandler TypeChange;

        event __xnDialogs_DialogCloseEventHandler DialogClose;
    }

    /// <summary>
    /// Managed view of the __xnTimer source interface.
    /// </summary>
    [ComEventInterface(typeof(__xnTimer), typeof(__xnTimer_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __xnTimer_Event
    {
        event __xnTimer_OnTimerEventHandler OnTimer;
    }

    internal sealed partial class __xnDialogs_EventProvider
    {
        event __xnDialogs_WMCommandEventHandler __xnDialogs_Event.WMCommand
        {
            add
            {
                this.add_WMCommand(value);
            }
            remove
            {
                this.remove_WMCommand(value);
            }
        }

        event __xnDialogs_InitDialogEventHandler __xnDialogs_Event.InitDialog
        {
            add
            {
                this.add_InitDialog(value);
            }
            remove
            {
                this.remove_InitDialog(value);
            }
        }

        event __xnDialogs_FileChangeEventHandler __xnDialogs_Event.FileChange
        {
            add
            {
                this.add_FileChange(value);
            }
            remove
            {
                this.remove_FileChange(value);
            }
        }

        event __xnDialogs_FolderChangeEventHandler __xnDialogs_Event.FolderChange
        {
            add
            {
                this.add_FolderChange(value);
            }
            remove
            {
                this.remove_FolderChange(value);
            }
        }

        event __xnDialogs_DialogOKEventHandler __xnDialogs_Event.DialogOK
        {
            add
            {
                this.add_DialogOK(value);
            }
            remove
            {
                this.remove_DialogOK(value);
            }
        }

        event __xnDialogs_TypeChangeEventHandler __xnDialogs_Event.TypeChange
        {
            add
            {
                this.add_TypeChange(value);
            }
            remove
            {
                this.remove_TypeChange(value);
            }
        }

        event __xnDialogs_DialogCloseEventHandler __xnDialogs_Event.DialogClose
        {
            add
            {
                this.add_DialogClose(value);
            }
            remove
            {
                this.remove_DialogClose(value);
            }
        }

        /// <summary>
        /// Called by Dispose: unadvises every sink still in the list and releases the connection
        /// point, so a later add runs Init again.
        /// </summary>
        public void Finalize()
        {
            int count;
            int i;
            __xnDialogs_SinkHelper sinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    while (i < count)
                    {
                        sinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        i = i + 1;
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class __xnTimer_EventProvider
    {
        event __xnTimer_OnTimerEventHandler __xnTimer_Event.OnTimer
        {
            add
            {
                this.add_OnTimer(value);
            }
            remove
            {
                this.remove_OnTimer(value);
            }
        }

        /// <summary>
        /// Called by Dispose: unadvises every sink still in the list and releases the connection
        /// point, so a later add runs Init again.
        /// </summary>
        public void Finalize()
        {
            int count;
            int i;
            __xnTimer_SinkHelper sinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    while (i < count)
                    {
                        sinkHelper = (__xnTimer_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        i = i + 1;
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
