/*
 * Carries one bus message: a source subscription, a type name, string headers and the payload as
 * JSON text, which ToPayload turns back into a typed object.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace ZenvaRo.Esb
{
    public class BrokeredMessage
    {
        public Guid Id { get; set; }
        public string Source { get; set; }
        public string MessageType { get; set; }
        public Dictionary<string, string> Header { get; set; }
        public string Content { get; set; }

        public BrokeredMessage()
        {
            Header = new Dictionary<string, string>();
        }

        public TPayload ToPayload<TPayload>()
        {
            try
            {
                return JsonConvert.DeserializeObject<TPayload>(Content);
            }
            catch (Exception)
            {
                // Any deserialization failure yields default(TPayload), so a null or zero result
                // can also mean unreadable Content.
                return default(TPayload);
            }
        }
    }
}
