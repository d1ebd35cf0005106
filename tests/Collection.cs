using System;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

// The program keeps its project and master in static fields, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProBIDplus.Tests
{
    /// <summary>
    /// Mono's window system now and then throws from its own painting code (GDI+ regions, grid borders);
    /// unhandled, that opens a modal error window no test answers. Those are written out and passed over;
    /// an exception that comes through the program's own code (not the tests') is thrown on, so the test fails.
    /// </summary>
    static class MonoPaintErrors
    {
        static bool installed;

        public static void PassOver()
        {
            if (installed) return;
            installed = true;
            Application.ThreadException += (s, e) =>
            {
                if (Regex.IsMatch(e.Exception.StackTrace ?? "", @"at ProBIDplus\.(?!Tests\.)")) ExceptionDispatchInfo.Capture(e.Exception).Throw();
                Console.Error.WriteLine("passed over: " + e.Exception);
            };
        }
    }

    /// <summary>The rate a task's norms give, as CalculateRA works it out from the project's resources.</summary>
    static class Expected
    {
        public static decimal Rate(ProjectDataSet.BoqRow b)
        {
            decimal sum = 0;
            foreach (ProjectDataSet.NormsRow n in ProBIDMDI.dsProject.Norms.Select("BoqId=" + b.BoqId))
            {
                var r = ProBIDMDI.dsProject.Resources.FindByResId(n.ResId);
                sum += n.NormsQty * (r.ResRate + ProBIDMDI.Fuel * r.ResLPH + r.LeadRate * r.Lead);
            }
            return Math.Round(sum * (100 + b.AdminFixed + b.AdminRuning + b.OperatingProfit) / 100 / b.RAQty, 2);
        }
    }
}
