// Stand-in for the iLOQ web API (the routes under /api/v2/ that the Service layer calls) and its SignalR
// hub, which can't be had here. Its whole state is one JSON file, read on each request and written back on
// each change: Login {UserName, Password, CustomerCode}, Zones, LockGroups, Persons, Keys (each with its
// Person_ID, the SecurityAccess_IDs it holds and, optionally, MaxSecurityAccesses), SecurityAccesses,
// Locks, LockLogs and DeviceLogs. Sessions and hub access tokens live in memory.
// Start: dotnet run --project stubs/IloqServer -- --urls http://127.0.0.1:PORT STATEFILE
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.DependencyInjection;

public static class IloqServer
{
    /// <summary>
    /// Held while the state file is read or written.
    /// </summary>
    public static readonly object StateLock = new object();
    private static readonly JsonSerializerOptions Indented = new JsonSerializerOptions { WriteIndented = true };
    private static readonly ConcurrentDictionary<string, bool> Sessions = new ConcurrentDictionary<string, bool>();
    internal static readonly ConcurrentDictionary<Guid, bool> AccessTokens = new ConcurrentDictionary<Guid, bool>();
    internal static string StateFile;

    public static void Main(string[] args) => Build(args).Run();

    /// <summary>
    /// The last argument is the state file; the others go to ASP.NET Core (--urls ...).
    /// </summary>
    public static WebApplication Build(string[] args)
    {
        StateFile = Path.GetFullPath(args[^1]);
        var builder = WebApplication.CreateBuilder(args[..^1]);
        builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
        builder.Services.AddSignalR();
        var app = builder.Build();
        app.MapHub<IloqHub>("/hub");
        var hub = app.Services.GetRequiredService<IHubContext<IloqHub>>();
        _ = Task.Run(() => IloqHub.PushDeviceLogs(hub, app.Lifetime.ApplicationStopping));

        app.Use(async (context, next) =>
        {
            var path = context.Request.Path.Value;
            if (path.StartsWith("/api/v2/") && !path.EndsWith("/Url/GetUrl") && !path.EndsWith("/CreateSession")
                && !Sessions.ContainsKey(context.Request.Headers["SessionId"].ToString()))
            {
                context.Response.StatusCode = 401;
                return;
            }
            await next();
        });

        var api = app.MapGroup("/api/v2");
        api.MapPost("Url/GetUrl", (HttpRequest request, JsonObject body) => Read(state =>
            Same(body["CustomerCode"], (string)state["Login"]["CustomerCode"]) ? Json(JsonValue.Create($"{request.Scheme}://{request.Host}")) : Results.NotFound()));
        api.MapPost("CreateSession", (JsonObject body) => Read(state =>
        {
            var login = state["Login"];
            if (!new[] { "UserName", "Password", "CustomerCode" }.All(name => Same(body[name], (string)login[name]))) return Results.Unauthorized();
            var sessionId = Guid.NewGuid().ToString();
            Sessions[sessionId] = true;
            return Json(new JsonObject { ["SessionId"] = sessionId });
        }));
        api.MapGet("LockGroups", () => Read(state => Json(state["LockGroups"])));
        api.MapPost("SetLockgroup", (JsonObject body) => Read(state =>
            Find(state, "LockGroups", "LockGroup_ID", body["LockGroup_ID"]?.ToString()) == null ? Results.NotFound() : Json(new JsonObject { ["RightsMask"] = -1 })));
        api.MapGet("Zones", () => Read(state => Json(state["Zones"])));

        api.MapGet("Persons", () => Read(state => Json(state["Persons"])));
        api.MapPost("Persons", (JsonObject body) => Change(state =>
        {
            var person = body["Person"].DeepClone().AsObject();
            person["ZoneIds"] = body["ZoneIds"]?.DeepClone();
            state["Persons"].AsArray().Add(person);
            return Results.Ok();
        }));
        api.MapPut("Persons", (JsonObject body) => Change(state =>
        {
            var person = Find(state, "Persons", "Person_ID", body["Person"]["Person_ID"]?.ToString());
            if (person == null) return Results.NotFound();
            foreach (var field in body["Person"].AsObject()) person[field.Key] = field.Value?.DeepClone();
            return Results.Ok();
        }));
        api.MapGet("Persons/GetByExternalPersonIds", (HttpRequest request) => Read(state =>
            Json(new JsonArray(state["Persons"].AsArray().Where(p => Same(p["ExternalPersonId"], request.Query["externalPersonIds[0]"])).Select(p => p.DeepClone()).ToArray()))));
        api.MapGet("Persons/{id}", (string id) => Read(state => Json(Find(state, "Persons", "Person_ID", id))));
        api.MapDelete("Persons/{id}", (string id) => Change(state =>
            state["Persons"].AsArray().Remove(Find(state, "Persons", "Person_ID", id)) ? Results.Ok() : Results.NotFound()));
        api.MapGet("Persons/{id}/CanDelete", (string id) => Read(state => Json(KeysOf(state, id).Any() ? 1 : 0)));
        api.MapGet("Persons/{id}/Keys", (string id) => Read(state => Json(new JsonObject { ["Keys"] = new JsonArray(KeysOf(state, id).Select(k => k.DeepClone()).ToArray()) })));

        api.MapGet("Keys/{id}", (string id) => Read(state => Json(Find(state, "Keys", "FNKey_ID", id))));
        api.MapGet("Keys/{id}/SecurityAccesses/CanAdd", (string id) => Read(state =>
        {
            var key = Find(state, "Keys", "FNKey_ID", id);
            if (key == null) return Results.NotFound();
            return Json(key["MaxSecurityAccesses"] == null || AccessIds(key).Count < (int)key["MaxSecurityAccesses"]);
        }));
        api.MapGet("Keys/{id}/SecurityAccesses", (string id) => Read(state =>
        {
            var key = Find(state, "Keys", "FNKey_ID", id);
            if (key == null) return Results.NotFound();
            var accesses = state["SecurityAccesses"].AsArray().Where(sa => AccessIds(key).Any(a => Same(sa["SecurityAccess_ID"], (string)a)));
            return Json(new JsonObject { ["SecurityAccesses"] = new JsonArray(accesses.Select(sa => sa.DeepClone()).ToArray()) });
        }));
        api.MapPost("Keys/{id}/SecurityAccesses", (string id, JsonObject body) => Change(state =>
        {
            var key = Find(state, "Keys", "FNKey_ID", id);
            if (key == null || Find(state, "SecurityAccesses", "SecurityAccess_ID", body["SecurityAccess_ID"]?.ToString()) == null) return Results.NotFound();
            if (!AccessIds(key).Any(a => Same(a, body["SecurityAccess_ID"].ToString()))) AccessIds(key).Add(body["SecurityAccess_ID"].DeepClone());
            return Results.Ok();
        }));
        api.MapDelete("Keys/{id}/SecurityAccesses/{securityAccessId}", (string id, string securityAccessId) => Change(state =>
        {
            var key = Find(state, "Keys", "FNKey_ID", id);
            var access = key == null ? null : AccessIds(key).FirstOrDefault(a => Same(a, securityAccessId));
            return access != null && AccessIds(key).Remove(access) ? Results.Ok() : Results.NotFound();
        }));
        api.MapGet("SecurityAccesses", () => Read(state => Json(state["SecurityAccesses"])));

        api.MapGet("Locks", () => Read(state => Json(state["Locks"])));
        api.MapPost("Locks", (JsonObject body) => Change(state =>
        {
            var lockNode = body["Lock"].DeepClone().AsObject();
            lockNode["SecurityAccess_IDs"] = new JsonArray(body["SecurityAccesses"].AsArray().Select(sa => sa["SecurityAccess_ID"].DeepClone()).ToArray());
            state["Locks"].AsArray().Add(lockNode);
            return Json(lockNode);
        }));
        api.MapPost("LockLogs/GetLockLogDataByGoingDates", (JsonObject body) => Read(state =>
        {
            var start = body["StartDateUtc"].GetValue<DateTime>().ToUniversalTime();
            var end = body["EndDateUtc"].GetValue<DateTime>().ToUniversalTime();
            var logs = state["LockLogs"].AsArray().Where(l => l["GoingDate"].GetValue<DateTime>().ToUniversalTime() is var going && going >= start && going < end);
            return Json(new JsonObject { ["StartDateUtc"] = start, ["EndDateUtc"] = end, ["LockLogs"] = new JsonArray(logs.Select(l => l.DeepClone()).ToArray()) });
        }));
        api.MapPost("LockGroups/GenerateAccessToken", () =>
        {
            var token = Guid.NewGuid();
            AccessTokens[token] = true;
            return Json(new JsonObject { ["AccessToken"] = token });
        });
        api.MapGet("LockGroups/ConnectionSettings", (HttpRequest request) =>
            Json(new JsonObject { ["SignalRServiceAddress"] = $"{request.Scheme}://{request.Host}/hub" }));
        return app;
    }

