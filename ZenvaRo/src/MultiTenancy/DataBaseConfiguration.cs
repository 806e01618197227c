/*
 * Database connection settings: MongoDB connection entries and SQL connection strings as key/value
 * pairs. Both start as empty sequences, so they can be enumerated without a null check.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZenvaRo.MultiTenancy
{
    public class DataBaseConfiguration
    {

        public DataBaseConfiguration()
        { 
            MongoConnections = Enumerable.Empty<MongoConnectionSettings>();
            SqlConnectionStrings = Enumerable.Empty<KeyValuePair<string, string>>();
        }

        public IEnumerable<MongoConnectionSettings> MongoConnections { get; set; }

        public IEnumerable<KeyValuePair<string, string>> SqlConnectionStrings { get; set; }
    }
}
