// The host's part: sends a message to a mod through the SummerApps singleton and listens for it,
// then checks a mod project before exporting it.
using System;
using System.IO;
using System.Security.Cryptography;
using Godot;
using Godot.Collections;

var appId = args.Length > 0 ? args[0] : "com.example.hello";

SummerApps.MessageReceived += (id, message) => Console.WriteLine($"received for {id}: {message["text"]}");

Console.WriteLine($"send to {appId}: {SummerApps.Send(appId, new Dictionary { ["text"] = "Hi from another mod!" })}");
Console.WriteLine($"send to an empty app id: {SummerApps.Send("", new Dictionary { ["text"] = "lost" })}");

// A mod project whose client pack does not match its SHA-256: validation names it and export refuses.
var dir = Directory.CreateTempSubdirectory().FullName;
var pack = Path.Combine(dir, "client.pck");
File.WriteAllText(pack, "pack");
var project = new SummerModProject { ClientPack = pack, ClientSha256 = "0000", AuthorityPack = pack, LocalPort = 7777 };
project.AuthoritySha256 = Convert.ToHexString(SHA256.HashData(File.ReadAllBytes(pack)));
foreach (var problem in project.Validate())
    Console.WriteLine($"problem: {problem}");
Console.WriteLine($"export: {project.ExportProject(Path.Combine(dir, "project.zip"))} ({project.GetLastError()})");
