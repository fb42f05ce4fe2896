// The host's part: sends a message to a mod through the SummerApps singleton and listens for it.
using System;
using Godot;
using Godot.Collections;

var appId = args.Length > 0 ? args[0] : "com.example.hello";

SummerApps.MessageReceived += (id, message) => Console.WriteLine($"received for {id}: {message["text"]}");

Console.WriteLine($"send to {appId}: {SummerApps.Send(appId, new Dictionary { ["text"] = "Hi from another mod!" })}");
Console.WriteLine($"send to an empty app id: {SummerApps.Send("", new Dictionary { ["text"] = "lost" })}");
