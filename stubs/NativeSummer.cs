// Stand-in for the native side of the Summer classes of the Godot engine build: what the engine
// does when the wrappers call their native methods.
using Godot.Collections;

namespace Godot
{
    internal static class NativeSummerApps
    {
        public static void Register(NativeClass cls)
        {
            cls.Methods["send"] = (self, args) =>
            {
                var appId = (string)args[0];
                if (appId == "")
                    return Error.InvalidParameter;
                self.Emit("message_received", appId, (Dictionary)args[1]);
                return Error.Ok;
            };
        }
    }
}
