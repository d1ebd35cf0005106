namespace ProBIDplus
{
    /// <summary>
    /// Shows a summary report (ProBIDMDI.CurrentReport) of the tasks in dsRpSummery.
    /// </summary>
    public class frmRpSum : ReportForm
    {
        protected override void AddDataSources()
        {
            AddDataSource("SummeryDataSet_Summery", ProBIDMDI.dsRpSummery.Summery);
        }
    }
}
