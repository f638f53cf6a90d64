// Stand-ins of the time-survey component's detail objects (cptTimeSurveyObj, cptTimeSurveyDets,
// cptTimeSurveyDet, cptTimeSurveyQty) and of the database connection (xnConnection) a caller hands
// to cptTimeSurveyDets.Initialize. They keep what they are given; an object that arrives as Nothing
// by reference is made here and written back.
using System.Collections.Generic;
using ConceptComTimeSurvey;
using ZenrorioComDatabase;

namespace StandIns
{
    public sealed class Connection : xnConnection
    {
    }

    public sealed class TimeSurveyQty : cptTimeSurveyQty
    {
        public int Original;
        public int Value;

        public void RestoreOriginal()
        {
            this.Value = this.Original;
        }
    }

    public sealed class TimeSurveyDet : cptTimeSurveyDet
    {
        public int SurveyId;
        public readonly TimeSurveyQty Quantity = new TimeSurveyQty();

        public void ResetSurveyID()
        {
            this.SurveyId = 0;
        }
    }

    public sealed class TimeSurveyDets : cptTimeSurveyDets
    {
        public xnConnection Connection;
        public string Firm;
        public int ProdSheet;
        public xn_eTimeSurveyProductionSheets ProdSheetType;
        public int SurveyId;
        public readonly TimeSurveyQty Total = new TimeSurveyQty();
        public readonly List<TimeSurveyDet> Items = new List<TimeSurveyDet>();

        public bool Initialize(ref xnConnection objConnection, string sFirm, int lProdSheet, xn_eTimeSurveyProductionSheets iProdSheetType, int lSurveyId)
        {
            this.Connection = objConnection ?? new StandIns.Connection();
            objConnection = this.Connection;
            this.Firm = sFirm;
            this.ProdSheet = lProdSheet;
            this.ProdSheetType = iProdSheetType;
            this.SurveyId = lSurveyId;
            return true;
        }

        public void RestoreOriginalQuantities(bool bRestoreChildren)
        {
            this.Total.RestoreOriginal();
            if (bRestoreChildren)
            {
                this.Items.ForEach(item => item.Quantity.RestoreOriginal());
            }
        }
    }

    public sealed class TimeSurveyObj : cptTimeSurveyObj
    {
        readonly string[] ruleKeys;

        public TimeSurveyObj(params string[] ruleKeys)
        {
            this.ruleKeys = ruleKeys;
        }

        public int SurveyId;
        public TimeSurveyDets Details;

        public string get_RuleKey(int lIndex)
        {
            return lIndex >= 1 && lIndex <= this.ruleKeys.Length ? this.ruleKeys[lIndex - 1] : "";
        }

        public cptTimeSurveyDets get_Details()
        {
            return this.Details;
        }

        public void set_Details(ref cptTimeSurveyDets objDetails)
        {
            this.Details = (TimeSurveyDets)objDetails ?? new TimeSurveyDets();
            objDetails = this.Details;
        }

        public void ResetSurveyID()
        {
            this.SurveyId = 0;
        }
    }
}