    internal static JsonNode LoadState()
    {
        lock (StateLock)
        {
            return JsonNode.Parse(File.ReadAllText(StateFile));
        }
    }

    private static IResult Read(Func<JsonNode, IResult> answer) => answer(LoadState());

    private static IResult Change(Func<JsonNode, IResult> change)
    {
        lock (StateLock)
        {
            var state = LoadState();
            var result = change(state);
            File.WriteAllText(StateFile, state.ToJsonString(Indented));
            return result;
        }
    }

    private static IResult Json(JsonNode node) => node == null ? Results.NotFound() : Results.Content(node.ToJsonString(), "application/json");

    private static bool Same(JsonNode node, string text) => node != null && string.Equals(node.ToString(), text, StringComparison.OrdinalIgnoreCase);

    private static JsonNode Find(JsonNode state, string list, string idName, string id) => state[list].AsArray().FirstOrDefault(item => Same(item[idName], id));

    private static IEnumerable<JsonNode> KeysOf(JsonNode state, string personId) => state["Keys"].AsArray().Where(k => Same(k["Person_ID"], personId));

    private static JsonArray AccessIds(JsonNode key) => (key["SecurityAccess_IDs"] ??= new JsonArray()).AsArray();
}

/// <summary>
/// Register checks the access token and customer code and answers "Registered"; each device log of a
/// registered lock is pushed once as "DeviceLogReceived".
/// </summary>
public class IloqHub : Hub
{
    private static readonly ConcurrentDictionary<string, (HashSet<Guid> Locks, HashSet<string> Sent)> Registrations =
        new ConcurrentDictionary<string, (HashSet<Guid> Locks, HashSet<string> Sent)>();

