/*
 * Drives the chart insertion dialog. It listens to events from a chart details view and from a
 * series view that is registered separately. It opens expression pickers and writes the picked
 * expressions into the shared ChartModel or into the view's selected series. RegisterChartDetails
 * should run before the series view raises events, because the series handlers write through the
 * view field it sets. RegisterSeriesDetails can be called again whenever the series view is
 * replaced. On insert, the model is turned into a document command and run through the add-in
 * state, and then the dialog closes.
 */
using System;
using System.Linq;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.API.Commands;
using TalriLor.Author2.WordAddIn.Model;
using Expression = TalriLor.Author2.WordAddIn.API.Expression;

namespace TalriLor.Author2.WordAddIn.UI
{
    public class InsertChartPresenter
    {
        /// <summary>
        /// Shared with AdvancedOptions and the insert commands; the category picker handlers write
        /// their results straight into it.
        /// </summary>
        private readonly ChartModel model;
        private IInsertChartView view;
        private IChartSeriesView seriesView;
        /// <summary>
        /// XML Schema type names passed to the picker to limit leaf choices: number types for
        /// series values and Y values, date types for X values.
        /// </summary>
        private readonly string[] validNumberTypes = { "xs:decimal", "xs:int", "xs:integer", "xs:long", "xs:short" };
        private readonly string[] validDateTypes = {"xs:date", "xs:dateTime"};

        public InsertChartPresenter(ChartModel model)
        {
            this.model = model;
        }

        /// <summary>
        /// Hooks every button and picker event of the chart details view. It then sets the series
        /// layout once, so the layout matches the model's chart type before the user changes
        /// anything.
        /// </summary>
        public void RegisterChartDetails(IInsertChartView view)
        {
            this.view = view;
            view.CancelClick += view_CancelClick;
            view.InsertClick += view_InsertClick;
            view.ChartTypeSelected += view_ChartTypeSelected;

            view.CategoryExpressionPick += view_CategoryExpressionPick;
            view.CategoryLabelExpressionPick += view_CategoryLabelExpressionPick;
            
            view.AddSeriesClick += view_AddSeriesClick;
            view.RemoveSeriesClick += view_RemoveSeriesClick;

            view.AdvancedOptionsClick += view_AdvancedOptionsClick;
            SetSeriesDetails();
        }

        /// <summary>
        /// If the view is not a Form, the cast yields null and the dialog opens with no owner
        /// window.
        /// </summary>
        private void view_AdvancedOptionsClick(object sender, EventArgs e)
        {
            var advancedOptions = new AdvancedOptions(model);
            advancedOptions.ShowDialog(view as System.Windows.Forms.Form);
        }

        /// <summary>
        /// Moves the series picker subscriptions from the old series view to the new one. A
        /// replaced view then stops calling into this presenter, and registering the same view
        /// twice still leaves each handler attached once. A view that implements both interfaces
        /// gets both sets of handlers. On the first call the old view is null, so nothing is
        /// detached.
        /// </summary>
        public void RegisterSeriesDetails(IChartSeriesView seriesView)
        {
            var singleSeriesView = this.seriesView as IChartSingleSeriesView;
            if (singleSeriesView != null)
            {
                singleSeriesView.SeriesValueExpressionPick -= singleSeriesView_SeriesValueExpressionPick;
            }
            var multipleSeriesView = this.seriesView as IChartMultipleSeriesView;
            if (multipleSeriesView != null)
            {
                multipleSeriesView.SeriesExpressionPick -= multipleSeriesView_SeriesExpressionPick;
                multipleSeriesView.SeriesXValueExpressionPick -= multipleSeriesView_SeriesXValueExpressionPick;
                multipleSeriesView.SeriesYValueExpressionPick -= multipleSeriesView_SeriesYValueExpressionPick;
            }

            this.seriesView = seriesView;
            singleSeriesView = seriesView as IChartSingleSeriesView;
            if (singleSeriesView != null)
            {
                singleSeriesView.SeriesValueExpressionPick += singleSeriesView_SeriesValueExpressionPick;
            }

            multipleSeriesView = seriesView as IChartMultipleSeriesView;
            if (multipleSeriesView != null)
            {
                multipleSeriesView.SeriesExpressionPick += multipleSeriesView_SeriesExpressionPick;
                multipleSeriesView.SeriesXValueExpressionPick += multipleSeriesView_SeriesXValueExpressionPick;
                multipleSeriesView.SeriesYValueExpressionPick += multipleSeriesView_SeriesYValueExpressionPick;
            }
        }

        /// <summary>
        /// Picks a collection expression scoped under the category expression and stores it on the
        /// series selected in the chart view. An empty or whitespace result leaves the old value in
        /// place, as in every picker handler here.
        /// </summary>
        void multipleSeriesView_SeriesExpressionPick(object sender, EventArgs e)
        {
            using (var expressionPickerForm = new ExpressionPickerForm(Expression.ViewType.Collection, new ControlContext { ParentExpression = model.CategoryExpression }, null))
            {
                expressionPickerForm.ShowDialog();
                if (!String.IsNullOrWhiteSpace(expressionPickerForm.Expression))
                {
                    view.SelectedSeries.Expression = expressionPickerForm.Expression;
                }
            }
        }

