// Stand-in of the NorvoRa error manager component (xnErrors). It keeps what it is given: the last
// reported error, the settings set on it, and raises OnError on every advised sink.
using System;
using System.Runtime.InteropServices.ComTypes;
using NorvoRa;

namespace StandIns
{
    public sealed class ErrorManager : _xnErrors, xnErrors___v0, IConnectionPointContainer
    {
        string lastReport = "";

        public readonly ConnectionPoint OnErrorPoint = new ConnectionPoint();
        public int Lookups { get; private set; }

        public object LastApp { get; private set; }
        public bool LastCustom { get; private set; }
        public bool Finalized { get; private set; }

        public string WhoCreatedMe()
        {
            return this.lastReport;
        }

        public eErrorsManagement Monitoring(VBA.ErrObject objError, object objApp, string sModuleName, string sFunctionName, bool bCustom)
        {
            this.ErrNumber = objError.Number;
            this.ErrDescription = objError.Description;
            this.ErrSource = objError.Source;
            this.ErrHelpFile = objError.HelpFile;
            this.ErrHelpContext = objError.HelpContext;
            this.ErrLastDllError = objError.LastDllError;
            this.ErrsCount++;
            this.LastApp = objApp;
            this.LastCustom = bCustom;
            this.lastReport = sModuleName + "." + sFunctionName;
            foreach (__xnErrors sink in this.OnErrorPoint.Sinks<__xnErrors>())
            {
                sink.OnError(this.ErrNumber, this.ErrDescription, this.ErrSource, this.ErrHelpFile, this.ErrHelpContext, this.ErrLastDllError);
            }
            return this.Action;
        }

        public void ClearError()
        {
            this.ErrNumber = this.ErrHelpContext = this.ErrLastDllError = 0;
            this.ErrDescription = this.ErrSource = this.ErrHelpFile = "";
        }

        public void Finalize()
        {
            this.Finalized = true;
        }

        public string StepName { get; set; }
        public bool ShowDetails { get; set; }
        public string LogFile { get; set; }
        public string ExternalTag { get; set; }
        public string CustomText { get; set; }
        public eErrorsManagement Action { get; set; }
        public int ErrsCount { get; set; }
        public int MaxLogLength { get; set; }
        public string ErrDescription { get; set; }
        public string ErrHelpFile { get; set; }
        public string ErrSource { get; set; }
        public int ErrHelpContext { get; set; }
        public int ErrLastDllError { get; set; }
        public int ErrNumber { get; set; }
        public int ErrLine { get; set; }
        public bool NeverAsk { get; set; }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            this.Lookups++;
            ppCP = riid == typeof(__xnErrors).GUID ? (IConnectionPoint)this.OnErrorPoint.ComObject : null;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
