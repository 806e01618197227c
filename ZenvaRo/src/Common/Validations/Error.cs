/*
 * Error result with a code and a message; the header is optional and stays null when the
 * constructor omits it.
 */
namespace Zenvaro.Common.Validations
{
    public class Error
    {
        public string Code { get; set; }
        public string Header { get; set; }
        public string Message { get; set; }

        public Error()
        {

        }

        public Error(string code, string message, string header = null)
        {
            Code = code;
            Message = message;
            Header = header;
        }
    }
}
