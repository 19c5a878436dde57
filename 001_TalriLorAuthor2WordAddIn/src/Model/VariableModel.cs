using System;
using System.Collections.Generic;
using System.ComponentModel;
using TalriLor.Author2.WordAddIn.API;

namespace TalriLor.Author2.WordAddIn.Model
{
    /// <summary>
    /// The template variables of a document. A variable is a metadata key ending ":vartype" (see
    /// UpdateTemplateVariablesCommand); its name is the part before the colon and its description
    /// is under "name:desc". Document keys ("__...") and control keys ("tag:key") have no
    /// ":vartype" entry, so they are never read as variables.
    /// </summary>
    public class VariableModel
    {
        private const string VarTypeSuffix = ":" + Constants.KEY_VARTYPE;

        public VariableModel()
        {
            Variables = new BindingList<VariableDefinition>();
        }

        public BindingList<VariableDefinition> Variables { get; private set; }

        /// <summary>
        /// Reads the variables in metadata order. An unknown type is read as String.
        /// </summary>
        public static VariableModel FromMetadata(IDictionary<string, string> metadata)
        {
            Check.IsNotNull(metadata, "metadata was null");

            var model = new VariableModel();
            foreach (var pair in metadata)
            {
                if (!pair.Key.EndsWith(VarTypeSuffix, StringComparison.Ordinal))
                {
                    continue;
                }

                var name = pair.Key.Substring(0, pair.Key.Length - VarTypeSuffix.Length);
                VariableType type;
                if (!Enum.TryParse(pair.Value, true, out type))
                {
                    type = VariableType.String;
                }
                string description;
                metadata.TryGetValue(name + ":" + Constants.KEY_VARDESC, out description);

                model.Variables.Add(new VariableDefinition { Name = name, Type = type, Description = description });
            }
            return model;
        }

        /// <summary>
        /// Returns "name:vartype" and "name:desc" for every variable, ready for
        /// UpdateTemplateVariablesCommand. A variable without a name (e.g. a new row left empty) is
        /// skipped; two variables with the same name throw.
        /// </summary>
        public Dictionary<string, string> ToMetadata()
        {
            var metadata = new Dictionary<string, string>();
            foreach (var variable in Variables)
            {
                if (string.IsNullOrWhiteSpace(variable.Name))
                {
                    continue;
                }
                metadata.Add(variable.Name + VarTypeSuffix, variable.Type.ToString());
                metadata.Add(variable.Name + ":" + Constants.KEY_VARDESC, variable.Description ?? string.Empty);
            }
            return metadata;
        }
    }
}
