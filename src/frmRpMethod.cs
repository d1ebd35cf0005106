namespace ProBIDplus
{
    /// <summary>
    /// Shows the methodology report (ProBIDMDI.CurrentReport) of dsrpMeth.
    /// </summary>
    public class frmRpMethod : ReportForm
    {
        protected override void AddDataSources()
        {
            AddDataSource("MethodDataSet_Method", ProBIDMDI.dsrpMeth.Method);
        }
    }
}
