using System;
using System.Collections.Generic;
using ConceptComTimeSurvey;
using StandIns;
using Xunit;

namespace Program.Tests
{
    public class ConceptComTimeSurveyTests
    {
        const xn_eTimeSurveyProductionSheets Sheet = (xn_eTimeSurveyProductionSheets)1;
        readonly StandIns.TimeSurvey component = new StandIns.TimeSurvey();
        readonly cptTimeSurveyClass survey;

        public ConceptComTimeSurveyTests()
        {
            this.survey = Host.Wrap<cptTimeSurveyClass>(this.component);
        }

        static List<string> Read(cptTimeSurveyErrs errs)
        {
            var messages = new List<string>();
            foreach (object message in errs)
            {
                messages.Add((string)message);
            }
            return messages;
        }

        [Fact]
        public void SurveySessionRunsAndReportsWhatFailed()
        {
            int session = this.survey.NewSession("ACME", "anna");
            int id = this.survey.NewSurvey(session, "PROD");
            Assert.Equal(new[] { 1, 1, 2 }, new[] { session, id, this.survey.NewSurvey(session, "SETUP") });
            Assert.Equal("SETUP", this.component.Surveys[2].Cause);
            string user = null;
            Assert.Equal(1, this.survey.SetParam(id, "MACHINE", "M-12", ref user));
            Assert.Equal("anna", user);
            this.survey.SetParam(id, "PHASE", "20", ref user);
            this.survey.SetParam(id, "PHASE", "30", ref user, true);
            Assert.Equal(new[] { "M-12", "20" }, new[] { this.survey.GetParam(id, "MACHINE"), this.survey.GetParam(id, "PHASE") });

            Assert.True(this.survey.CheckSurvey(id));
            Assert.Equal(id, this.survey.WriteSurvey(id, 0, new DateTime(2026, 12, 13, 8, 30, 0), "T01"));
            Assert.Equal("written 2026-12-13 08:30 T01", this.component.Surveys[id].State);
            bool byUser = false;
            Assert.Equal(id, this.survey.AutomateSurvey(id, true, ref byUser));
            Assert.True(byUser);
            Assert.Equal("automated (forced)", this.component.Surveys[id].State);
            Assert.Equal(id, this.survey.DeautomateSurvey(id));
            int record = 0;
            Assert.True(this.survey.FinalizeSurvey(id, ref record));
            Assert.Equal(1, record);
            Assert.Equal("finalized", this.component.Surveys[id].State);

            Assert.False(this.survey.CheckSurvey(99));
            Assert.Equal(0, this.survey.NewSurvey(7, "PROD"));
            Assert.Equal(new[] { "survey 99 not found", "session 7 not found", "" }, new[] { this.survey.get_TimeError(1), this.survey.get_TimeError(2), this.survey.get_TimeError(3) });
        }

        [Fact]
        public void SequenceChecksListWhatTheComponentHolds()
        {
            this.component.TimeRecords.Add(new TimeSurveyObj { SurveyId = 4, Details = new TimeSurveyDets { Firm = "ACME", ProdSheet = 7 } });
            this.component.TimeRecords.Add(new TimeSurveyObj { SurveyId = 5, Details = new TimeSurveyDets { Firm = "ACME", ProdSheet = 8 } });
            this.component.Presences.Add("anna IN 2026-12-13 08:00 id 1 0s");
            this.component.Presences.Add("bob IN 2026-12-13 08:10 id 2 0s");
            bool stop = false;

            Assert.Equal(new[] { "sheet 7: survey 4" }, Read(this.survey.CheckSeq_Time(7, Sheet, "ACME", bTerminaForzatamente: ref stop)));
            Assert.Empty(Read(this.survey.CheckSeq_Time(7, Sheet, "OTHER", bTerminaForzatamente: ref stop)));
            Assert.Equal(new[] { "anna IN 2026-12-13 08:00 id 1 0s" }, Read(this.survey.CheckSeq_Presence("ACME", "anna")));
        }

