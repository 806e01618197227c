/*
 * Contract for posting one or several objects to the bus under a subscription, so callers can take
 * it by injection.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZenvaRo.Esb
{
    public interface IEsbClient
    {
        Task Send(string subscription, string messageType, object obj, string password = null);
        Task SendMany(string subscription, IEnumerable<KeyValuePair<string, object>> messageTypeObjCollection, string password = null);
    }
}
