/*
 * Models convert to string metadata maps, optionally including the tag. VariableType lists four
 * variable data types.
 */
using System.Collections.Generic;

namespace TalriLor.Author2.WordAddIn.Model
{
    public interface IControlModel
    {
        Dictionary<string, string> ToMetadata(bool includeTag = false);
    }

    public enum VariableType
    {
        String,
        Date,
        Number,
        Boolean
    }
}
