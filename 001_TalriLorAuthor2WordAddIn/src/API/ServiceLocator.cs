/*
 * A global registry of service implementations, filled in by code elsewhere. Most of its
 * properties can be set freely at any time. AddInState is write-once and must be assigned before
 * anything reads it.
 */
namespace TalriLor.Author2.WordAddIn.API
{
    public static class ServiceLocator
    {
        public static IWebApiRestClient WebApiRestClient { get; set; }

        public static ISchemaProvider SchemaProvider { get; set; }

        public static IFormatsProvider FormatsProvider { get; set; }

        public static IEnvironmentProvider EnvironmentProvider { get; set; }

        public static IAuthClient AuthClient { get; set; }

        private static IAddInState addInState;
        public static IAddInState AddInState
        {
            get
            {
                // Reading before assignment trips this check.
                Check.IsNotNull(addInState, "addInState was null");
                return addInState;
            }
            set
            {
                // A second assignment trips this check, so the state can be replaced only while it
                // is still null.
                Check.IsTrue(addInState == null, "addInState already set");
                addInState = value;
            }

        }
    }
}
