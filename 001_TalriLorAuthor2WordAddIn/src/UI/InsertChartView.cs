/*
 * Declares the single and multiple chart axis types and the insert-chart dialog. The dialog covers
 * the name, category and label expression pick events, series selection, adding and removing
 * series, chart type selection and advanced options.
 */
using System;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.Model;

namespace TalriLor.Author2.WordAddIn.UI
{
    public enum ChartAxisType
    {
        Single,
        Multiple,
    }
    public interface IInsertChartView : IInsertView,IBaseView
    {
        string ControlName { get; set; }
        event EventHandler CategoryExpressionPick;
        event EventHandler InsertClick;
        event EventHandler CancelClick;
        event EventHandler ChartTypeSelected;
        SeriesDefinition SelectedSeries { get; }
        /// <summary>
        /// Takes the ChartAxisType, either Single or Multiple.
        /// </summary>
        void SetSeriesDetails(ChartAxisType axisType);
        bool IsValid();
        event EventHandler CategoryLabelExpressionPick;
        event EventHandler SeriesSelected;
        event EventHandler AddSeriesClick;
        event EventHandler RemoveSeriesClick;
        event EventHandler AdvancedOptionsClick;
    }
}