        /// <summary>
        /// Leaf pick limited to the number types, scoped under the category expression, and written
        /// to the selected series' Value.
        /// </summary>
        void singleSeriesView_SeriesValueExpressionPick(object sender, EventArgs e)
        {
            using (var expressionPickerForm = new ExpressionPickerForm(Expression.ViewType.Leaf, new ControlContext { ParentExpression = model.CategoryExpression }, validNumberTypes))
            {
                expressionPickerForm.ShowDialog();
                if (!String.IsNullOrWhiteSpace(expressionPickerForm.Expression))
                {
                    view.SelectedSeries.Value = expressionPickerForm.Expression;
                }
            }

        }
        /// <summary>
        /// X and Y picks are scoped under the selected series' own expression, so they resolve
        /// relative to it. X accepts only date types and Y only number types.
        /// </summary>
        void multipleSeriesView_SeriesXValueExpressionPick(object sender, EventArgs e)
        {
            using (var expressionPickerForm = new ExpressionPickerForm(Expression.ViewType.Leaf, new ControlContext { ParentExpression = view.SelectedSeries.Expression }, validDateTypes))
            {
                expressionPickerForm.ShowDialog();
                if (!String.IsNullOrWhiteSpace(expressionPickerForm.Expression))
                {
                    view.SelectedSeries.XValue = expressionPickerForm.Expression;
                }
            }
        }

        void multipleSeriesView_SeriesYValueExpressionPick(object sender, EventArgs e)
        {
            using (var expressionPickerForm = new ExpressionPickerForm(Expression.ViewType.Leaf, new ControlContext { ParentExpression = view.SelectedSeries.Expression }, validNumberTypes))
            {
                expressionPickerForm.ShowDialog();
                if (!String.IsNullOrWhiteSpace(expressionPickerForm.Expression))
                {
                    view.SelectedSeries.YValue = expressionPickerForm.Expression;
                }
            }
        }

        /// <summary>
        /// Ignored when nothing is selected or only one series remains, so the model never loses
        /// its last definition. The remaining series are renumbered in their existing order:
        /// indices 0, 1 and 2 with 1 removed become 0 and 2, then 0 and 1.
        /// </summary>
        void view_RemoveSeriesClick(object sender, EventArgs e)
        {
            var selectedSeriesDef = view.SelectedSeries;
            if (selectedSeriesDef == null || model.SeriesDefinitions.Count <= 1)
            {
                return;
            }

            model.SeriesDefinitions.Remove(selectedSeriesDef);

            //renumber
            var orderedSeries = model.SeriesDefinitions.OrderBy(s => s.Index).ToList();
            var count = 0;
            foreach (var serie in orderedSeries)
            {
                serie.Index = count;
                count++;
            }
        }

        /// <summary>
        /// The new index is one above the highest, so 0 and 1 give 2. Max needs at least one
        /// definition to exist; the remove handler never takes the list below one.
        /// </summary>
        void view_AddSeriesClick(object sender, EventArgs e)
        {
            var newSeries = new SeriesDefinition { Index = model.SeriesDefinitions.Max(s => s.Index) + 1 };
            model.SeriesDefinitions.Add(newSeries);
        }

        /// <summary>
        /// Line and Line3D, matched exactly and case-sensitively, use the multiple-axis layout. Any
        /// other type, such as "Bar", or a null type falls back to single.
        /// </summary>
        private void SetSeriesDetails()
        {
            var axisType = ChartAxisType.Single;

            if (new[] {"Line", "Line3D"}.Contains(model.ChartType))
            {
                axisType = ChartAxisType.Multiple;
            }

            view.SetSeriesDetails(axisType);
        }

        /// <summary>
        /// The label leaf is picked under the category expression and stored on the model, not on
        /// the view.
        /// </summary>
        void view_CategoryLabelExpressionPick(object sender, EventArgs e)
        {
            using (var expressionPickerForm = new ExpressionPickerForm(Expression.ViewType.Leaf, new ControlContext { ParentExpression = model.CategoryExpression }, null))
            {
                expressionPickerForm.ShowDialog();
                if (!String.IsNullOrWhiteSpace(expressionPickerForm.Expression))
                {
                    model.CategoryLabelExpression = expressionPickerForm.Expression;
                }
            }
        }

        /// <summary>
        /// Re-evaluates the layout on each chart type change, because the layout is derived from
        /// the model's ChartType.
        /// </summary>
        void view_ChartTypeSelected(object sender, EventArgs e)
        {
            SetSeriesDetails();
        }

        /// <summary>
        /// Invalid input leaves the dialog open and runs nothing. Otherwise the command is chosen
        /// by the model's Inserted flag and run through the shared add-in state before the view
        /// closes.
        /// </summary>
        void view_InsertClick(object sender, EventArgs e)
        {
            if (view.IsValid())
            {
                Check.IsNotNullOrWhiteSpace(view.ControlName, "name was null or whitespace");
                var addInState = ServiceLocator.AddInState;
                ICommand command;
                if (!model.Inserted)
                {
                    command = new UpdateDocumentConstructCommand(model.Tag, model.ToMetadata(false));
                }
                else
                {
                    command = InsertDocumentConstructCommand.CreateChart(model);
                }
                addInState.DoCommand(command);

                view.Close();
            }
        }

        /// <summary>
        /// Unlike the series pickers, this picker gets no ControlContext, so the category
        /// collection is not scoped under another expression.
        /// </summary>
        void view_CategoryExpressionPick(object sender, EventArgs e)
        {
            using (var expressionPickerForm = new ExpressionPickerForm(Expression.ViewType.Collection, true, null))
            {
                expressionPickerForm.ShowDialog();
                if (!String.IsNullOrWhiteSpace(expressionPickerForm.Expression))
                {
                    model.CategoryExpression = expressionPickerForm.Expression;
                }
            }
        }

        void view_CancelClick(object sender, EventArgs e)
        {
            view.Close();
        }
    }
}
