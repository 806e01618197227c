/*
 * Connection details for one MongoDB database: a key and name, a single Host and Port, a Url, and
 * a list of Host/Port addresses with a ReplicaSet name.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZenvaRo.MultiTenancy
{
    public class MongoConnectionSettings
    {
        public MongoConnectionSettings()
        {
            // Starts empty rather than null; the other properties stay null until set.
            Addresses = Enumerable.Empty<DataBaseAddress>();
        }
        public string DataBaseKey { get; set; }
        public string DataBaseName { get; set; }
        public string Host { get; set; }
        public string Port { get; set; }
        public string Url { get; set; }
        public IEnumerable<DataBaseAddress> Addresses { get; set; }
        public string ReplicaSet { get; set; }
    }
    public class DataBaseAddress
    {
        public string Host { get; set; }
        public string Port { get; set; }
    }
}
