// Runs the libraries against the stand-in components in stubs/, doing the host's part the way the
// runtime would: the RCW over each component, and the event provider named by each event interface.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using NorvoRa;
using WelraVan;
using ConceptComTimeSurvey;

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
            Dialog();
            TimeSurvey();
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

        static void Dialog()
        {
            Console.WriteLine("== WelraVan dialog and timer");
            var source = new StandIns.WelraVanSource();
            var dialog = Events<__xnDialogs_Event>(source);
            var timer = Events<__xnTimer_Event>(source);
            bool refuseOK = true;
            dialog.InitDialog += hDlg => Console.WriteLine("InitDialog: dialog " + hDlg);
            dialog.WMCommand += (int hDlg, ref int wParam, ref int lParam) =>
            {
                Console.WriteLine("WMCommand: dialog {0}, wParam {1}, lParam {2}; handler sets them to {3} and {4}", hDlg, wParam, lParam, wParam + 1, wParam * 10);
                lParam = wParam * 10;
                wParam = wParam + 1;
            };
            dialog.FileChange += hDlg => Console.WriteLine("FileChange: dialog " + hDlg);
            dialog.FolderChange += hDlg => Console.WriteLine("FolderChange: dialog " + hDlg);
            dialog.TypeChange += hDlg => Console.WriteLine("TypeChange: dialog " + hDlg);
            dialog.DialogOK += (ref bool bCancel) =>
            {
                Console.WriteLine("DialogOK: handler sets bCancel to " + refuseOK);
                bCancel = refuseOK;
                refuseOK = false;
            };
            dialog.DialogClose += () => Console.WriteLine("DialogClose");
            timer.OnTimer += () => Console.WriteLine("OnTimer");

            source.Open(1001);
            int command = 7, argument = 0;
            source.Command(ref command, ref argument);
            Console.WriteLine("source got back: wParam {0}, lParam {1}", command, argument);
            source.FileChanged();
            source.FolderChanged();
            source.TypeChanged();
            Console.WriteLine("source: OK closed the dialog: {0}, still open: {1}", source.PressOK(), source.IsOpen);
            Console.WriteLine("source: OK closed the dialog: {0}, still open: {1}", source.PressOK(), source.IsOpen);
            for (int i = 0; i < 3; i++)
            {
                source.Tick();
            }
            ((IDisposable)dialog).Dispose();
            ((IDisposable)timer).Dispose();
        }

        static void TimeSurvey()
        {
            Console.WriteLine("== ConceptComTimeSurvey time survey");
            var survey = Wrap<cptTimeSurveyClass>(new StandIns.TimeSurvey());
            int session = survey.NewSession("ACME", "anna");
            int id = survey.NewSurvey(session, "PROD");
            Console.WriteLine("NewSession: {0}, NewSurvey: {1}", session, id);
            string user = null;
            Console.WriteLine("SetParam MACHINE: {0} parameter(s), user {1}", survey.SetParam(id, "MACHINE", "M-12", ref user), user);
            Console.WriteLine("SetParam PHASE: {0} parameter(s)", survey.SetParam(id, "PHASE", "20", ref user));
            Console.WriteLine("GetParam: MACHINE {0}, PHASE {1}", survey.GetParam(id, "MACHINE"), survey.GetParam(id, "PHASE"));
            Console.WriteLine("CheckSurvey: " + survey.CheckSurvey(id));
            Console.WriteLine("WriteSurvey: " + survey.WriteSurvey(id, 0, new DateTime(2026, 12, 13, 8, 30, 0), "T01"));
            int record = 0;
            Console.WriteLine("FinalizeSurvey: {0}, record {1}", survey.FinalizeSurvey(id, ref record), record);
            Console.WriteLine("CheckSurvey of survey 99: {0} ({1})", survey.CheckSurvey(99), survey.get_TimeError(1));
            object records = null;
            survey.WriteAndCheck_Presence(ref records, "anna", "IN", new DateTime(2026, 12, 13, 8, 0, 0), lSeconds: 14400);
            survey.WriteAndCheck_Presence(ref records, "anna", "OUT", new DateTime(2026, 12, 13, 12, 0, 0));
            foreach (object error in survey.CheckSeq_Presence("ACME", "anna"))
            {
                Console.WriteLine("CheckSeq_Presence: " + error);
            }
        }
    }
}
