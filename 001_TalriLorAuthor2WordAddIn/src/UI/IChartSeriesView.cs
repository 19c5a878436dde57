namespace TalriLor.Author2.WordAddIn.UI
{
    /// <summary>
    /// Marks the panels that edit a chart's series, single or multiple axis.
    /// </summary>
    public interface IChartSeriesView
    {
    }
}
