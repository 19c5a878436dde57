/*
 * Single-series chart view that adds one pick event for the value expression.
 */
using System;
using TalriLor.Author2.WordAddIn.Model;

namespace TalriLor.Author2.WordAddIn.UI
{
    public interface IChartSingleSeriesView:IChartSeriesView
    {
        event EventHandler SeriesValueExpressionPick;
    }
}
