/*
 * Chart series view for multiple series. It adds pick events for the series, X value and Y value
 * expressions.
 */
using System;
using TalriLor.Author2.WordAddIn.Model;

namespace TalriLor.Author2.WordAddIn.UI
{
    public interface IChartMultipleSeriesView:IChartSeriesView
    {
        event EventHandler SeriesExpressionPick;
        event EventHandler SeriesXValueExpressionPick;
        event EventHandler SeriesYValueExpressionPick;
    }
}
