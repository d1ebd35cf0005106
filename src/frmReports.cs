namespace ProBIDplus
{
    /// <summary>
    /// Shows the machinery mobilization report (ProBIDMDI.CurrentReport) of dsRpMachMob.
    /// </summary>
    public class frmReports : ReportForm
    {
        protected override void AddDataSources()
        {
            AddDataSource("MachMobDataSet_MachMob", ProBIDMDI.dsRpMachMob.MachMob);
        }
    }
}
