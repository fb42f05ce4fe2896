/*
 * Drives SpacesRuntime, which opens scene files into named spaces and keeps one of them active. A
 * space takes its name from the file name without extension; reopening an open path reactivates
 * the existing space unless forceNew is given, in which case a numeric suffix keeps names unique.
 * The tests cover the query methods, cycling in both directions with wrap-around, split and detach
 * counts from LayoutStats, reload replacing the active root, closing handing activity to a
 * neighbour, and a consistency check that reports roots freed or renamed outside the runtime.
 */
using System.IO;
using System.Linq;
using Godot;
using Xunit;

public class SpacesTests
{
    private readonly string _dir = Directory.CreateTempSubdirectory().FullName;

    /// <summary>
    /// Writes a minimal scene header so OpenScene finds a real file; the content is the same for
    /// every name.
    /// </summary>
    private string Scene(string name)
    {
        var path = Path.Combine(_dir, name);
        File.WriteAllText(path, "[gd_scene]");
        return path;
    }

    [Fact]
    public void OpenedScenesBecomeSpacesThatCanBeQueried()
    {
        var runtime = new SpacesRuntime();
        string level = Scene("level.tscn"), menu = Scene("menu.tscn");

        // A missing file yields an empty name and leaves no active space or path.
        Assert.Equal("", runtime.OpenScene(Path.Combine(_dir, "missing.tscn")));
        Assert.Null(runtime.GetActiveSceneRoot());
        Assert.Equal("", runtime.GetActivePath());
        Assert.Equal("level", runtime.OpenScene(level));
        Assert.Equal("menu", runtime.OpenScene(menu));
        // Reopening level returns the existing name and reactivates it instead of adding a third
        // space; forceNew then adds level_2, which becomes active.
        Assert.Equal("level", runtime.OpenScene(level));
        Assert.Equal(level, runtime.GetActivePath());
        Assert.Equal("level_2", runtime.OpenScene(level, forceNew: true));

        Assert.Equal([level, menu, level], runtime.GetPaths());
        var list = runtime.List();
        Assert.Equal(["level", "menu", "level_2"], Enumerable.Range(0, list.Count).Select(i => list[i].As<Godot.Collections.Dictionary>()["name"].As<string>()));
        Assert.True(list[2].As<Godot.Collections.Dictionary>()["active"].As<bool>());
        Assert.Equal(menu, list[1].As<Godot.Collections.Dictionary>()["path"].As<string>());
        Assert.Equal("menu", runtime.GetSpaceRoot("menu").Name.ToString());
        Assert.Same(runtime.GetSpaceRoot("level"), runtime.GetSceneRootForPath(level));
        Assert.Same(runtime.GetSpaceRoot("level_2"), runtime.GetActiveSceneRoot());
        Assert.Null(runtime.GetSpaceRoot("nowhere"));
    }

    [Fact]
    public void SpacesAreCycledArrangedReloadedAndClosed()
    {
        var runtime = new SpacesRuntime();
        // Each layout call on an empty runtime throws nothing and leaves zero spaces.
        runtime.CycleSpace(1);
        runtime.SplitActive(2);
        runtime.CloseActive();
        runtime.ReloadActive();
        Assert.Equal(0, runtime.LayoutStats()["spaces"].As<int>());
        foreach (var name in new[] { "a.tscn", "b.tscn", "c.tscn" })
            runtime.OpenScene(Scene(name));

        // With c active after opening, one step forward wraps to a and one step back wraps to c
        // again.
        runtime.CycleSpace(1);
        Assert.Equal("a", runtime.GetActiveSceneRoot().Name.ToString());
        runtime.CycleSpace(-1);
        Assert.Equal("c", runtime.GetActiveSceneRoot().Name.ToString());
        runtime.SplitActive(1);
        runtime.DetachActive();
        var stats = runtime.LayoutStats();
        // One split and one detached space are counted while c stays active.
        Assert.Equal((3, 1, 1, "c"), (stats["spaces"].As<int>(), stats["splits"].As<int>(), stats["detached"].As<int>(), stats["active"].As<string>()));
        runtime.CloseActiveSplit();
        runtime.AttachActive();
        stats = runtime.LayoutStats();
        Assert.Equal((0, 0), (stats["splits"].As<int>(), stats["detached"].As<int>()));

        var old = runtime.GetActiveSceneRoot();
        runtime.ReloadActive();
        // Reload builds a new root object but keeps the same space name.
        Assert.NotSame(old, runtime.GetActiveSceneRoot());
        Assert.Equal("c", runtime.GetActiveSceneRoot().Name.ToString());

        // From c one step back activates b; closing b leaves a and c with c active, and closing c
        // then falls back to a.
        runtime.CycleSpace(-1);
        runtime.CloseActive();
        Assert.Equal(["a", "c"], runtime.GetPaths().Select(Path.GetFileNameWithoutExtension));
        Assert.Equal("c", runtime.GetActiveSceneRoot().Name.ToString());
        runtime.CloseActive();
        Assert.Equal("a", runtime.GetActiveSceneRoot().Name.ToString());
    }

    [Fact]
    public void ConsistencyCheckNamesFreedAndRenamedRoots()
    {
        var runtime = new SpacesRuntime();
        runtime.OpenScene(Scene("a.tscn"));
        runtime.OpenScene(Scene("b.tscn"));
        runtime.OpenScene(Scene("c.tscn"));
        Assert.Empty(runtime.CheckConsistency());

        // Freeing one root and renaming another are both reported in space order, while untouched
        // b produces no entry.
        runtime.GetSpaceRoot("a").Free();
        runtime.GetSpaceRoot("c").Name = "renamed";
        Assert.Equal(["a: root was freed", "c: root was renamed to renamed"], runtime.CheckConsistency());
    }
}
