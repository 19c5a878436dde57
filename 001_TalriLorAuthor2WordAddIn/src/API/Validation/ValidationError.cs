/*
 * Pairs a content-control id with a validation message. Create rejects a null or blank value for
 * either one.
 */
namespace TalriLor.Author2.WordAddIn.API.Validation
{
    public class ValidationError
    {
        private string controlId;
        private string message;

        public static ValidationError Create(string controlId, string message)
        {
            Check.IsNotNullOrWhiteSpace(controlId, "controlId was null or whitespace");
            Check.IsNotNullOrWhiteSpace(message, "message was null or whitespace");

            return new ValidationError
            {
                controlId = controlId,
                message = message
            };
        }

        public string ControlId
        {
            get
            {
                return controlId;
            }
        }

        public string Message
        {
            get
            {
                return message;
            }
        }

        /// <summary>
        /// This public constructor bypasses the checks in Create and leaves both properties null.
        /// </summary>
        public ValidationError()
        {
        }
    }
}
