// Stand-in for Serenity.Services: the request and response shapes that the page sends to and reads from the host's server.
using System.Collections.Generic;

namespace Serenity.Services
{
    public class SaveRequest<T>
    {
        public T Entity { get; set; }
        public List<T> EntityList { get; set; }
    }

    public class RetrieveRequest
    {
        public HashSet<string> IncludeColumns { get; set; }
    }

    public class ServiceError
    {
        public string Code { get; set; }
        public string ErrorCode { get; set; }
        public string Message { get; set; }
        public string Arguments { get; set; }
    }

    public class ServiceResponse
    {
        public ServiceError Error { get; set; }
        public bool Success => Error == null;
    }

    public class SaveResponse : ServiceResponse
    {
    }

    public class ListResponse<T> : ServiceResponse
    {
        public List<T> Entities { get; set; }
    }
}