        [Fact]
        public void WriteAndDeleteCallsKeepTheRecordsAndReportWhatTheyDid()
        {
            cptTimeSurveyObj obj = Host.Wrap<cptTimeSurveyObjClass>(new TimeSurveyObj("R1"));
            object records = null;

            Assert.Equal(new[] { "survey 1 written" }, Read(this.survey.WriteAndCheck_Time(ref obj)));
            Assert.Same(this.component.TimeRecords[0], obj);
            Assert.Equal(1, ((TimeSurveyObj)obj).SurveyId);
            Assert.Equal(1, this.survey.WriteAndCheck_Operation(ref obj));
            Assert.Same(this.component.Operations[0], obj);
            Assert.Equal(new[] { "survey 1 deleted" }, Read(this.survey.DeleteAndCheck_Time(ref records, 1)));
            Assert.Empty(this.component.TimeRecords);
            Assert.Equal(new[] { "survey 1 not found" }, Read(this.survey.DeleteAndCheck_Time(ref records, 1)));

            Assert.Equal(new[] { "written: anna IN 2026-12-13 08:00 id 40 3600s visit" },
                Read(this.survey.WriteAndCheck_Presence(ref records, "anna", "IN", new DateTime(2026, 12, 13, 8, 0, 0), lID: 40, lSeconds: 3600, sJustification: "visit")));
            this.survey.WriteAndCheck_Presence(ref records, "bob", "IN", new DateTime(2026, 12, 13, 9, 0, 0));
            Assert.Equal(1, this.survey.DeleteAndCheck_Presence(ref records, "anna"));
            Assert.Equal(new[] { "bob IN 2026-12-13 09:00 id 1 0s" }, this.component.Presences);
        }

        [Fact]
        public void SheetAndTableCallsAnswerFromTheirArguments()
        {
            this.survey.NewSession("ACME", "anna");
            this.survey.UpdateTimeSheet("ACME", "anna", new DateTime(2026, 12, 1), new DateTime(2026, 12, 31), true);
            Assert.Equal(new[] { "ACME anna 2026-12-01..2026-12-31 rebuilt" }, this.component.TimeSheets);

            int nesting = 3;
            bool nestingExists = false;
            Assert.Equal("", this.survey.IsProductionSheetSurveyable(7, Sheet, "ACME", false, ref nesting, ref nestingExists));
            Assert.True(nestingExists);
            Assert.Equal("no session for firm OTHER", this.survey.IsProductionSheetSurveyable(7, Sheet, "OTHER", false, ref nesting, ref nestingExists));

            Assert.True(this.survey.ExportCamSheets("ACME", "S1"));
            Assert.False(this.survey.ExportCamSheets("OTHER"));
            Assert.Equal(new[] { "ACME S1" }, this.component.Exports);

            bool addSpaces = true;
            Assert.Equal(" ACME.ORDERS ", this.survey.GetTable("ORDERS", "ACME", ref addSpaces));
            addSpaces = false;
            Assert.Equal("ACME.ORDERS", this.survey.GetTable("ORDERS", "ACME", ref addSpaces));
        }

        [Fact]
        public void DetailObjectsKeepWhatIsSetOnThem()
        {
            var details = new TimeSurveyDets();
            var timeRecord = new TimeSurveyObj("R1", "R2") { SurveyId = 9, Details = details };
            var obj = Host.Wrap<cptTimeSurveyObjClass>(timeRecord);
            details.Total.Original = 5;
            details.Total.Value = 8;
            var item = new TimeSurveyDet { SurveyId = 9 };
            item.Quantity.Original = 2;
            item.Quantity.Value = 4;
            details.Items.Add(item);
            var dets = Host.Wrap<cptTimeSurveyDetsClass>(details);
            ZenrorioComDatabase.xnConnection connection = new StandIns.Connection();

            Assert.Equal(new[] { "R2", "" }, new[] { obj.get_RuleKey(2), obj.get_RuleKey(3) });
            Assert.True(dets.Initialize(ref connection, "ACME", 7, Sheet, 9));
            Assert.Same(connection, details.Connection);
            Assert.Equal(new object[] { "ACME", 7, Sheet, 9 }, new object[] { details.Firm, details.ProdSheet, details.ProdSheetType, details.SurveyId });
            Assert.Same(details, obj.get_Details());
            cptTimeSurveyDets set = dets;
            obj.set_Details(ref set);
            Assert.Same(timeRecord.Details, set);
            obj.ResetSurveyID();
            Assert.Equal(0, timeRecord.SurveyId);

            dets.RestoreOriginalQuantities(false);
            Assert.Equal(new[] { 5, 4 }, new[] { details.Total.Value, item.Quantity.Value });
            dets.RestoreOriginalQuantities();
            Assert.Equal(2, item.Quantity.Value);
            Host.Wrap<cptTimeSurveyDetClass>(item).ResetSurveyID();
            Assert.Equal(0, item.SurveyId);
            var quantity = new TimeSurveyQty { Original = 1, Value = 6 };
            Host.Wrap<cptTimeSurveyQtyClass>(quantity).RestoreOriginal();
            Assert.Equal(1, quantity.Value);
        }
    }
}
