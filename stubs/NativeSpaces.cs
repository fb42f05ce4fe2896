// Stand-in for the native side of the engine build's SpacesRuntime: a list of spaces, each a scene
// path with a root Node made on the native side (scenes are not loaded), and the active one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Godot
{
    internal static class NativeSpacesRuntime
    {
        private sealed class Space
        {
            public string Name;
            public string Path;
            public NativeObject Root;
            public int Split = -1;
            public bool Detached;
        }

        private sealed class Spaces
        {
            public readonly List<Space> List = new();
            public int Active = -1;
            public Space Current => Active < 0 ? null : List[Active];
        }

        private static Spaces Of(NativeObject self) => (Spaces)(self.Data ??= new Spaces());

        private static NativeObject MakeRoot(string name)
        {
            var root = NativeEngine.Make("Node");
            root.Props["name"] = name;
            return root;
        }

        private static void OnActive(NativeClass cls, string method, Action<Space, object[]> action) =>
            cls.Methods[method] = (self, args) =>
            {
                if (Of(self).Current is { } space)
                    action(space, args);
                return null;
            };

        public static void Register(NativeClass cls)
        {
            cls.Methods["open_scene"] = (self, args) => OpenScene(Of(self), (string)args[0], (bool)args[1]);
            cls.Methods["list"] = (self, _) => List(Of(self));
            cls.Methods["get_space_root"] = (self, args) => Of(self).List.FirstOrDefault(s => s.Name == (string)args[0])?.Root;
            cls.Methods["get_scene_root_for_path"] = (self, args) => Of(self).List.FirstOrDefault(s => s.Path == (string)args[0])?.Root;
            cls.Methods["get_active_scene_root"] = (self, _) => Of(self).Current?.Root;
            cls.Methods["get_active_path"] = (self, _) => Of(self).Current?.Path ?? "";
            cls.Methods["get_paths"] = (self, _) => Of(self).List.Select(s => s.Path).ToArray();
            OnActive(cls, "split_active", (space, args) => space.Split = (int)args[0]);
            cls.Methods["cycle_space"] = (self, args) =>
            {
                var spaces = Of(self);
                if (spaces.List.Count > 0)
                    spaces.Active = ((spaces.Active + (int)args[0]) % spaces.List.Count + spaces.List.Count) % spaces.List.Count;
                return null;
            };
            cls.Methods["close_active"] = (self, _) =>
            {
                var spaces = Of(self);
                if (spaces.Current is { } space)
                {
                    space.Root.Freed = true;
                    spaces.List.RemoveAt(spaces.Active);
                    spaces.Active = Math.Min(spaces.Active, spaces.List.Count - 1);
                }
                return null;
            };
            OnActive(cls, "reload_active", (space, _) => space.Root = MakeRoot(space.Name));
            OnActive(cls, "detach_active", (space, _) => space.Detached = true);
            OnActive(cls, "attach_active", (space, _) => space.Detached = false);
            OnActive(cls, "close_active_split", (space, _) => space.Split = -1);
            cls.Methods["check_consistency"] = (self, _) => Of(self).List
                .Select(s => s.Root.Freed ? $"{s.Name}: root was freed"
                    : s.Root.Props["name"].ToString() != s.Name ? $"{s.Name}: root was renamed to {s.Root.Props["name"]}" : null)
                .Where(problem => problem != null).ToArray();
            cls.Methods["layout_stats"] = (self, _) =>
            {
                var spaces = Of(self);
                return new Collections.Dictionary
                {
                    ["spaces"] = spaces.List.Count,
                    ["splits"] = spaces.List.Count(s => s.Split != -1),
                    ["detached"] = spaces.List.Count(s => s.Detached),
                    ["active"] = spaces.Current?.Name ?? "",
                };
            };
        }

        private static string OpenScene(Spaces spaces, string path, bool forceNew)
        {
            if (!File.Exists(path))
                return "";
            var open = spaces.List.FindIndex(s => s.Path == path);
            if (open >= 0 && !forceNew)
            {
                spaces.Active = open;
                return spaces.List[open].Name;
            }
            var name = Path.GetFileNameWithoutExtension(path);
            for (var n = 2; spaces.List.Any(s => s.Name == name); n++)
                name = $"{Path.GetFileNameWithoutExtension(path)}_{n}";
            spaces.List.Add(new Space { Name = name, Path = path, Root = MakeRoot(name) });
            spaces.Active = spaces.List.Count - 1;
            return name;
        }

        private static Collections.Array List(Spaces spaces)
        {
            var list = new Collections.Array();
            for (var i = 0; i < spaces.List.Count; i++)
            {
                var space = spaces.List[i];
                list.Items.Add(new Collections.Dictionary
                {
                    ["name"] = space.Name,
                    ["path"] = space.Path,
                    ["active"] = i == spaces.Active,
                    ["split"] = space.Split,
                    ["detached"] = space.Detached,
                });
            }
            return list;
        }
    }
}
