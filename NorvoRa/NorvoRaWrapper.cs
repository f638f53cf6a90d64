/*
 * Connects .NET event handlers to the OnError event of a COM error-monitoring object and declares
 * the COM types that object exposes. __xnErrors_EventProvider wraps the source object as an
 * IConnectionPointContainer. The first add_OnError call looks up the connection point and creates
 * the sink list. Each handler then gets its own __xnErrors_SinkHelper, registered with Advise, and
 * that helper forwards the COM OnError call to the handler. remove_OnError unregisters the first
 * helper whose delegate equals the handler, and releases the connection point once the last one is
 * gone. The interfaces, class and enums describe the COM members by dispatch ID so that calls are
 * marshaled to the unmanaged object.
 */
#pragma warning disable 1591

namespace NorvoRa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using VBA;
    
    
    /// <summary>
    /// Sink object handed to the connection point, one per subscribed handler; because the class
    /// interface is None, COM sees it only through __xnErrors, so the source's OnError call lands
    /// on the method below.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __xnErrors_SinkHelper : __xnErrors
    {
        
        /// <summary>
        /// Handler this sink forwards to; remove_OnError matches handlers against this field with
        /// Equals.
        /// </summary>
        public __xnErrors_OnErrorEventHandler m_OnErrorDelegate = null;
        
        /// <summary>
        /// Registration cookie written by IConnectionPoint.Advise through its out parameter, and
        /// passed back to Unadvise when the handler is removed.
        /// </summary>
        public int m_dwCookie = 0;
        
        /// <summary>
        /// Internal so that only the provider in this assembly creates sinks; the cookie and
        /// delegate are filled in after construction.
        /// </summary>
        internal __xnErrors_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnErrorDelegate = null;
        }
        
        /// <summary>
        /// Called by the COM source through dispatch ID 1 of __xnErrors, and passes all six
        /// arguments through to the handler unchanged.
        /// </summary>
        public void OnError(int ErrNumber, string ErrDescription, string ErrSource, string ErrHelpFile, int ErrHelpContext, int LastDllError)
        {
            // The delegate can still be null between Advise and the assignment in add_OnError; an
            // event raised in that window is dropped here instead of throwing
            // NullReferenceException.
            if ((this.m_OnErrorDelegate != null))
            {
                this.m_OnErrorDelegate(ErrNumber, ErrDescription, ErrSource, ErrHelpFile, ErrHelpContext, LastDllError);
            }
        }
    }
    
    /// <summary>
    /// Dispatch-only outgoing interface that the COM object calls when it raises OnError; the sink
    /// implements it, and the byte table in Init selects the matching connection point.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("03556172-4501-4744-B20F-89A4D9063FF2")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __xnErrors
    {
        
        /// <summary>
        /// PreserveSig keeps the method's own signature instead of rewriting it into an
        /// HRESULT-returning form; the BStr parameters arrive as COM BSTR strings.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnError([In()] int ErrNumber, [MarshalAs(UnmanagedType.BStr)] [In()] string ErrDescription, [MarshalAs(UnmanagedType.BStr)] [In()] string ErrSource, [MarshalAs(UnmanagedType.BStr)] [In()] string ErrHelpFile, [In()] int ErrHelpContext, [In()] int LastDllError);
    }
    
    /// <summary>
    /// Its parameters mirror __xnErrors.OnError one for one, so the sink can forward a call without
    /// converting anything; ComVisible(false) keeps it out of what COM sees.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnErrors_OnErrorEventHandler([In()] int ErrNumber, [MarshalAs(UnmanagedType.BStr)] [In()] string ErrDescription, [MarshalAs(UnmanagedType.BStr)] [In()] string ErrSource, [MarshalAs(UnmanagedType.BStr)] [In()] string ErrHelpFile, [In()] int ErrHelpContext, [In()] int LastDllError);
    
    /// <summary>
    /// ComImport class: new on this type creates the COM object from the class ID in its Guid
    /// attribute, and its extern members are carried out by the runtime on that object;
    /// ComSourceInterfaces names __xnErrors as the event interface it raises.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("870F597B-A997-4652-98CF-B81266D0E99F")]
    [ComSourceInterfaces("NorvoRa.__xnErrors\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class xnErrorsClass : _xnErrors, xnErrors, __xnErrors_Event
    {
        
        /// <summary>
        /// Returns a BSTR from the COM object; the dispatch ID matches the same member on _xnErrors
        /// and xnErrors___v0, so every view reaches one implementation.
        /// </summary>
        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string WhoCreatedMe();
        
        /// <summary>
        /// Takes a VBA.ErrObject, an IDispatch object and two BSTR names; bCustom is optional and
        /// defaults to false, and the result is an eErrorsManagement value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809361)]
        public virtual extern NorvoRa.eErrorsManagement Monitoring([MarshalAs(UnmanagedType.Interface)] [In()] VBA.ErrObject objError, [MarshalAs(UnmanagedType.IDispatch)] [In()] object objApp, [MarshalAs(UnmanagedType.BStr)] [In()] string sModuleName, [MarshalAs(UnmanagedType.BStr)] [In()] string sFunctionName, [In()] bool bCustom = false);
        
        /// <summary>
        /// Has no arguments and no result; its effect is entirely on the COM object's side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809362)]
        public virtual extern void ClearError();
        
        /// <summary>
        /// This Finalize is a COM method reached by dispatch ID, not a .NET finalizer override, so
        /// the GC never calls it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809372)]
        public virtual extern void Finalize();
        
        /// <summary>
        /// extern event: its add and remove accessors are supplied by the runtime rather than
        /// written here, and the handler type is the delegate declared above.
        /// </summary>
        public virtual extern event __xnErrors_OnErrorEventHandler OnError;
    }
    
    /// <summary>
    /// Dual interface, so members can be bound through the vtable or by dispatch ID; its IDs match
    /// those on xnErrorsClass.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("22EEAC5A-5681-4398-9B24-C356E52E89F9")]
    public interface _xnErrors
    {
        
        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WhoCreatedMe();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809361)]
        NorvoRa.eErrorsManagement Monitoring([MarshalAs(UnmanagedType.Interface)] [In()] VBA.ErrObject objError, [MarshalAs(UnmanagedType.IDispatch)] [In()] object objApp, [MarshalAs(UnmanagedType.BStr)] [In()] string sModuleName, [MarshalAs(UnmanagedType.BStr)] [In()] string sFunctionName, [In()] bool bCustom = false);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809362)]
        void ClearError();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809372)]
        void Finalize();
    }
    
    /// <summary>
    /// Four named codes, 0 to 3; they cross COM as 32-bit integers, so the explicit numbers must
    /// stay as written.
    /// </summary>
    [Guid("0EBFDAA8-A61C-4BDD-8811-1609BEBC64C0")]
    public enum eErrorsManager
    {
        
        iErrAutomatic = 0,
        
        iErrUser = 1,
        
        iErrCritical = 2,
        
        iErrOther = 3,
    }
    
    /// <summary>
    /// Type returned by Monitoring and of the Action property; COM passes these as integers, so
    /// renumbering a member would make received values decode as a different member.
    /// </summary>
    [Guid("631EFC1A-339D-4333-9147-35C52CFAFD46")]
    public enum eErrorsManagement
    {
        
        iErrResume = 0,
        
        iErrResumeNext = 1,
        
        iErrAbort = 2,
        
        iErrAsk = 3,
    }
    
    /// <summary>
    /// Hidden interface with the same three methods and dispatch IDs as _xnErrors, plus read-write
    /// properties whose IDs run down from 1745027087 to 1745027072, and Finalize.
    /// </summary>
    [ComImport()]
    [Guid("BC623D0E-C08D-41B2-9067-8463919AA62B")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface xnErrors___v0
    {
        
        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WhoCreatedMe();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809361)]
        NorvoRa.eErrorsManagement Monitoring([MarshalAs(UnmanagedType.Interface)] [In()] VBA.ErrObject objError, [MarshalAs(UnmanagedType.IDispatch)] [In()] object objApp, [MarshalAs(UnmanagedType.BStr)] [In()] string sModuleName, [MarshalAs(UnmanagedType.BStr)] [In()] string sFunctionName, [In()] bool bCustom = false);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809362)]
        void ClearError();
        
        /// <summary>
        /// Getter and setter share one dispatch ID; IDispatch tells a property get from a property
        /// put by the invoke flag, not by the ID.
        /// </summary>
        [DispId(1745027087)]
        string StepName
        {
            [DispId(1745027087)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027087)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1745027086)]
        bool ShowDetails
        {
            [DispId(1745027086)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1745027086)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        [DispId(1745027085)]
        string LogFile
        {
            [DispId(1745027085)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027085)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1745027084)]
        string ExternalTag
        {
            [DispId(1745027084)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027084)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1745027083)]
        string CustomText
        {
            [DispId(1745027083)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027083)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1745027082)]
        NorvoRa.eErrorsManagement Action
        {
            [DispId(1745027082)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1745027082)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Plain 32-bit integer property readable and writable through COM; nothing shown bounds
        /// its value.
        /// </summary>
        [DispId(1745027081)]
        int ErrsCount
        {
            [DispId(1745027081)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1745027081)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        [DispId(1745027080)]
        int MaxLogLength
        {
            [DispId(1745027080)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1745027080)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        [DispId(1745027079)]
        string ErrDescription
        {
            [DispId(1745027079)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027079)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1745027078)]
        string ErrHelpFile
        {
            [DispId(1745027078)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027078)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1745027077)]
        string ErrSource
        {
            [DispId(1745027077)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027077)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1745027076)]
        int ErrHelpContext
        {
            [DispId(1745027076)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1745027076)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        [DispId(1745027075)]
        int ErrLastDllError
        {
            [DispId(1745027075)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1745027075)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        [DispId(1745027074)]
        int ErrNumber
        {
            [DispId(1745027074)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1745027074)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        [DispId(1745027073)]
        int ErrLine
        {
            [DispId(1745027073)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1745027073)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Boolean property crossing COM as the platform's default boolean marshaling, since no
        /// MarshalAs is given.
        /// </summary>
        [DispId(1745027072)]
        bool NeverAsk
        {
            [DispId(1745027072)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1745027072)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Same dispatch ID as Finalize on _xnErrors and the class, so it reaches the same COM
        /// method.
        /// </summary>
        [DispId(1610809372)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Finalize();
    }
    
    internal sealed partial class __xnErrors_EventProvider : __xnErrors_Event, System.IDisposable
    {
        
        /// <summary>
        /// Source object given to the constructor; Init uses it to find the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One sink helper per successful add_OnError; null before the first add and after the last
        /// remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until the first add; a null value here is the signal for add_OnError to run Init
        /// again.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Requires the constructor to have set the container; it creates the list only after
        /// FindConnectionPoint returns, so a lookup that throws leaves both fields null.
        /// </summary>
        private void Init()
        {
            // Builds the interface ID from these 16 bytes with the Guid(byte[]) constructor; the
            // byte order must stay exactly as written for the lookup to match.
            System.Guid tmpIID = new System.Guid(new byte[] {
                        0x72,
                        0x61,
                        0x55,
                        3,
                        1,
                        0x45,
                        0x44,
                        0x47,
                        0xb2,
                        0xf,
                        0x89,
                        0xa4,
                        0xd9,
                        6,
                        0x3f,
                        0xf2});
            // ref is needed because FindConnectionPoint takes the ID by reference, and the out
            // parameter stores the result straight into the field.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Every call adds a new sink, even for a handler that is already subscribed; adding h
        /// twice gives two sinks and two cookies, so h runs twice per event.
        /// </summary>
        public void add_OnError(__xnErrors_OnErrorEventHandler h)
        {
            // Lock on the provider so that Init, Advise and the list update happen together for
            // concurrent callers.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Also true after the last handler was removed, which is how a later add
                // reconnects.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                __xnErrors_SinkHelper tmpSinkHelper = new __xnErrors_SinkHelper();
                // Advise comes before the delegate is assigned, so a callback arriving in between
                // meets the null check in OnError.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                tmpSinkHelper.m_OnErrorDelegate = h;
                // The helper is added only after Advise succeeded; if Advise throws, nothing is
                // recorded and no cookie needs undoing.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one subscription per call; a handler that is not subscribed, or a list
        /// that is null, leaves everything unchanged.
        /// </summary>
        public void remove_OnError(__xnErrors_OnErrorEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The count is taken before removal; the loop relies on the break after
                    // RemoveAt, because the list shrinks and i would otherwise run past its end.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < tmpCount))
                    {
                        for (
                        ; (i < tmpCount); 
                            i = (i + 1)
                        )
                        {
                            __xnErrors_SinkHelper tmpSinkHelper = ((__xnErrors_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Delegate Equals compares target and method, so a different delegate
                            // instance wrapping the same method on the same object still matches.
                            if (((tmpSinkHelper.m_OnErrorDelegate != null) 
                                        && tmpSinkHelper.m_OnErrorDelegate.Equals(h)))
                            {
                                // Removal happens before Unadvise, so if Unadvise throws, the
                                // helper is already out of the list.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // tmpCount is the size before removal, so at most 1 means the list
                                // is now empty; with h added twice, the first remove sees 2 and
                                // keeps the connection, and the second sees 1 and releases it.
                                if ((tmpCount <= 1))
                                {
                                    // ReleaseComObject drops the runtime wrapper's reference to
                                    // the connection point; setting both fields to null makes the
                                    // next add_OnError call Init again.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Stops after the first match, so only one of several identical
                                // subscriptions is removed.
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException at construction if the source does not support
        /// IConnectionPointContainer; no COM call happens until the first add.
        /// </summary>
        public __xnErrors_EventProvider(object objSource)
        {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(objSource));
        }
        
        /// <summary>
        /// Runs the cleanup through Finalize, then tells the GC to skip this object's finalizer so
        /// the cleanup does not run a second time.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