    public class LockLogEventRegisterInfo
    {
        public bool IsInterested { get; set; }
        public List<Guid> FLockIds { get; set; }
    }

    public class EventHub
    {
        public Guid AccessToken { get; set; }
        public string CustomerCode { get; set; }
        public LockLogEventRegisterInfo LockLogEventRegisterInfo { get; set; }
    }

    public async Task Register(EventHub info)
    {
        var customerCode = (string)IloqServer.LoadState()["Login"]["CustomerCode"];
        var isSuccess = IloqServer.AccessTokens.ContainsKey(info.AccessToken) && info.CustomerCode == customerCode;
        var locks = info.LockLogEventRegisterInfo?.IsInterested == true ? info.LockLogEventRegisterInfo.FLockIds : new List<Guid>();
        if (isSuccess)
        {
            Registrations[Context.ConnectionId] = (new HashSet<Guid>(locks), new HashSet<string>());
        }
        await Clients.Caller.SendAsync("Registered", isSuccess, isSuccess ? $"{locks.Count} locks registered" : "Invalid access token or customer code");
    }

    public Task Ping(string text) => Clients.Caller.SendAsync("Pong", text);

    public override Task OnDisconnectedAsync(Exception exception)
    {
        Registrations.TryRemove(Context.ConnectionId, out _);
        return base.OnDisconnectedAsync(exception);
    }

    internal static async Task PushDeviceLogs(IHubContext<IloqHub> hub, System.Threading.CancellationToken stopping)
    {
        while (!stopping.IsCancellationRequested)
        {
            await Task.Delay(500);
            if (Registrations.IsEmpty) continue;
            var logs = IloqServer.LoadState()["DeviceLogs"]?.AsArray() ?? new JsonArray();
            foreach (var (connectionId, registration) in Registrations)
            {
                foreach (var log in logs.Where(l => Guid.TryParse(l["FLock"]?["FlockId"]?.ToString(), out var lockId) && registration.Locks.Contains(lockId)))
                {
                    if (registration.Sent.Add(log["DeviceLog_ID"].ToString()))
                    {
                        await hub.Clients.Client(connectionId).SendAsync("DeviceLogReceived", log);
                    }
                }
            }
        }
    }
}
