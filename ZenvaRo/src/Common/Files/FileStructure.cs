/*
 * Envelope for an exported or imported list: three header strings plus Data, which starts as an
 * empty list.
 */
using System.Collections.Generic;

namespace Zenvaro.Common.Files
{
    public class FileStructure<T> 
    {
        public FileStructure()
        {
            Data = new List<T>();

        }
        public string MsName { get; set; }
        public string EntityName { get; set; }
        public string Version { get; set; }

        public IEnumerable<T> Data { get; set; }
    }
}
