/*
 * Wraps HTTP GET and JSON POST calls so callers get either the raw response text or an object
 * deserialized with Newtonsoft.Json. Each request builds a fresh HttpClient through GetHttpClient,
 * which applies the optional proxy, certificate callback, base address, bearer token and per-call
 * headers, and the client is disposed when the call ends. Responses pass through
 * ReadResponseTextAsync, which turns a non-success status into an empty string, and
 * DeserializeResponseString then maps empty or whitespace text to default(T). Instance properties
 * are read when each request is sent, so changing them affects later calls.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;

namespace ZenvaRo.Common
{
  public class RestClient
  {
    /// <summary>
    /// Stays null unless the proxy constructor receives settings with a non-null Host, and
    /// GetHttpClient configures a proxy only when it is set.
    /// </summary>
    private readonly WebProxySettings _webProxySettings;

    public string BaseAddress { get; private set; }

    /// <summary>
    /// Left at zero it is ignored and HttpClient keeps its own timeout; only the two POST paths
    /// copy it onto the client, so GET requests never use it.
    /// </summary>
    public TimeSpan TimeOut { get; set; }

    public string AccessToken { get; set; }

    public Func<HttpRequestMessage, X509Certificate2, X509Chain, System.Net.Security.SslPolicyErrors, bool> ServerCertificateCustomValidationCallback { get; set; }

    public RestClient()
    {
    }

    public RestClient(string baseAddress) : this() => BaseAddress = baseAddress;

    public RestClient(string baseAddress, TimeSpan timeOut = default) : this()
    {
      BaseAddress = baseAddress;
      TimeOut = timeOut;
    }

    public RestClient(string baseAddress, string accessToken) : this(baseAddress) => AccessToken = accessToken;

    /// <summary>
    /// Settings without a Host are dropped, so a missing host means no proxy rather than an error.
    /// </summary>
    public RestClient(WebProxySettings webProxySettings)
    {
      if (webProxySettings?.Host != null)
      {
        _webProxySettings = webProxySettings;
      }
    }

    public RestClient(string baseAddress, WebProxySettings webProxySettings) : this(webProxySettings) => BaseAddress = baseAddress;

    public RestClient(string baseAddress, string accessToken, WebProxySettings webProxySettings) : this(baseAddress, webProxySettings) => AccessToken = accessToken;

    /// <summary>
    /// Yields default(T) both for a non-success status and for an empty body, so a null result
    /// cannot tell the two apart.
    /// </summary>
    public async Task<T> Get<T>(string url)
    {
      var response = await GetStringFromApi(url);
      return DeserializeResponseString<T>(response);
    }

    public async Task<T> Get<T>(string url, IDictionary<string, string> headers)
    {
      var response = await GetStringFromApi(url, headers);
      return DeserializeResponseString<T>(response);
    }
    public async Task<string> Post(string url, object data) => await InnerPost(url, data, null);

    ///<summary>Post method with return object from the Api.</summary>
    ///<param name="url">Url to post to</param>
    ///<param name="data">Object to post</param>
    public async Task<T> Post<T>(string url, object data) => await InnerPost<T>(url, data, null);
    public async Task<T> Post<T>(string url, object data, IDictionary<string, string> headers) => await InnerPost<T>(url, data, headers);


    private async Task<T> InnerPost<T>(string url, object data, IDictionary<string, string> headers)
    {
      using (var client = GetHttpClient(headers))
      {
        if (TimeOut != default)
        {
          client.Timeout = TimeOut;
        }

        // A null data object is serialized as the JSON text null.
        var jsonContent = new StringContent(JsonConvert.SerializeObject(data), Encoding.UTF8, "application/json");
        var response = await client.PostAsync(url, jsonContent);
        var responseString = await ReadResponseTextAsync(response);
        return DeserializeResponseString<T>(responseString);
      }
    }

    private async Task<string> InnerPost(string url, object data, IDictionary<string, string> headers)
    {
      using (var client = GetHttpClient(headers))
      {
        if (TimeOut != default)
        {
          client.Timeout = TimeOut;
        }

        var jsonContent = new StringContent(JsonConvert.SerializeObject(data), Encoding.UTF8, "application/json");
        var response = await client.PostAsync(url, jsonContent);
        return await ReadResponseTextAsync(response);
      }
    }


    /// <summary>
    /// The whitespace guard covers the empty string that ReadResponseTextAsync returns for failed
    /// calls, while malformed non-empty JSON still throws from DeserializeObject.
    /// </summary>
    private T DeserializeResponseString<T>(string response)
    {
      if (string.IsNullOrWhiteSpace(response))
      {
        return default;
      }
      return JsonConvert.DeserializeObject<T>(response);
    }

    ///<summary>Get http response as string from Api</summary>
    ///<param name="url">Url to get</param>
    ///<param name="headers">Any additional headers to be added to the request</param>
    ///<returns name="returnString">String from api</returns>
    private async Task<string> GetStringFromApi(string url, IDictionary<string, string> headers = default)
    {
      using (var client = GetHttpClient(headers))
      {
        var response = await client.GetAsync(url);
        return await ReadResponseTextAsync(response);
      }
    }

    private async Task<string> ReadResponseTextAsync(HttpResponseMessage response)
    {
      if (response.IsSuccessStatusCode)
      {
        return await response.Content.ReadAsStringAsync();
      }

      // The status code and error body are discarded, so the caller only sees empty text.
      return string.Empty;
    }


    private HttpClient GetHttpClient(IDictionary<string, string> headers = default)
    {
      var handler = new HttpClientHandler();
      if (ServerCertificateCustomValidationCallback != null)
      {
        handler.ServerCertificateCustomValidationCallback = ServerCertificateCustomValidationCallback;
      }

      if (_webProxySettings != null)
      {
        // The proxy starts with default credentials, and when the settings turn those off an
        // explicit username and password replace them, which needs CredentialSettings to be
        // non-null.
        var proxy = new WebProxy(_webProxySettings.Host, _webProxySettings.Port)
        {
          UseDefaultCredentials = true,
          BypassProxyOnLocal = _webProxySettings.ShouldBypassProxyOnLocal
        };

        if (!_webProxySettings.UseDefaultCredentials)
        {
          proxy.Credentials = new NetworkCredential(_webProxySettings.CredentialSettings.Username, _webProxySettings.CredentialSettings.Password);
        }

        handler.Proxy = proxy;
      }

      // Passing true makes disposing the client also dispose the handler, so each using block
      // releases both.
      var httpClient = new HttpClient(handler, true);
      if (!string.IsNullOrWhiteSpace(BaseAddress))
      {
        // Relative urls passed to Get and Post are resolved against this address, and the Uri
        // constructor throws if the string is not an absolute URI.
        httpClient.BaseAddress = new Uri(BaseAddress);
      }

      if (!string.IsNullOrWhiteSpace(AccessToken))
      {
        httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", AccessToken);
      }

      //add additional headers
      if (headers != null && headers.Any())
      {
        foreach (var header in headers)
        {
          // The headers go on the default headers of this per-call client, so they affect only the
          // current request, and Add throws for invalid names or values.
          httpClient.DefaultRequestHeaders.Add(header.Key, header.Value);
        }
      }
      return httpClient;
    }

  }

}
