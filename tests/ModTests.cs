/*
 * Covers SummerModExtension and SummerModProject: validation that returns readable problem
 * strings, and exports that write zip archives only when validation passes. GoodExtension creates
 * a script on disk and GoodProject writes two small packs with their SHA-256 digests, giving valid
 * baselines that tests then break. Failures return a Godot Error and leave a message in
 * GetLastError, which a later success resets to empty; a failed export leaves no archive behind.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using Godot;
using Godot.Collections;
using Xunit;

public class ModTests
{
    /// <summary>
    /// xUnit constructs the class once per test, so each test gets its own fresh temp directory and
    /// files never collide.
    /// </summary>
    private readonly string _dir = Directory.CreateTempSubdirectory().FullName;

    private string In(string name) => Path.Combine(_dir, name);

    /// <summary>
    /// Entry names are sorted so assertions don't depend on the order the archive was written in.
    /// </summary>
    private static string[] Entries(string zip) => ZipFile.OpenRead(zip).Entries.Select(e => e.FullName).OrderBy(n => n).ToArray();

    private static string Read(string zip, string entry) => new StreamReader(ZipFile.OpenRead(zip).GetEntry(entry).Open()).ReadToEnd();

    private SummerModExtension GoodExtension()
    {
        var extension = new SummerModExtension { Surface = new SummerModExtensionSurface(), Configuration = new Dictionary { ["name"] = "demo" } };
        Assert.Equal(Error.Ok, extension.CreateScript(In("mod.gd")));
        return extension;
    }

    private SummerModProject GoodProject()
    {
        File.WriteAllBytes(In("client.pck"), [1, 2, 3]);
        File.WriteAllBytes(In("authority.pck"), [4, 5]);
        return new SummerModProject
        {
            ClientPack = In("client.pck"),
            ClientSha256 = Convert.ToHexString(SHA256.HashData(new byte[] { 1, 2, 3 })).ToLowerInvariant(),
            AuthorityPack = In("authority.pck"),
            AuthoritySha256 = Convert.ToHexString(SHA256.HashData(new byte[] { 4, 5 })),
            LocalPort = 7777,
            LocalPersona = "tester",
        };
    }

    [Fact]
    public void ExtensionCreatesItsScriptAndExportsAPackage()
    {
        var extension = GoodExtension();

        Assert.Equal(In("mod.gd"), extension.ScriptPath);
        Assert.StartsWith("extends Node", File.ReadAllText(In("mod.gd")));
        Assert.Empty(extension.Validate());
        Assert.Equal(Error.Ok, extension.ExportPackage(In("mod.zip")));
        Assert.Equal(["extension.json", "mod.gd"], Entries(In("mod.zip")));
        // The manifest refers to the script by file name only, not by its temp path, and nests the
        // configuration dictionary.
        Assert.Equal("""{"configuration":{"name":"demo"},"script":"mod.gd"}""", Read(In("mod.zip"), "extension.json"));
    }

    [Fact]
    public void ExtensionReportsItsProblemsAndFailures()
    {
        var extension = new SummerModExtension();
        // Problems come back in a fixed order, script before surface; setting a path to an absent
        // file changes the first message to name that path.
        Assert.Equal(["script_path is empty", "surface is not set"], extension.Validate());
        extension.ScriptPath = In("missing.gd");
        Assert.Equal([$"script not found: {In("missing.gd")}", "surface is not set"], extension.Validate());

        Assert.Equal(Error.InvalidData, extension.ExportPackage(In("mod.zip")));
        Assert.Contains("surface is not set", extension.GetLastError());
        Assert.False(File.Exists(In("mod.zip")));
        Assert.Equal(Error.InvalidParameter, extension.CreateScript(""));
        // Writing into a directory that doesn't exist yields FileCantWrite with the path in the
        // message, and the next successful CreateScript clears the message.
        Assert.Equal(Error.FileCantWrite, extension.CreateScript(In("no/such/dir/mod.gd")));
        Assert.Contains(In("no/such/dir/mod.gd"), extension.GetLastError());
        Assert.Equal(Error.Ok, extension.CreateScript(In("mod.gd")));
        Assert.Equal("", extension.GetLastError());
    }

    [Fact]
    public void ProjectExportsItsSettingsAndPacks()
    {
        var project = GoodProject();

        Assert.Empty(project.Validate());
        Assert.Equal(Error.Ok, project.ExportProject(In("project.zip")));
        Assert.Equal(["authority.pck", "client.pck", "project.json"], Entries(In("project.zip")));
        var json = Read(In("project.zip"), "project.json");
        Assert.Contains("\"local_port\":7777", json);
        Assert.Contains("\"local_persona\":\"tester\"", json);
    }

    [Fact]
    public void ProjectValidationNamesEachProblemAndBlocksExport()
    {
        var project = GoodProject();
        // Four fields are broken at once: a digest matching nothing, a missing pack, port 0, and a
        // nested extension with a surface but no script, whose problem comes back prefixed with
        // authoring_extension.
        project.ClientSha256 = "00";
        project.AuthorityPack = In("gone.pck");
        project.LocalPort = 0;
        project.AuthoringExtension = new SummerModExtension { Surface = new SummerModExtensionSurface() };

        Assert.Equal([$"client_sha256 does not match {In("client.pck")}", $"authority_pack not found: {In("gone.pck")}",
            "local_port out of range: 0", "authoring_extension: script_path is empty"], project.Validate());
        Assert.Equal(Error.InvalidData, project.ExportProject(In("project.zip")));
        Assert.Contains("local_port out of range: 0", project.GetLastError());
        Assert.False(File.Exists(In("project.zip")));
    }

    [Fact]
    public void ContributionHoldsTheAuthoredSceneAndScript()
    {
        var project = GoodProject();
        // With no authoring scene set the contribution is refused as InvalidData; a scene path set
        // to an absent file gives FileNotFound instead.
        Assert.Equal(Error.InvalidData, project.ExportContribution(In("contribution.zip")));
        project.AuthoringScene = In("level.tscn");
        Assert.Equal(Error.FileNotFound, project.ExportContribution(In("contribution.zip")));
        Assert.Contains(In("level.tscn"), project.GetLastError());

        File.WriteAllText(In("level.tscn"), "[gd_scene]");
        project.AuthoringExtension = GoodExtension();
        Assert.Equal(Error.Ok, project.ExportContribution(In("contribution.zip")));
        // The contribution holds only the scene and the extension's script, not the packs or a
        // manifest.
        Assert.Equal(["level.tscn", "mod.gd"], Entries(In("contribution.zip")));
        Assert.Equal("", project.GetLastError());
    }
}
