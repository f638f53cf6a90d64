// Runs the libraries against the stand-in components in stubs/, doing the host's part the way the
// runtime would: the RCW over each component, and the event provider named by each event interface.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using NorvoRa;

namespace Example
{
    static class Program
    {
        static T Wrap<T>(object component)
        {
            return (T)Marshal.GetTypedObjectForIUnknown(Marshal.GetIUnknownForObject(component), typeof(T));
        }

        static T Events<T>(object source)
        {
            return (T)Activator.CreateInstance(typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider, source);
        }

        static void Main()
        {
            ErrorManager();
        }

        static void ErrorManager()
        {
            Console.WriteLine("== NorvoRa error manager");
            var errors = Wrap<xnErrorsClass>(new StandIns.ErrorManager());
            var events = Events<__xnErrors_Event>(errors);
            __xnErrors_OnErrorEventHandler onError = (number, description, source, helpFile, helpContext, lastDllError) =>
                Console.WriteLine("OnError: {0} \"{1}\" from {2} (help {3}#{4}, last DLL error {5})", number, description, source, helpFile, helpContext, lastDllError);
            events.OnError += onError;
            var settings = (xnErrors___v0)errors;
            settings.Action = eErrorsManagement.iErrResumeNext;
            Console.WriteLine("action returned: " + errors.Monitoring(new StandIns.ErrObject(11, "Division by zero", "Invoices", "invoices.chm", 42), null, "modInvoices", "Total"));
            settings.Action = eErrorsManagement.iErrAbort;
            Console.WriteLine("action returned: " + errors.Monitoring(new StandIns.ErrObject(53, "File not found", "Export", lastDllError: 2), null, "modExport", "Save", true));
            Console.WriteLine("who created me: " + errors.WhoCreatedMe());
            settings.LogFile = "errors.log";
            settings.MaxLogLength = 4096;
            Console.WriteLine("errors counted: {0}, log file: {1} ({2} bytes), last: {3} {4}", settings.ErrsCount, settings.LogFile, settings.MaxLogLength, settings.ErrNumber, settings.ErrDescription);
            errors.ClearError();
            Console.WriteLine("after ClearError: {0} \"{1}\"", settings.ErrNumber, settings.ErrDescription);
            events.OnError -= onError;
            errors.Finalize();
        }
    }
}
