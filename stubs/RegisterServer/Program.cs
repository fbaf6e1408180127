// Stand-in for the publisher's registration server, which can't be had here. It answers
// GET /api/register.php?email=...&referral_code=... with {"status":..,"responsemessage":".."}:
// it keeps the addresses registered while it runs; a new address gets status 1, one already
// registered status 0. Loopback only; the host reaches it through the proxy setting.
// Start: dotnet run --project stubs/RegisterServer -- --urls http://127.0.0.1:8642
using System;
using System.Collections.Concurrent;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

WebApplication app = WebApplication.CreateBuilder(args).Build();
ConcurrentDictionary<string, string> registered = new ConcurrentDictionary<string, string>(StringComparer.OrdinalIgnoreCase);

app.MapGet("/api/register.php", (HttpRequest request) =>
{
	string email = request.Query["email"].ToString();
	string referral = request.Query["referral_code"].ToString();
	Console.WriteLine("register " + email + " referral " + referral);
	if (registered.TryAdd(email, referral))
		return Results.Json(new { status = 1, responsemessage = "Thank you, " + email + " is registered." });
	return Results.Json(new { status = 0, responsemessage = email + " is already registered." });
});

app.Run();
