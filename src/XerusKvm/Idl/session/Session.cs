/*
 * Plain data classes for a user session and a session history entry, each converted to and from
 * JSON with Encode and Decode and copied with Clone. Times travel as whole seconds since
 * 1970-01-01 UTC and are held as local-time DateTime values once decoded.
 */
using System;
using System.Runtime.CompilerServices;
using LightJson;
using Com.Jalsarix.XerusKvm.Util;
using void_t = System.Object;

namespace Com.Jalsarix.XerusKvm.Idl.session { 

public class Session_2_0_0 : ICloneable
{

	public object Clone()
	{
		return new Session_2_0_0()
		{
			sessionId = this.sessionId,
			username = this.username,
			remoteIp = this.remoteIp,
			clientType = this.clientType,
			creationTime = this.creationTime,
			timeout = this.timeout,
			idle = this.idle,
			userIdle = this.userIdle
		};
	}

	public JsonObject Encode()
	{
		// creationTime is converted to UTC, the epoch's ticks are subtracted and the rest is
		// divided by 10,000,000 ticks per second, truncating; e.g. 00:00:05.7 UTC on 1970-01-01 is
		// 57,000,000 ticks and encodes as 5.
		return new JsonObject
		{
			{ "sessionId", this.sessionId },
			{ "username", this.username },
			{ "remoteIp", this.remoteIp },
			{ "clientType", this.clientType },
			{ "creationTime", (this.creationTime.ToUniversalTime().Ticks - new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks) / TimeSpan.TicksPerSecond },
			{ "timeout", this.timeout },
			{ "idle", this.idle },
			{ "userIdle", this.userIdle }
		};
	}

	public static Session_2_0_0 Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
	{
		// Reverses the encoding: seconds times 10,000,000 plus the epoch's ticks gives a UTC time,
		// which is then shifted to local time, so sub-second parts are lost on a round trip.
		return new Session_2_0_0()
		{
			sessionId = (int)json["sessionId"],
			username = (string)json["username"],
			remoteIp = (string)json["remoteIp"],
			clientType = (string)json["clientType"],
			creationTime = new System.DateTime((long)json["creationTime"] * TimeSpan.TicksPerSecond + new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks, DateTimeKind.Utc).ToLocalTime(),
			timeout = (int)json["timeout"],
			idle = (int)json["idle"],
			userIdle = (int)json["userIdle"]
		};
	}

	public int sessionId = 0;

	public string username = "";

	public string remoteIp = "";

	public string clientType = "";

	/// <summary>
	/// Tick 0 is 0001-01-01 with unspecified kind, which ToUniversalTime in Encode treats as local
	/// time.
	/// </summary>
	public System.DateTime creationTime = new System.DateTime(0L);

	public int timeout = 0;

	public int idle = 0;

	public int userIdle = 0;

}

/// <summary>
/// Holds creation time, address and client type for a past session, with the same time encoding as
/// Session_2_0_0.
/// </summary>
public class HistoryEntry : ICloneable
{

	public object Clone()
	{
		return new HistoryEntry()
		{
			creationTime = this.creationTime,
			remoteIp = this.remoteIp,
			clientType = this.clientType
		};
	}

	public JsonObject Encode()
	{
		return new JsonObject
		{
			{ "creationTime", (this.creationTime.ToUniversalTime().Ticks - new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks) / TimeSpan.TicksPerSecond },
			{ "remoteIp", this.remoteIp },
			{ "clientType", this.clientType }
		};
	}

	public static HistoryEntry Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
	{
		return new HistoryEntry()
		{
			creationTime = new System.DateTime((long)json["creationTime"] * TimeSpan.TicksPerSecond + new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks, DateTimeKind.Utc).ToLocalTime(),
			remoteIp = (string)json["remoteIp"],
			clientType = (string)json["clientType"]
		};
	}

	public System.DateTime creationTime = new System.DateTime(0L);

	public string remoteIp = "";

	public string clientType = "";

}

}
