namespace TalriLor.Author2.WordAddIn.Model
{
    /// <summary>
    /// One template variable, stored in the document metadata as "Name:vartype" and "Name:desc".
    /// </summary>
    public class VariableDefinition
    {
        public string Name { get; set; }
        public VariableType Type { get; set; }
        public string Description { get; set; }
    }
}
