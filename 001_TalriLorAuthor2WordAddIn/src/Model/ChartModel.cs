using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.UI;

namespace TalriLor.Author2.WordAddIn.Model
{
    /// <summary>
    /// The chart edited by the chart dialog. The metadata holds "type" ("chart"), "name",
    /// "charttype", "cat.expr", "cat.label", "rel" and the series: "series" is the number of series,
    /// and series i is stored as "series.i.label", "series.i.value", "series.i.expr",
    /// "series.i.xvalue" and "series.i.yvalue", numbered in Index order.
    /// </summary>
    public class ChartModel : IControlModel, IAdvancedOptionModel, INotifyPropertyChanged
    {
        /// <summary>
        /// Line charts get a value axis (see InsertChartPresenter); every other type a category axis.
        /// </summary>
        private static readonly ReadOnlyCollection<string> ChartTypes = new ReadOnlyCollection<string>(new[]
        {
            "Bar",
            "Bar3D",
            "Column",
            "Column3D",
            "Line",
            "Line3D",
            "Pie",
            "Pie3D"
        });

        private string name;
        private string chartType;
        private string categoryExpression;
        private string categoryLabelExpression;
        private bool categoryLabelAsString;
        private bool useRelativeExpressions;

        /// <summary>
        /// A new chart to insert, with one empty series; the presenter relies on there always being
        /// at least one.
        /// </summary>
        public ChartModel()
        {
            Inserted = true;
            chartType = ChartTypes[0];
            SeriesDefinitions = new BindingList<SeriesDefinition> { new SeriesDefinition { Index = 0 } };
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The chart types offered by the dialog.
        /// </summary>
        public IList<string> SupportedChartTypes
        {
            get { return ChartTypes; }
        }

        /// <summary>
        /// True for a new chart to insert; false when the model was read from the existing control
        /// with Tag, which is then updated.
        /// </summary>
        public bool Inserted { get; private set; }

        /// <summary>
        /// The tag of the existing control; null for a new chart.
        /// </summary>
        public string Tag { get; private set; }

        public string Name
        {
            get { return name; }
            set { SetField(ref name, value); }
        }

        public string ChartType
        {
            get { return chartType; }
            set { SetField(ref chartType, value); }
        }

        /// <summary>
        /// The collection with one entry per category; series values are picked under it.
        /// </summary>
        public string CategoryExpression
        {
            get { return categoryExpression; }
            set { SetField(ref categoryExpression, value); }
        }

        public string CategoryLabelExpression
        {
            get { return categoryLabelExpression; }
            set { SetField(ref categoryLabelExpression, value); }
        }

        /// <summary>
        /// When true, CategoryLabelExpression is literal text rather than an expression; it is then
        /// stored as a quoted string literal, e.g. Total becomes 'Total'.
        /// </summary>
        public bool CategoryLabelAsString
        {
            get { return categoryLabelAsString; }
            set
            {
                if (categoryLabelAsString == value)
                {
                    return;
                }
                categoryLabelAsString = value;
                OnPropertyChanged();
            }
        }

        public bool UseRelativeExpressions
        {
            get { return useRelativeExpressions; }
            set
            {
                if (useRelativeExpressions == value)
                {
                    return;
                }
                useRelativeExpressions = value;
                OnPropertyChanged();
            }
        }

        public BindingList<SeriesDefinition> SeriesDefinitions { get; private set; }

        /// <summary>
        /// Rebuilds the model of the existing chart whose control has the given tag, from the
        /// document's "tag:key" entries; the inverse of ToMetadata. The result has Inserted false.
        /// </summary>
        public static ChartModel FromMetadata(string tag, IDictionary<string, string> metadata)
        {
            Check.IsNotNullOrWhiteSpace(tag, "tag was null or whitespace");
            Check.IsNotNull(metadata, "metadata was null");

            var model = new ChartModel
            {
                Inserted = false,
                Tag = tag,
                Name = GetValue(metadata, tag, Constants.KEY_NAME),
                ChartType = GetValue(metadata, tag, Constants.KEY_CHARTTYPE),
                CategoryExpression = GetValue(metadata, tag, Constants.KEY_CATEGORY_EXPR)
            };

            var categoryLabel = GetValue(metadata, tag, Constants.KEY_CATEGORY_LABEL);
            if (IsStringLiteral(categoryLabel))
            {
                model.CategoryLabelAsString = true;
                model.CategoryLabelExpression = categoryLabel.Substring(1, categoryLabel.Length - 2).Replace("''", "'");
            }
            else
            {
                model.CategoryLabelExpression = categoryLabel;
            }

            bool useRelative;
            bool.TryParse(GetValue(metadata, tag, Constants.KEY_USERELATIVE), out useRelative);
            model.UseRelativeExpressions = useRelative;

            int count;
            int.TryParse(GetValue(metadata, tag, Constants.KEY_SERIES), NumberStyles.Integer, CultureInfo.InvariantCulture, out count);
            // Without stored series the model keeps the empty series the constructor made.
            if (count > 0)
            {
                model.SeriesDefinitions.Clear();
                for (var i = 0; i < count; i++)
                {
                    model.SeriesDefinitions.Add(new SeriesDefinition
                    {
                        Index = i,
                        Label = GetValue(metadata, tag, SeriesKey(i, Constants.KEY_LABEL)),
                        Value = GetValue(metadata, tag, SeriesKey(i, Constants.KEY_VALUE)),
                        Expression = GetValue(metadata, tag, SeriesKey(i, Constants.KEY_EXPR)),
                        XValue = GetValue(metadata, tag, SeriesKey(i, Constants.KEY_XVALUE)),
                        YValue = GetValue(metadata, tag, SeriesKey(i, Constants.KEY_YVALUE))
                    });
                }
            }
            return model;
        }

        /// <summary>
        /// Returns the chart's complete, unprefixed key set (see the class summary); "tag" is added
        /// only when includeTag is true.
        /// </summary>
        public Dictionary<string, string> ToMetadata(bool includeTag = false)
        {
            var categoryLabel = CategoryLabelAsString && !string.IsNullOrEmpty(CategoryLabelExpression)
                ? "'" + CategoryLabelExpression.Replace("'", "''") + "'"
                : CategoryLabelExpression;

            var metadata = new Dictionary<string, string>
            {
                { Constants.KEY_NAME, Name },
                { Constants.KEY_TYPE, Constants.TYPE_CHART },
                { Constants.KEY_CHARTTYPE, ChartType },
                { Constants.KEY_CATEGORY_EXPR, CategoryExpression },
                { Constants.KEY_CATEGORY_LABEL, categoryLabel },
                { Constants.KEY_USERELATIVE, UseRelativeExpressions ? "true" : "false" },
                { Constants.KEY_SERIES, SeriesDefinitions.Count.ToString(CultureInfo.InvariantCulture) }
            };

            var i = 0;
            foreach (var series in SeriesDefinitions.OrderBy(s => s.Index))
            {
                metadata.Add(SeriesKey(i, Constants.KEY_LABEL), series.Label);
                metadata.Add(SeriesKey(i, Constants.KEY_VALUE), series.Value);
                metadata.Add(SeriesKey(i, Constants.KEY_EXPR), series.Expression);
                metadata.Add(SeriesKey(i, Constants.KEY_XVALUE), series.XValue);
                metadata.Add(SeriesKey(i, Constants.KEY_YVALUE), series.YValue);
                i++;
            }

            if (includeTag)
            {
                metadata.Add("tag", Tag);
            }
            return metadata;
        }

        /// <summary>
        /// E.g. 0 and "label" give "series.0.label".
        /// </summary>
        private static string SeriesKey(int index, string key)
        {
            return Constants.KEY_SERIES + "." + index.ToString(CultureInfo.InvariantCulture) + "." + key;
        }

        /// <summary>
        /// True for one single-quoted literal as ToMetadata writes it, e.g. 'Total' or 'Client''s'.
        /// </summary>
        private static bool IsStringLiteral(string value)
        {
            if (value == null || value.Length < 2 || value[0] != '\'' || value[value.Length - 1] != '\'')
            {
                return false;
            }
            return !value.Substring(1, value.Length - 2).Replace("''", string.Empty).Contains("'");
        }

        private static string GetValue(IDictionary<string, string> metadata, string tag, string key)
        {
            string value;
            return metadata.TryGetValue(StaticFunctions.GetMetaDataKey(tag, key), out value) ? value : null;
        }

        private void SetField(ref string field, string value, [CallerMemberName] string propertyName = null)
        {
            if (field == value)
            {
                return;
            }
            field = value;
            OnPropertyChanged(propertyName);
        }

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
