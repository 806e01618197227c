/*
 * Groups several messages from one source so they post in one request.
 */
using System.Collections.Generic;

namespace ZenvaRo.Esb
{
    public class BrokeredMessageCollection
    {
        public string Source { get; set; }
        public IEnumerable<BrokeredMessage> Messages { get; set; }
    }
}
