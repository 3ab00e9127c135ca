// The application server's replacement: what every web-service proxy shares, the status of its
// last call (ReturnID positive on success, negative with ReturnMessage on failure).
namespace Dorvitec.Server
{
    public abstract class ServiceProxy
    {
        public int ReturnID { get; protected set; }
        public string ReturnMessage { get; protected set; }

        protected T Done<T>(T value)
        {
            ReturnID = 1;
            ReturnMessage = "";
            return value;
        }

        /// <summary>A list answer: ReturnID 1 when it holds rows, 0 when it is empty.</summary>
        protected T[] List<T>(T[] rows)
        {
            ReturnID = rows.Length > 0 ? 1 : 0;
            ReturnMessage = "";
            return rows;
        }

        protected T Fail<T>(string message, T value)
        {
            ReturnID = -1;
            ReturnMessage = message;
            return value;
        }
    }
}
