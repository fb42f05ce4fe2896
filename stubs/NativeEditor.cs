// Stand-in for the native side of the engine build's editor classes ScenePaint2DEditor and
// SpineEditorPropertyAnimationMixes.
using System.Collections.Generic;

namespace Godot
{
    internal static class NativeScenePaint2DEditor
    {
        private static List<(NativeObject Control, Callable Callback)> Providers(NativeObject self) =>
            (List<(NativeObject, Callable)>)(self.Data ??= new List<(NativeObject, Callable)>());

        public static void Register(NativeClass cls)
        {
            cls.Defaults["painted_scene"] = () => null;
            cls.Methods["register_scene_provider"] = (self, args) =>
            {
                Providers(self).Add(((NativeObject)args[0], (Callable)args[1]));
                return null;
            };
            cls.Methods["unregister_scene_provider"] = (self, args) => Providers(self).RemoveAll(p => p.Control == args[0]);
            cls.Methods["set_painted_scene"] = (self, args) =>
            {
                self.Props["painted_scene"] = args[0];
                foreach (var (_, callback) in Providers(self).ToArray())
                    callback.Call(NativeEngine.ToVariant(args[0]));
                self.Emit("scene_painted", args[0]);
                return null;
            };
        }
    }

    internal static class NativeSpineEditorPropertyAnimationMixes
    {
        /// <summary>Changes the mixes of the edited property, then sets the property and emits property_changed; nothing when change declines.</summary>
        private static object Change(NativeObject self, System.Func<Collections.Array, bool> change)
        {
            var edited = (NativeObject)self.Props["edited_object"];
            var property = self.Props["edited_property"].ToString();
            var mixes = edited.Props.GetValueOrDefault(property) as Collections.Array ?? new Collections.Array();
            if (change(mixes))
            {
                edited.Props[property] = mixes;
                self.Emit("property_changed", self.Props["edited_property"], mixes);
            }
            return null;
        }

        private static bool InRange(Collections.Array mixes, object index) => (int)index >= 0 && (int)index < mixes.Count;

        public static void Register(NativeClass cls)
        {
            cls.Methods["add_mix"] = (self, _) => Change(self, mixes =>
            {
                mixes.Items.Add(new Collections.Dictionary { ["from"] = "", ["to"] = "", ["mix"] = 0.0 });
                return true;
            });
            cls.Methods["delete_mix"] = (self, args) => Change(self, mixes =>
            {
                if (!InRange(mixes, args[0]))
                    return false;
                mixes.Items.RemoveAt((int)args[0]);
                return true;
            });
            cls.Methods["update_mix_property"] = (self, args) => Change(self, mixes => InRange(mixes, args[0]));
        }
    }
}
