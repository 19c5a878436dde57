/*
 * A control model that carries a collection expression and a group-by expression.
 */
namespace TalriLor.Author2.WordAddIn.Model
{
    public interface IGroupModel : IControlModel
    {
        string Expression { get; set; }
        string GroupByExpression { get; set; }
    }
}
