using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WelraVan
{
    /// <summary>
    /// Calls arrive through IDispatch and are matched by DispId, not by method order. Changing a
    /// DispId breaks the binding to the component's events.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("CE5E7F51-2C64-4C72-953E-0BA31D3DC26E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __xnDialogs
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void WMCommand([In] int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void InitDialog([In] int hDlg);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void FileChange([In] int hDlg);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void FolderChange([In] int hDlg);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void DialogOK([In, Out] ref bool bCancel);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void TypeChange([In] int hDlg);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void DialogClose();
    }

    /// <summary>
    /// This interface has a single event, dispatched by DispId 1.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("1F14E45B-00C1-4CF1-9C0F-5CE32D827DFA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __xnTimer
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnTimer();
    }

    /// <summary>
    /// Several names share a value: SW_MAXIMIZE and SW_SHOWMAXIMIZED are both 3. ToString or
    /// parsing on such a value may give either name.
    /// </summary>
    [Guid("E28B66E2-EE68-42F9-B2FA-6F28E0C8ABEB")]
    public enum EShowHelpWindowPos : int
    {
        SW_HIDE = 0,
        SW_MAXIMIZE = 3,
        SW_MINIMIZE = 6,
        SW_SHOW = 5,
        SW_SHOWMAXIMIZED = 3,
        SW_SHOWMINIMIZED = 2,
        SW_SHOWMINNOACTIVE = 7,
        SW_SHOWNA = 8,
        SW_SHOWNOACTIVATE = 4,
        SW_SHOWNORMAL = 1
    }

    /// <summary>
    /// HELP_CONTENTS and HELP_INDEX are both 3, and HELP_SETCONTENTS and HELP_SETINDEX are both 5.
    /// Neither pair can be told apart once stored.
    /// </summary>
    [Guid("9B3FF9B6-C95C-4E47-BC06-E22E4ACB9F38")]
    public enum EShowHelpCommands : int
    {
        HELP_COMMAND = 258,
        HELP_CONTENTS = 3,
        HELP_CONTEXT = 1,
        HELP_CONTEXTPOPUP = 8,
        HELP_FORCEFILE = 9,
        HELP_HELPONHELP = 4,
        HELP_INDEX = 3,
        HELP_KEY = 257,
        HELP_MULTIKEY = 513,
        HELP_PARTIALKEY = 261,
        HELP_QUIT = 2,
        HELP_SETCONTENTS = 5,
        HELP_SETINDEX = 5,
        HELP_SETWINPOS = 515,
        HELP_FINDER = 11
    }

    /// <summary>
    /// The values are passed as ints, so renumbering them changes what the component receives.
    /// </summary>
    [Guid("F105BC34-05EB-4AA9-8FA9-9D60E98DAF2F")]
    public enum EncDecFormat : int
    {
        edfBase64 = 0,
        edfHex = 1,
        edfHexAscii = 2,
        edfHexAddr = 3,
        edfHexAsciiAddr = 4,
        edfHexRaw = 5
    }

    /// <summary>
    /// efNoFolding is 2. The values 0 and 1 pick the line ending used for folding.
    /// </summary>
    [Guid("5B0B75B8-962F-4C9A-A405-8DE48E9A1F9E")]
    public enum EncodeFolding : int
    {
        efCrLf = 0,
        efLf = 1,
        efNoFolding = 2
    }

    /// <summary>
    /// These delegates are for .NET callers only and are hidden from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnDialogs_WMCommandEventHandler([In] int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam);

    [ComVisible(false)]
    public delegate void __xnDialogs_InitDialogEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_FileChangeEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_FolderChangeEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_DialogOKEventHandler([In, Out] ref bool bCancel);

    [ComVisible(false)]
    public delegate void __xnDialogs_TypeChangeEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_DialogCloseEventHandler();

    [ComVisible(false)]
    public delegate void __xnTimer_OnTimerEventHandler();

    /// <summary>
    /// Every advised sink receives every dialog event, but each holds only the one delegate its add
    /// method set. The null checks below therefore drop every event except the one the sink was
    /// made for.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __xnDialogs_SinkHelper : __xnDialogs
    {
        public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate;
        public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate;
        public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate;
        public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;
        public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate;
        public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;
        public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;
        public int m_dwCookie;

        /// <summary>
        /// wParam and lParam are passed by reference, so values the handler writes go back to the
        /// component.
        /// </summary>
        public void WMCommand(int hDlg, ref int wParam, ref int lParam)
        {
            // A sink made for another event leaves this delegate null, so the call is skipped.
            if (this.m_WMCommandDelegate != null)
            {
                this.m_WMCommandDelegate(hDlg, ref wParam, ref lParam);
            }
        }

        public void InitDialog(int hDlg)
        {
            if (this.m_InitDialogDelegate != null)
            {
                this.m_InitDialogDelegate(hDlg);
            }
        }

        public void FileChange(int hDlg)
        {
            if (this.m_FileChangeDelegate != null)
            {
                this.m_FileChangeDelegate(hDlg);
            }
        }

        public void FolderChange(int hDlg)
        {
            if (this.m_FolderChangeDelegate != null)
            {
                this.m_FolderChangeDelegate(hDlg);
            }
        }

        /// <summary>
        /// bCancel is passed by reference, and a value the handler sets is returned to the
        /// component.
        /// </summary>
        public void DialogOK(ref bool bCancel)
        {
            if (this.m_DialogOKDelegate != null)
            {
                this.m_DialogOKDelegate(ref bCancel);
            }
        }

        public void TypeChange(int hDlg)
        {
            if (this.m_TypeChangeDelegate != null)
            {
                this.m_TypeChangeDelegate(hDlg);
            }
        }

        public void DialogClose()
        {
            if (this.m_DialogCloseDelegate != null)
            {
                this.m_DialogCloseDelegate();
            }
        }

        /// <summary>
        /// Only code in this assembly can create sinks; they start with no delegate and a zero
        /// cookie until an add method fills them in.
        /// </summary>
        internal __xnDialogs_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_WMCommandDelegate = null;
            this.m_InitDialogDelegate = null;
            this.m_FileChangeDelegate = null;
            this.m_FolderChangeDelegate = null;
            this.m_DialogOKDelegate = null;
            this.m_TypeChangeDelegate = null;
            this.m_DialogCloseDelegate = null;
        }
    }

    internal sealed partial class __xnDialogs_EventProvider : __xnDialogs_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and used only by Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null before the first add and after the last remove. Every entry is a dialog sink.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Guid iid;
            byte[] tmpByte = new byte[16];
            tmpByte[0] = 81;
            tmpByte[1] = 127;
            tmpByte[2] = 94;
            tmpByte[3] = 206;
            tmpByte[4] = 100;
            tmpByte[5] = 44;
            tmpByte[6] = 114;
            tmpByte[7] = 76;
            tmpByte[8] = 149;
            tmpByte[9] = 62;
            tmpByte[10] = 11;
            tmpByte[11] = 163;
            tmpByte[12] = 29;
            tmpByte[13] = 61;
            tmpByte[14] = 194;
            tmpByte[15] = 110;
            iid = new System.Guid(tmpByte);
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each handler gets its own sink and its own Advise cookie, even when the same handler is
        /// added again. The lock on this keeps Init, Advise and the list update together across
        /// threads.
        /// </summary>
        public void add_WMCommand(__xnDialogs_WMCommandEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                __xnDialogs_SinkHelper sinkHelper;
                // Init runs on the first add and again after the last remove has released the
                // connection point.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new __xnDialogs_SinkHelper();
                // If Advise throws, the sink is never added to the list, and the finally block
                // still releases the lock.
                // The cookie is kept on the sink because Unadvise in the matching remove needs it.
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_WMCommandDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes only the first sink whose WMCommand delegate equals the handler, so a handler
        /// added twice must be removed twice. An unknown handler, or a call with no sinks, does
        /// nothing.
        /// </summary>
        public void remove_WMCommand(__xnDialogs_WMCommandEventHandler handler)
        {
            int count;
            int i;
            __xnDialogs_SinkHelper sinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is read before RemoveAt, so a value of 1 means the sink just
                    // removed was the last one.
                    count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            sinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (sinkHelper.m_WMCommandDelegate != null)
                            {
                                if (sinkHelper.m_WMCommandDelegate.Equals(handler))
                                {
                                    // The sink leaves the list before Unadvise, so if Unadvise
                                    // throws, the list no longer holds the sink but the connection
                                    // still does.
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    // While other sinks remain, the connection point stays in use.
                                    // After the last one is gone it is released and both fields
                                    // are nulled, and the next add runs Init again.
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            i = i + 1;
                        } while (i < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_InitDialog(__xnDialogs_InitDialogEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                __xnDialogs_SinkHelper sinkHelper;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_InitDialogDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_InitDialog(__xnDialogs_InitDialogEventHandler handler)
        {
            int count;
            int i;
            __xnDialogs_SinkHelper sinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            sinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (sinkHelper.m_InitDialogDelegate != null)
                            {
                                if (sinkHelper.m_InitDialogDelegate.Equals(handler))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            i = i + 1;
                        } while (i < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_FileChange(__xnDialogs_FileChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                __xnDialogs_SinkHelper sinkHelper;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_FileChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_FileChange(__xnDialogs_FileChangeEventHandler handler)
        {
            int count;
            int i;
            __xnDialogs_SinkHelper sinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            sinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (sinkHelper.m_FileChangeDelegate != null)
                            {
                                if (sinkHelper.m_FileChangeDelegate.Equals(handler))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            i = i + 1;
                        } while (i < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_FolderChange(__xnDialogs_FolderChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                __xnDialogs_SinkHelper sinkHelper;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_FolderChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_FolderChange(__xnDialogs_FolderChangeEventHandler handler)
        {
            int count;
            int i;
            __xnDialogs_SinkHelper sinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            sinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (sinkHelper.m_FolderChangeDelegate != null)
                            {
                                if (sinkHelper.m_FolderChangeDelegate.Equals(handler))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            i = i + 1;
                        } while (i < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_DialogOK(__xnDialogs_DialogOKEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                __xnDialogs_SinkHelper sinkHelper;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_DialogOKDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_DialogOK(__xnDialogs_DialogOKEventHandler handler)
        {
            int count;
            int i;
            __xnDialogs_SinkHelper sinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            sinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (sinkHelper.m_DialogOKDelegate != null)
                            {
                                if (sinkHelper.m_DialogOKDelegate.Equals(handler))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            i = i + 1;
                        } while (i < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_TypeChange(__xnDialogs_TypeChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                __xnDialogs_SinkHelper sinkHelper;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_TypeChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_TypeChange(__xnDialogs_TypeChangeEventHandler handler)
        {
            int count;
            int i;
            __xnDialogs_SinkHelper sinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            sinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (sinkHelper.m_TypeChangeDelegate != null)
                            {
                                if (sinkHelper.m_TypeChangeDelegate.Equals(handler))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            i = i + 1;
                        } while (i < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_DialogClose(__xnDialogs_DialogCloseEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                __xnDialogs_SinkHelper sinkHelper;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_DialogCloseDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_DialogClose(__xnDialogs_DialogCloseEventHandler handler)
        {
            int count;
            int i;
            __xnDialogs_SinkHelper sinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            sinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (sinkHelper.m_DialogCloseDelegate != null)
                            {
                                if (sinkHelper.m_DialogCloseDelegate.Equals(handler))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            i = i + 1;
                        } while (i < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when the container does not expose
        /// IConnectionPointContainer. Nothing is connected until the first add.
        /// </summary>
        public __xnDialogs_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// The timer sink holds one delegate and the cookie its Advise returned.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __xnTimer_SinkHelper : __xnTimer
    {
        public __xnTimer_OnTimerEventHandler m_OnTimerDelegate;
        public int m_dwCookie;

        public void OnTimer()
        {
            if (this.m_OnTimerDelegate != null)
            {
                this.m_OnTimerDelegate();
            }
        }

        internal __xnTimer_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnTimerDelegate = null;
        }
    }

    internal sealed partial class __xnTimer_EventProvider : __xnTimer_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lazy lookup as the dialog provider, keyed by the GUID built below.
        /// </summary>
        private void Init()
        {
            System.Guid iid;
            byte[] tmpByte = new byte[16];
            tmpByte[0] = 91;
            tmpByte[1] = 228;
            tmpByte[2] = 20;
            tmpByte[3] = 31;
            tmpByte[4] = 193;
            tmpByte[5] = 0;
            tmpByte[6] = 241;
            tmpByte[7] = 76;
            tmpByte[8] = 156;
            tmpByte[9] = 15;
            tmpByte[10] = 92;
            tmpByte[11] = 227;
            tmpByte[12] = 45;
            tmpByte[13] = 130;
            tmpByte[14] = 125;
            tmpByte[15] = 250;
            iid = new System.Guid(tmpByte);
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call adds a separate sink and cookie, so the same handler added twice fires twice
        /// per tick.
        /// </summary>
        public void add_OnTimer(__xnTimer_OnTimerEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                __xnTimer_SinkHelper sinkHelper;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new __xnTimer_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnTimerDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes only the first matching sink. Removing the last one releases the connection
        /// point and nulls the list, and a later add runs Init again.
        /// </summary>
        public void remove_OnTimer(__xnTimer_OnTimerEventHandler handler)
        {
            int count;
            int i;
            __xnTimer_SinkHelper sinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            sinkHelper = (__xnTimer_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (sinkHelper.m_OnTimerDelegate != null)
                            {
                                if (sinkHelper.m_OnTimerDelegate.Equals(handler))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            i = i + 1;
                        } while (i < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Nothing is connected until add_OnTimer is first called.
        /// </summary>
        public __xnTimer_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
