/*
 * Sends objects to a message bus over HTTP by serializing them to JSON inside BrokeredMessage
 * envelopes. Send validates one type/object pair and posts a single envelope; SendMany checks each
 * pair while wrapping it, then posts them together as a BrokeredMessageCollection. Both end in
 * SendToEsb, which posts to the same relative path on EsbAddress and throws on any non-success
 * status.
 */
using ZenvaRo.Common;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace ZenvaRo.Esb
{
    public class EsbClient : IEsbClient
    {
        public string EsbAddress { get; private set; }
        public EsbClient(string esbAddress)
        {
            this.EsbAddress = esbAddress;
        }

        /// <summary>
        /// Reads the value under AppSettings:MsEsbAddress and lets the locator turn it into the
        /// base address used by every send.
        /// </summary>
        public EsbClient(IServiceAddressLocator serviceAddressLocator,
            IConfiguration configuration)
        {
            EsbAddress = serviceAddressLocator
                .Get(configuration.GetSection("AppSettings").GetSection("MsEsbAddress").Value);
        }

        public async Task Send(string subscription, string messageType, object obj, string password = null)
        {
            ValidateBrokeredMessageParamsOrThrow(subscription, messageType, obj, password);
            var request = GetRequest(subscription, messageType, obj, password);
            await SendToEsb(request);
        }

        public async Task SendMany(string subscription, IEnumerable<KeyValuePair<string, object>> messageTypeObjCollection, string password = null)
        {
            if (string.IsNullOrWhiteSpace(subscription))
                throw new ArgumentException("subscription is required.");
            var request = new BrokeredMessageCollection
            {
                Source = subscription
            };
            var messages = new List<BrokeredMessage>();
            // A bad pair throws partway through, before any request is posted, so nothing from the
            // batch reaches the bus; an empty collection still posts with no messages.
            foreach (var mObj in messageTypeObjCollection)
            {
                if (string.IsNullOrWhiteSpace(mObj.Key)
                    || mObj.Value == null)
                {
                    throw new ArgumentException("message type/obj pair is required. Empty or null value is not allowed");
                }
                messages.Add(GetRequest(subscription, mObj.Key, mObj.Value, password));
            }
            request.Messages = messages;
            await SendToEsb(request);
        }

        private BrokeredMessage GetRequest(string subscription, string messageType, object obj, string password = null)
        {
            // The object is serialized here, so Content holds JSON text that
            // BrokeredMessage.ToPayload can deserialize.
            var content = JsonConvert.SerializeObject(obj);
            var request = new BrokeredMessage
            {
                Source = subscription,
                MessageType = messageType,
                Content = content
            };
            return request;
        }

        private void ValidateBrokeredMessageParamsOrThrow(string subscription, string messageType, object obj, string password = null)
        {
            if (string.IsNullOrWhiteSpace(subscription))
                throw new ArgumentException("subscription is required.");
            if (string.IsNullOrWhiteSpace(messageType))
                throw new ArgumentException("messageType is required.");
            if (obj == null)
                throw new ArgumentException("obj is required.");
        }

        private async Task SendToEsb(object request)
        {
            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(EsbAddress);
                var response = await client.PostAsync("api/Bus/Send", new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
                // Non-2xx responses raise HttpRequestException to the caller of Send or SendMany.
                response.EnsureSuccessStatusCode();
            }
        }
    }
}
