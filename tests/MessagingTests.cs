/*
 * Checks the SummerApps message bus, where a successful send raises both a static event and an
 * instance event on Singleton, whichever Send overload is called. Handlers are attached and
 * detached mid-test, so the recorded order shows exactly which sends each handler saw. An empty
 * app id is refused with InvalidParameter and reaches no handler. A final test checks that the
 * importer wrappers report their native class names.
 */
using System.Collections.Generic;
using Godot;
using Godot.Collections;
using Xunit;

public class MessagingTests
{
    [Fact]
    public void MessagesArriveThroughStaticAndInstanceEvents()
    {
        var received = new List<string>();
        SummerApps.MessageReceivedEventHandler onStatic = (id, message) => received.Add($"static {id} {message["text"]}");
        SummerAppsInstance.MessageReceivedEventHandler onInstance = (id, message) => received.Add($"instance {id} {message["text"]}");
        SummerApps.MessageReceived += onStatic;
        SummerApps.Singleton.MessageReceived += onInstance;

        // The static handler hears only this first send, the instance handler also hears the
        // instance Send, and the send after both are removed is recorded by neither.
        Assert.Equal(Error.Ok, SummerApps.Send("com.example.hello", new Dictionary { ["text"] = "hi" }));
        SummerApps.MessageReceived -= onStatic;
        Assert.Equal(Error.Ok, SummerApps.Singleton.Send("com.example.other", new Dictionary { ["text"] = "again" }));
        SummerApps.Singleton.MessageReceived -= onInstance;
        // This result is not asserted; only the absence of a fourth entry matters.
        SummerApps.Send("com.example.hello", new Dictionary { ["text"] = "unheard" });

        Assert.Equal(["static com.example.hello hi", "instance com.example.hello hi", "instance com.example.other again"], received);
    }

    [Fact]
    public void EmptyAppIdIsRefusedAndDeliversNothing()
    {
        var received = 0;
        SummerApps.MessageReceivedEventHandler handler = (_, _) => received++;
        SummerApps.MessageReceived += handler;
        var result = SummerApps.Send("", new Dictionary { ["text"] = "lost" });
        SummerApps.MessageReceived -= handler;

        Assert.Equal(Error.InvalidParameter, result);
        Assert.Equal(0, received);
    }

    [Fact]
    public void ImportersAreMadeAsTheirNativeClass()
    {
        Assert.Equal("ResourceImporterMP3", new ResourceImporterMP3().GetClass());
        Assert.Equal("ResourceImporterStreamedTexture", new ResourceImporterStreamedTexture().GetClass());
    }
}
