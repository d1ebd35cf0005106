namespace ProBIDplus
{
    /// <summary>
    /// Shows the task based budget report (ProBIDMDI.CurrentReport) of dsRpNorms beside the budget heads of dsRpBudget.
    /// </summary>
    public class frmtaskbase : ReportForm
    {
        protected override void AddDataSources()
        {
            AddDataSource("NormsQueryDataSet_NormsQuery", ProBIDMDI.dsRpNorms.NormsQuery);
            AddDataSource("BudgetDataSet_BudgetData", ProBIDMDI.dsRpBudget.BudgetData);
        }
    }
}
