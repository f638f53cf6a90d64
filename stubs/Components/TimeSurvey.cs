// Stand-in of the time-survey component (cptTimeSurvey). It answers from what it was given:
// sessions and surveys numbered in order, parameters kept per survey, the records handed to the
// write-and-check calls kept and listed back, and the messages of what failed read by TimeError.
// An object that arrives as Nothing by reference is made here and written back, as VB components do
// (under Mono that is always the case: see the README).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using ConceptComTimeSurvey;

namespace StandIns
{
    // The component's side of _cptTimeSurvey: the same IID and vtable, with each DATE as the OLE
    // date (a double) it is on the wire. Mono's CCW refuses to marshal a DateTime into managed code,
    // so the stand-in implements this declaration; callers go through the library as they would.
    [ComImport]
    [Guid("5B787F99-7AA0-49FD-8E08-6A837B57014E")]
    public interface _cptTimeSurveyComponentSide
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TimeError(int lIndex);

        int NewSession([MarshalAs(UnmanagedType.BStr)] string sFirm, [MarshalAs(UnmanagedType.BStr)] string sUser);

        int NewSurvey(int lSessionId, [MarshalAs(UnmanagedType.BStr)] string sCause);

        [return: MarshalAs(UnmanagedType.BStr)]
        string GetParam(int lSurveyId, [MarshalAs(UnmanagedType.BStr)] string sCode);

        int SetParam(int lSurveyId, [MarshalAs(UnmanagedType.BStr)] string sCode, [MarshalAs(UnmanagedType.BStr)] string sValue, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string sUser, bool bRefreshOnly);

        bool CheckSurvey(int lSurveyId, int lCheck);

        int WriteSurvey(int lSurveyId, int lCheck, double dtForcedDateTime, [MarshalAs(UnmanagedType.BStr)] string sForcedTerminalName);

        int AutomateSurvey(int lSurveyId, bool bForce, [In][Out] ref bool bUser);

        int DeautomateSurvey(int lSurveyId);

