// Stand-in of the two servers the ZenvaRo clients call and that can't be had here: the identity
// service (Identity.cs) and the service bus (below). It keeps its state in memory and answers
// from its input and that state. Start: dotnet run --project stubs/ZenvaRoServices --urls http://127.0.0.1:5080
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZenvaRo.Esb;
using ZenvaRo.Services;

var builder = WebApplication.CreateBuilder(args);
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
var app = builder.Build();

Identity.Map(app, Path.Combine(AppContext.BaseDirectory, "seed.json"));

// Bus: each message is kept and printed as one line.
var kept = new List<(string Tenant, BrokeredMessage Message)>();
app.MapPost("/api/Bus/Send", (HttpRequest request) => Send(null, request));
app.MapPost("/{tenant}/api/Bus/Send", (string tenant, HttpRequest request) => Send(tenant, request));

app.Run();

async System.Threading.Tasks.Task<IResult> Send(string tenant, HttpRequest request)
{
    JObject body;
    try
    {
        body = JObject.Parse(await new StreamReader(request.Body).ReadToEndAsync());
    }
    catch (JsonReaderException)
    {
        return Results.BadRequest();
    }

    IEnumerable<BrokeredMessage> messages;
    if (body.GetValue("Messages", StringComparison.OrdinalIgnoreCase) is JArray)
    {
        messages = body.ToObject<BrokeredMessageCollection>().Messages;
    }
    else if (body.GetValue("MessageType", StringComparison.OrdinalIgnoreCase) != null)
    {
        messages = new[] { body.ToObject<BrokeredMessage>() };
    }
    else
    {
        return Results.BadRequest();
    }

    foreach (var message in messages)
    {
        kept.Add((tenant, message));
        Console.WriteLine($"bus: tenant={tenant ?? "-"} source={message.Source} type={message.MessageType} content={message.Content}");
    }
    return Results.Ok();
}
