/*
 * This is the contract for turning a list of T into an export stream and reading an uploaded form
 * file back. Import returns an untyped object, so callers must cast the result.
 */
using Microsoft.AspNetCore.Http;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Zenvaro.Common.Files
{
    public interface IFilesService<T>
    {
        string MsName { get; set; }
        string EntityName { get; set; }
        string Version { get; set; }
        IEnumerable<string> IdentifierFields { get; set; }
        Task<Stream> Export(IEnumerable<T> tList);
        Task<object> Import(IFormFile file);
    }
}
