/*
 * Exceptions for API failures; the data variant also carries the returned record collection, and
 * CaseBaseView logs its row and attribute errors.
 */
using System;
using SampleApp.DTO;

namespace SampleApp.Services
{
    public class ApiException : Exception
    {
        public ApiException(string message) : base(message)
        {
        }
    }

    public class ApiDataException : ApiException
    {
        public ApiDataException(string message) : base(message)
        {
        }

        public DataObjectLiteCollection DataCollection { get; set; }
    }
}
