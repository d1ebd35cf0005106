namespace ProBIDplus
{
    /// <summary>
    /// Shows a report (ProBIDMDI.CurrentReport) of the tasks in dsRpSummery with their norms in dsRpNorms.
    /// </summary>
    public class frmSumandNorm : ReportForm
    {
        protected override void AddDataSources()
        {
            AddDataSource("SummeryDataSet_Summery", ProBIDMDI.dsRpSummery.Summery);
            AddDataSource("NormsQueryDataSet_NormsQuery", ProBIDMDI.dsRpNorms.NormsQuery);
        }
    }
}
