namespace ProBIDplus
{
    /// <summary>
    /// Shows the indirect budget report (ProBIDMDI.CurrentReport) of dsRpBudget.
    /// </summary>
    public class FrmRpBudget : ReportForm
    {
        protected override void AddDataSources()
        {
            AddDataSource("BudgetDataSet_BudgetData", ProBIDMDI.dsRpBudget.BudgetData);
        }
    }
}
