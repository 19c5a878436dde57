/*
 * Guard helpers that report a failed precondition by throwing InvalidOperationException with the
 * caller's message. The format overloads build the message with string.Format and pass it on to
 * the plain ones.
 */
using System;

namespace TalriLor.Author2.WordAddIn
{
    /// <summary>
    /// Guard clauses: each throws when its condition fails; Panic marks a branch that should never
    /// be reached and always throws.
    /// </summary>
    public static class Check
    {
        public static void IsNotNull(object value, string message)
        {
            if (value == null)
            {
                throw new InvalidOperationException(message);
            }
        }

        public static void IsNotNull(object value, string format, params object[] args)
        {
            // The message is formatted before the null test, so a malformed format string throws
            // FormatException even when value is non-null.
            IsNotNull(value, string.Format(format, args));
        }

        public static void IsTrue(bool condition, string message)
        {
            if (!condition)
            {
                throw new InvalidOperationException(message);
            }
        }

        public static void IsNotNullOrWhiteSpace(string value, string message)
        {
            // Null, empty and whitespace-only strings such as "  " are all rejected alike.
            IsTrue(!string.IsNullOrWhiteSpace(value), message);
        }

        public static void Panic(string message)
        {
            throw new InvalidOperationException(message);
        }

        public static void Panic(string format, params object[] args)
        {
            Panic(string.Format(format, args));
        }
    }
}
