#pragma warning disable 1591

namespace NorvoRa
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// Coclass interface: managed callers name this type, and CoClass points it at xnErrorsClass.
    /// It carries the Guid of the default interface _xnErrors.
    /// </summary>
    [ComImport()]
    [Guid("22EEAC5A-5681-4398-9B24-C356E52E89F9")]
    [CoClass(typeof(xnErrorsClass))]
    public interface xnErrors : _xnErrors, __xnErrors_Event
    {
    }
    
    /// <summary>
    /// Managed view of the __xnErrors source interface. Subscribing goes through the provider
    /// named here, which advises a sink on the component's connection point.
    /// </summary>
    [ComEventInterface(typeof(__xnErrors), typeof(__xnErrors_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __xnErrors_Event
    {
        
        event __xnErrors_OnErrorEventHandler OnError;
    }
    
    internal sealed partial class __xnErrors_EventProvider
    {
        
        event __xnErrors_OnErrorEventHandler __xnErrors_Event.OnError
        {
            add
            {
                this.add_OnError(value);
            }
            remove
            {
                this.remove_OnError(value);
            }
        }
        
        /// <summary>
        /// Called by Dispose: unadvises every sink still in the list and releases the connection
        /// point, so a later add_OnError runs Init again.
        /// </summary>
        public void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < tmpCount); 
                        i = (i + 1)
                    )
                    {
                        __xnErrors_SinkHelper tmpSinkHelper = ((__xnErrors_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
