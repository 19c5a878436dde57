/*
 * Holds the shared string vocabulary for template metadata stored in Word documents. The MKEY_
 * keys have a double-underscore prefix and describe the document as a whole. The KEY_ keys
 * describe a single content control and are joined with the control's tag by
 * StaticFunctions.GetMetaDataKey, so "c1" and KEY_TYPE give "c1:type". The TYPE_ values are what
 * gets stored under a control's KEY_TYPE entry, and UpdateContentControlDisplay branches on them.
 * TTYPE_SUBTEMPLATE is a template-type value, separate from the content-control types.
 */
namespace TalriLor.Author2.WordAddIn.API
{
    public static class Constants
    {
        /// <summary>
        /// This array can use TYPE_IMAGE even though TYPE_IMAGE is declared further down, because
        /// it is a const. A static readonly field declared below would still be null when this
        /// initializer runs.
        /// </summary>
        public static readonly string[] IMAGE_DATATYPES = new[]
        {
            TYPE_IMAGE,
            "logo"
        };

        /// <summary>
        /// XMLNS is a URN-style namespace. The MKEY_ and MVAL_ entries name document-level metadata
        /// fields.
        /// </summary>
        public const string XMLNS = "urn:talrilor-document-metadata";
        public const string MKEY_VERSION = "__version";
        public const string MKEY_TPLVER = "__templateVersion";
        public const string MKEY_TPLNAME = "__name";
        public const string MKEY_TPLID = "__templateVersionId";
        public const string MKEY_TPLTYPE = "__templateType";
        public const string MKEY_DSTYPE = "__dataSourceType";
        public const string MVAL_VERSION = "1";
        public const string MKEY_PLGVERSION = "__pluginVersion";

        /// <summary>
        /// Per-control keys. They are only meaningful after GetMetaDataKey prefixes them with a
        /// content-control tag.
        /// </summary>
        public const string KEY_TYPE = "type";
        public const string KEY_EXPR = "expr";
        public const string KEY_PROMPT = "prompt";
        public const string KEY_NAME = "name";
        public const string KEY_FORMAT = "fmt";
        public const string KEY_TEMPLATEID = "template-id";
        public const string KEY_SELECTTYPE = "selection-type";
        public const string KEY_USERELATIVE = "rel";
        public const string KEY_CHARTTYPE = "charttype";
        public const string KEY_CATEGORY_EXPR = "cat.expr";
        public const string KEY_CATEGORY_LABEL = "cat.label";
        public const string KEY_SERIES = "series";
        public const string KEY_SORT = "sort";
        public const string KEY_GROUPKEY = "groupby";
        public const string KEY_LABEL = "label";
        public const string KEY_VALUE = "value";
        public const string KEY_XVALUE = "xvalue";
        public const string KEY_YVALUE = "yvalue";
        public const string KEY_VARTYPE = "vartype";
        public const string KEY_VARDESC = "desc";
        public const string KEY_SORTEXPR = "sort.expr";
        public const string KEY_SORTDESC = "sort.desc";
        public const string KEY_SORTTYPE = "sort.type";

        public const string TTYPE_SUBTEMPLATE = "Sub";

        /// <summary>
        /// Control kinds stored as values under KEY_TYPE.
        /// </summary>
        public const string TYPE_CONDITION = "condition";
        public const string TYPE_VALUE = "value";
        public const string TYPE_REPEATER = "repeater";
        public const string TYPE_GROUPREPEATER = "group-repeater";
        public const string TYPE_SELECTPROMPT = "select-prompt";
        public const string TYPE_CONDITIONPROMPT = "condition-prompt";
        public const string TYPE_LOCKED = "lockedarea";
        public const string TYPE_SUBTEMPLATE = "subtemplate";
        public const string TYPE_IMAGE = "image";
        public const string TYPE_CHART = "chart";
    }
}
