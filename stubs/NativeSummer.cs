// Stand-in for the native side of the Summer classes of the Godot engine build: what the engine
// does when the wrappers call their native methods.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json;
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

    /// <summary>What SummerModExtension and SummerModProject share: the last error and writing zips.</summary>
    internal static class NativeSummerResult
    {
        public static Error Fail(NativeObject self, Error error, string message)
        {
            self.Props["last_error"] = message;
            return error;
        }

        /// <summary>Runs write: a file that can't be written gives FileCantWrite, success clears the last error.</summary>
        public static Error Write(NativeObject self, string path, Action write)
        {
            try
            {
                write();
            }
            catch (Exception e) when (e is IOException or UnauthorizedAccessException)
            {
                return Fail(self, Error.FileCantWrite, $"cannot write {path}: {e.Message}");
            }
            self.Props["last_error"] = "";
            return Error.Ok;
        }

        /// <summary>Writes a zip of one JSON entry (none when jsonName is null) and the named files.</summary>
        public static Error WriteZip(NativeObject self, string path, string jsonName, object json, IEnumerable<string> files) => Write(self, path, () =>
        {
            using var zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create);
            if (jsonName != null)
                using (var writer = new StreamWriter(zip.CreateEntry(jsonName).Open()))
                    writer.Write(JsonSerializer.Serialize(json));
            foreach (var file in files)
                zip.CreateEntryFromFile(file, Path.GetFileName(file));
        });
    }

    internal static class NativeSummerModExtension
    {
        public static void Register(NativeClass cls)
        {
            cls.Defaults["configuration"] = () => new Dictionary();
            cls.Defaults["surface"] = () => null;
            cls.Defaults["script_path"] = () => "";
            cls.Defaults["last_error"] = () => "";
            cls.Methods["validate"] = (self, _) => Validate(self);
            cls.Methods["create_script"] = (self, args) => CreateScript(self, (string)args[0]);
            cls.Methods["export_package"] = (self, args) => ExportPackage(self, (string)args[0]);
        }

        public static string[] Validate(NativeObject self)
        {
            var problems = new List<string>();
            var script = (string)self.Props["script_path"];
            if (script == "")
                problems.Add("script_path is empty");
            else if (!File.Exists(script))
                problems.Add($"script not found: {script}");
            if (self.Props["surface"] == null)
                problems.Add("surface is not set");
            return problems.ToArray();
        }

        private static Error CreateScript(NativeObject self, string path)
        {
            if (path == "")
                return NativeSummerResult.Fail(self, Error.InvalidParameter, "create_script: the path is empty");
            return NativeSummerResult.Write(self, path, () =>
            {
                File.WriteAllText(path, "extends Node\n");
                self.Props["script_path"] = path;
            });
        }

        private static Error ExportPackage(NativeObject self, string path)
        {
            var problems = Validate(self);
            if (problems.Length > 0)
                return NativeSummerResult.Fail(self, Error.InvalidData, string.Join("; ", problems));
            var script = (string)self.Props["script_path"];
            var configuration = ((Dictionary)self.Props["configuration"]).Items.ToDictionary(item => item.Key.ToString(), item => item.Value.Obj);
            var json = new { configuration, script = Path.GetFileName(script) };
            return NativeSummerResult.WriteZip(self, path, "extension.json", json, [script]);
        }
    }

    internal static class NativeSummerModProject
    {
        private static readonly string[] Strings = ["client_pack", "client_sha256", "authority_pack", "authority_sha256", "local_fixture", "local_persona", "authoring_scene"];

        public static void Register(NativeClass cls)
        {
            foreach (var name in Strings)
                cls.Defaults[name] = () => "";
            cls.Defaults["local_port"] = () => 0;
            cls.Defaults["trusted_script_preview"] = () => false;
            cls.Defaults["authoring_mod"] = () => null;
            cls.Defaults["scene_surface"] = () => null;
            cls.Defaults["authoring_extension"] = () => null;
            cls.Defaults["last_error"] = () => "";
            cls.Methods["validate"] = (self, _) => Validate(self);
            cls.Methods["export_project"] = (self, args) => ExportProject(self, (string)args[0]);
            cls.Methods["export_contribution"] = (self, args) => ExportContribution(self, (string)args[0]);
        }

        private static string[] Validate(NativeObject self)
        {
            var problems = new List<string>();
            foreach (var side in new[] { "client", "authority" })
            {
                var pack = (string)self.Props[side + "_pack"];
                if (pack == "")
                    problems.Add($"{side}_pack is empty");
                else if (!File.Exists(pack))
                    problems.Add($"{side}_pack not found: {pack}");
                else if (!string.Equals((string)self.Props[side + "_sha256"], Convert.ToHexString(SHA256.HashData(File.ReadAllBytes(pack))), StringComparison.OrdinalIgnoreCase))
                    problems.Add($"{side}_sha256 does not match {pack}");
            }
            var port = Convert.ToInt64(self.Props["local_port"]);
            if (port < 1 || port > 65535)
                problems.Add($"local_port out of range: {port}");
            if (self.Props["authoring_extension"] is NativeObject extension)
                problems.AddRange(NativeSummerModExtension.Validate(extension).Select(problem => "authoring_extension: " + problem));
            return problems.ToArray();
        }

        private static Error ExportProject(NativeObject self, string destination)
        {
            var problems = Validate(self);
            if (problems.Length > 0)
                return NativeSummerResult.Fail(self, Error.InvalidData, string.Join("; ", problems));
            var json = Strings.Concat(["local_port", "trusted_script_preview"]).ToDictionary(name => name, name => self.Props[name]);
            return NativeSummerResult.WriteZip(self, destination, "project.json", json, [(string)self.Props["client_pack"], (string)self.Props["authority_pack"]]);
        }

        private static Error ExportContribution(NativeObject self, string path)
        {
            var scene = (string)self.Props["authoring_scene"];
            var extension = self.Props["authoring_extension"] as NativeObject;
            if (scene == "" && extension == null)
                return NativeSummerResult.Fail(self, Error.InvalidData, "nothing authored: set authoring_scene or authoring_extension");
            var files = new[] { scene, (string)extension?.Props["script_path"] ?? "" }.Where(file => file != "").ToArray();
            var missing = files.FirstOrDefault(file => !File.Exists(file));
            if (missing != null)
                return NativeSummerResult.Fail(self, Error.FileNotFound, $"file not found: {missing}");
            return NativeSummerResult.WriteZip(self, path, null, null, files);
        }
    }
}
