/*
 * Makes a short error reference from a new random GUID.
 */
using System;

namespace TalriLor.Author2.WordAddIn.API
{
    public static class ErrorIdGenerator
    {
        public static string GenerateErrorId()
        {
            var guid = Guid.NewGuid().ToString();
            // The default GUID string is 36 characters long, so this keeps the last 8 hex digits
            // of its final group.
            return guid.Substring(guid.Length - 8, 8);
        }
    }
}