        bool FinalizeSurvey(int lSurveyId, [In][Out] ref int lRilTempId, bool bIstantBalance);

        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Time(int lProdSheetId, xn_eTimeSurveyProductionSheets iProdSheetType, [MarshalAs(UnmanagedType.BStr)] string sFirm, int lNestingID, bool bUseBalanceServer, bool bUpdateLavorazioni, bool bUpdateComponent, bool bUpdatePrezzi, bool bUpdateCosti, bool bIgnoraLavEsterne, [MarshalAs(UnmanagedType.BStr)] string sListinoVen, [In][Out] ref bool bTerminaForzatamente);

        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Presence([MarshalAs(UnmanagedType.BStr)] string sFirm, [MarshalAs(UnmanagedType.BStr)] string sEmployee, double dateStart, double dateEnd);

        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Time([In][Out][MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, xn_eWriteAndCheckRollBacks iRollBack);

        int WriteAndCheck_Operation([In][Out][MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, xn_eWriteAndCheckRollBacks iRollBack);

        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs DeleteAndCheck_Time([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, int lSurveyId, bool bUseBalanceServer, xn_eWriteAndCheckRollBacks iRollBack);

        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Presence([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [MarshalAs(UnmanagedType.BStr)] string sEmployee, [MarshalAs(UnmanagedType.BStr)] string sCause, double dateSurvey, xn_eWriteAndCheckRollBacks iRollBack, int lID, int lSeconds, [MarshalAs(UnmanagedType.BStr)] string sJustification, double dateCheckStart, double dateCheckEnd);

        int DeleteAndCheck_Presence([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [MarshalAs(UnmanagedType.BStr)] string sWhere, xn_eWriteAndCheckRollBacks iRollBack);

        void UpdateTimeSheet([MarshalAs(UnmanagedType.BStr)] string sFirm, [MarshalAs(UnmanagedType.BStr)] string sEmployee, double dtStart, double dtEnd, bool bRebuildAll);

        [return: MarshalAs(UnmanagedType.BStr)]
        string IsProductionSheetSurveyable(int lProductionSheetId, xn_eTimeSurveyProductionSheets iProductionSheetType, [MarshalAs(UnmanagedType.BStr)] string sFirm, bool bCheckQuantity, [In][Out] ref int lNestingID, [In][Out] ref bool bNestingExist, xn_eTimeSurveyModes iProductionSheetMode);

        bool ExportCamSheets([MarshalAs(UnmanagedType.BStr)] string sFirm, [MarshalAs(UnmanagedType.BStr)] string sSheetCode);

        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTable([MarshalAs(UnmanagedType.BStr)] string sTable, [MarshalAs(UnmanagedType.BStr)] string sFirm, [In][Out] ref bool bAddSpaces);
    }

    public sealed class TimeSurvey : _cptTimeSurveyComponentSide
    {
        public sealed class Survey
        {
            public int Session;
            public string Cause;
            public string State = "new";
            public readonly Dictionary<string, string> Params = new Dictionary<string, string>();
        }

        readonly List<string[]> sessions = new List<string[]>();
        readonly List<string> errors = new List<string>();
        int lastSurvey;
        int lastRecord;

        public readonly Dictionary<int, Survey> Surveys = new Dictionary<int, Survey>();
        public readonly List<TimeSurveyObj> TimeRecords = new List<TimeSurveyObj>();
        public readonly List<TimeSurveyObj> Operations = new List<TimeSurveyObj>();
        public readonly List<string> Presences = new List<string>();
        public readonly List<string> TimeSheets = new List<string>();
        public readonly List<string> Exports = new List<string>();

        Survey Find(int lSurveyId)
        {
            Survey survey;
            if (!this.Surveys.TryGetValue(lSurveyId, out survey))
            {
                this.errors.Add("survey " + lSurveyId + " not found");
            }
            return survey;
        }

        bool HasSession(string sFirm)
        {
            if (this.sessions.Any(s => s[0] == sFirm))
            {
                return true;
            }
            this.errors.Add("no session for firm " + sFirm);
            return false;
        }

        public string get_TimeError(int lIndex)
        {
            return lIndex >= 1 && lIndex <= this.errors.Count ? this.errors[lIndex - 1] : "";
        }

        public int NewSession(string sFirm, string sUser)
        {
            this.sessions.Add(new[] { sFirm, sUser });
            return this.sessions.Count;
        }

        public int NewSurvey(int lSessionId, string sCause)
        {
            if (lSessionId < 1 || lSessionId > this.sessions.Count)
            {
                this.errors.Add("session " + lSessionId + " not found");
                return 0;
            }
            this.Surveys.Add(++this.lastSurvey, new Survey { Session = lSessionId, Cause = sCause });
            return this.lastSurvey;
        }

        public string GetParam(int lSurveyId, string sCode)
        {
            Survey survey = this.Find(lSurveyId);
            string value;
            return survey != null && survey.Params.TryGetValue(sCode, out value) ? value : "";
        }

        public int SetParam(int lSurveyId, string sCode, string sValue, ref string sUser, bool bRefreshOnly)
        {
            Survey survey = this.Find(lSurveyId);
            if (survey == null)
            {
                return 0;
            }
            if (!bRefreshOnly)
            {
                survey.Params[sCode] = sValue;
            }
            sUser = this.sessions[survey.Session - 1][1];
            return survey.Params.Count;
        }

        int Mark(int lSurveyId, string state)
        {
            Survey survey = this.Find(lSurveyId);
            if (survey == null)
            {
                return 0;
            }
            survey.State = state;
            return lSurveyId;
        }

        public bool CheckSurvey(int lSurveyId, int lCheck)
        {
            return this.Mark(lSurveyId, "checked") != 0;
        }

        public int WriteSurvey(int lSurveyId, int lCheck, double dtForcedDateTime, string sForcedTerminalName)
        {
            return this.Mark(lSurveyId, "written " + DateTime.FromOADate(dtForcedDateTime).ToString("yyyy-MM-dd HH:mm") + " " + sForcedTerminalName);
        }

        public int AutomateSurvey(int lSurveyId, bool bForce, ref bool bUser)
        {
            int id = this.Mark(lSurveyId, bForce ? "automated (forced)" : "automated");
            bUser = id != 0 && this.sessions[this.Surveys[id].Session - 1][1] != "";
            return id;
        }

        public int DeautomateSurvey(int lSurveyId)
        {
            return this.Mark(lSurveyId, "deautomated");
        }

        public bool FinalizeSurvey(int lSurveyId, ref int lRilTempId, bool bIstantBalance)
        {
            if (this.Mark(lSurveyId, "finalized") == 0)
            {
                return false;
            }
            lRilTempId = ++this.lastRecord;
            return true;
        }

        public cptTimeSurveyErrs CheckSeq_Time(int lProdSheetId, xn_eTimeSurveyProductionSheets iProdSheetType, string sFirm, int lNestingID, bool bUseBalanceServer, bool bUpdateLavorazioni, bool bUpdateComponent, bool bUpdatePrezzi, bool bUpdateCosti, bool bIgnoraLavEsterne, string sListinoVen, ref bool bTerminaForzatamente)
        {
            var onSheet = this.TimeRecords.Where(r => r.Details != null && r.Details.Firm == sFirm && r.Details.ProdSheet == lProdSheetId);
            return new TimeSurveyErrs(onSheet.Select(r => "sheet " + lProdSheetId + ": survey " + r.SurveyId)).Interface;
        }

        public cptTimeSurveyErrs CheckSeq_Presence(string sFirm, string sEmployee, double dateStart, double dateEnd)
        {
            return new TimeSurveyErrs(this.Presences.Where(p => p.StartsWith(sEmployee + " "))).Interface;
        }

        public cptTimeSurveyErrs WriteAndCheck_Time(ref cptTimeSurveyObj objSurveyObject, xn_eWriteAndCheckRollBacks iRollBack)
        {
            var record = (TimeSurveyObj)objSurveyObject ?? new TimeSurveyObj();
            record.SurveyId = ++this.lastSurvey;
            this.TimeRecords.Add(record);
            objSurveyObject = record;
            return new TimeSurveyErrs(new[] { "survey " + record.SurveyId + " written" }).Interface;
        }

        public int WriteAndCheck_Operation(ref cptTimeSurveyObj objSurveyObject, xn_eWriteAndCheckRollBacks iRollBack)
        {
            var record = (TimeSurveyObj)objSurveyObject ?? new TimeSurveyObj();
            this.Operations.Add(record);
            objSurveyObject = record;
            return this.Operations.Count;
        }

        public cptTimeSurveyErrs DeleteAndCheck_Time(ref object objRecords, int lSurveyId, bool bUseBalanceServer, xn_eWriteAndCheckRollBacks iRollBack)
        {
            int deleted = this.TimeRecords.RemoveAll(r => r.SurveyId == lSurveyId);
            return new TimeSurveyErrs(new[] { deleted == 0 ? "survey " + lSurveyId + " not found" : "survey " + lSurveyId + " deleted" }).Interface;
        }

        public cptTimeSurveyErrs WriteAndCheck_Presence(ref object objRecords, string sEmployee, string sCause, double dateSurvey, xn_eWriteAndCheckRollBacks iRollBack, int lID, int lSeconds, string sJustification, double dateCheckStart, double dateCheckEnd)
        {
            string record = string.Format("{0} {1} {2:yyyy-MM-dd HH:mm} id {3} {4}s {5}", sEmployee, sCause, DateTime.FromOADate(dateSurvey), lID != 0 ? lID : ++this.lastRecord, lSeconds, sJustification).TrimEnd();
            this.Presences.Add(record);
            return new TimeSurveyErrs(new[] { "written: " + record }).Interface;
        }

        public int DeleteAndCheck_Presence(ref object objRecords, string sWhere, xn_eWriteAndCheckRollBacks iRollBack)
        {
            return this.Presences.RemoveAll(p => p.Contains(sWhere));
        }

        public void UpdateTimeSheet(string sFirm, string sEmployee, double dtStart, double dtEnd, bool bRebuildAll)
        {
            this.TimeSheets.Add(sFirm + " " + sEmployee + " " + DateTime.FromOADate(dtStart).ToString("yyyy-MM-dd") + ".." + DateTime.FromOADate(dtEnd).ToString("yyyy-MM-dd") + (bRebuildAll ? " rebuilt" : " updated"));
        }

        public string IsProductionSheetSurveyable(int lProductionSheetId, xn_eTimeSurveyProductionSheets iProductionSheetType, string sFirm, bool bCheckQuantity, ref int lNestingID, ref bool bNestingExist, xn_eTimeSurveyModes iProductionSheetMode)
        {
            bNestingExist = lNestingID != 0;
            return this.HasSession(sFirm) ? "" : this.errors.Last();
        }

        public bool ExportCamSheets(string sFirm, string sSheetCode)
        {
            if (!this.HasSession(sFirm))
            {
                return false;
            }
            this.Exports.Add(sFirm + " " + sSheetCode);
            return true;
        }

        public string GetTable(string sTable, string sFirm, ref bool bAddSpaces)
        {
            string name = sFirm + "." + sTable;
            return bAddSpaces ? " " + name + " " : name;
        }
    }
}
