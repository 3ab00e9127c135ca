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

        protected T Fail<T>(string message, T value)
        {
            ReturnID = -1;
            ReturnMessage = message;
            return value;
        }
    }
}
