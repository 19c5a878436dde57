/*
 * A generic result envelope: a success flag, a message, a token, the typed data, and the raw text
 * and bytes.
 */
namespace TalriLor.Author2.WordAddIn.API
{
    public class Response<T> : IResponse
    {
        public bool IsSuccessful { get; set; }

        public string Message { get; set; }

        public Token Token { get; set; }

        public T Data { get; set; }

        public string RawData { get; set; }

        public byte[] RawBytes { get; set; }
    }
}
