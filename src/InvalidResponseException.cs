using System;
using System.Net;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Subkismet
{
    /// <summary>
    /// Raised when a service answers with an HTTP error or with an answer its API does not define.
    /// </summary>
    [Serializable]
    public class InvalidResponseException : Exception, ISerializable
    {
        private HttpStatusCode status = HttpStatusCode.OK;

        public InvalidResponseException(string message, HttpStatusCode status) : base(message)
        {
            this.status = status;
        }

        protected InvalidResponseException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            status = (HttpStatusCode)info.GetInt32("status");
        }

        /// <summary>
        /// The HTTP status of the answer.
        /// </summary>
        public HttpStatusCode HttpStatus
        {
            get { return status; }
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("status", (int)status);
        }
    }
}
