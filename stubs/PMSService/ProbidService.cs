// Stand-in for the PMS web service proxy (ProBIDplus.PMSToPBM.ProbidService) that the
// "Upload Data to PMS" menu calls. The service can't be had here: this class keeps what is
// uploaded in memory and returns the ids it assigns, as the proxy's methods did.
using System;
using System.Collections.Generic;

namespace ProBIDplus.PMSToPBM
{
    public class ProbidService
    {
        /// <summary>Uploaded records by kind ("Project", "Resources", ...); a record's id is its position + 1.</summary>
        public readonly Dictionary<string, List<object[]>> Uploaded = new Dictionary<string, List<object[]>>();

        int Keep(string kind, int id, object[] values)
        {
            List<object[]> list;
            if (!Uploaded.TryGetValue(kind, out list))
                Uploaded[kind] = list = new List<object[]>();
            if (id > 0 && id <= list.Count)
            {
                list[id - 1] = values;
                return id;
            }
            list.Add(values);
            return list.Count;
        }

        public int AddProject(int prjId, string name, string shortName, string code, DateTime start, DateTime finish,
            int durationMonths, string client, string clientAddress, string location, DateTime submission,
            decimal contractAmount, string remarks, int status)
        {
            return Keep("Project", prjId, new object[] { name, shortName, code, start, finish, durationMonths, client,
                clientAddress, location, submission, contractAmount, remarks, status });
        }

        public int AddResources(int resId, string item, string unit, decimal rate, string cat, decimal lead, string remarks,
            byte[] image, decimal leadRate, string makeOrBrand, byte[] leafLet, decimal lph, decimal life, string output,
            decimal basicCost, decimal mainCost, decimal interCost, decimal depreciation, decimal maintanceComp,
            decimal interestRate, decimal equipmentLife, decimal peak)
        {
            return Keep("Resources", 0, new object[] { resId, item, unit, rate, cat, lead, remarks, image, leadRate, makeOrBrand,
                leafLet, lph, life, output, basicCost, mainCost, interCost, depreciation, maintanceComp, interestRate,
                equipmentLife, peak });
        }

        public int AddSection(string section, int prjId)
        {
            return Keep("Section", 0, new object[] { section, prjId });
        }

        public int AddBOQ(int boqId, int sectionId, int srNo, string priceRef, string activityBrief, string priceDescription,
            decimal raQty, string unit, decimal quantity, int duration, string method, string image, int linkTo,
            string linkStatus, DateTime start, DateTime finish, string predecessors, string successor, string formula,
            decimal adminFixed, decimal adminRunning, decimal operatingProfit, int prjId)
        {
            return Keep("BOQ", 0, new object[] { boqId, sectionId, srNo, priceRef, activityBrief, priceDescription, raQty, unit,
                quantity, duration, method, image, linkTo, linkStatus, start, finish, predecessors, successor, formula,
                adminFixed, adminRunning, operatingProfit, prjId });
        }

        public int AddNorms(int boqId, int resId, decimal normsQty, string remarks, int prjId)
        {
            return Keep("Norms", 0, new object[] { boqId, resId, normsQty, remarks, prjId });
        }

        public int AddActuals(int normId, decimal actWork, decimal cost, DateTime date)
        {
            return Keep("Actuals", 0, new object[] { normId, actWork, cost, date });
        }
    }
}
