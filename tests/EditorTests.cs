/*
 * Exercises two editor types through their public surface: a scene-paint editor that fans each
 * painted scene out to registered provider callables and then a C# event, and an animation-mixes
 * property editor that rewrites an array on the edited resource and reports each change through
 * the PropertyChanged signal. Each test records side effects in a list and compares the whole
 * ordered list at the end.
 */
using System.Collections.Generic;
using Godot;
using Godot.Collections;
using Xunit;

public class EditorTests
{
    [Fact]
    public void PaintedSceneReachesRegisteredProvidersAndTheEvent()
    {
        // The editor is obtained from ClassDB by its registered class name and cast back to the
        // managed type.
        var editor = ClassDB.Instantiate("ScenePaint2DEditor").As<ScenePaint2DEditor>();
        Control first = new(), second = new();
        var calls = new List<string>();
        editor.RegisterSceneProvider(first, Callable.From<Node2D>(scene => calls.Add($"first {scene.GetClass()}")));
        editor.RegisterSceneProvider(second, Callable.From<Node2D>(scene => calls.Add("second")));
        editor.ScenePainted += scene => calls.Add("event");
        Assert.Null(editor.GetPaintedScene());

        var scene = new Node2D();
        // The first paint reaches first, then second, then the event; once first is unregistered
        // the second paint reaches only second and the event, which gives the five expected
        // entries.
        editor.SetPaintedScene(scene);
        editor.UnregisterSceneProvider(first);
        editor.SetPaintedScene(scene);

        Assert.Same(scene, editor.GetPaintedScene());
        Assert.Equal(["first Node2D", "second", "event", "second", "event"], calls);
    }

    [Fact]
    public void AnimationMixesAreAddedDeletedAndUpdatedOnTheEditedProperty()
    {
        var resource = new Resource();
        var mixes = new SpineEditorPropertyAnimationMixes();
        mixes.SetObjectAndProperty(resource, "mixes");
        var changes = new List<string>();
        // Each emission is recorded as the property name plus the element count of the emitted
        // array.
        mixes.Connect(EditorProperty.SignalName.PropertyChanged, Callable.From<StringName, Array>((property, value) => changes.Add($"{property} {value.Count}")));

        mixes.AddMix();
        mixes.AddMix();
        Assert.Equal(2, resource.Get("mixes").As<Array>().Count);
        // A newly added mix starts with an empty "from" entry.
        Assert.Equal("", resource.Get("mixes").As<Array>()[1].As<Dictionary>()["from"].As<string>());
        // The four calls from here on add only two entries, each reporting one element, so at
        // least two of them emit nothing; only one mix survives.
        mixes.DeleteMix(0);
        mixes.DeleteMix(1);
        mixes.UpdateMixProperty(0);
        mixes.UpdateMixProperty(-1);

        Assert.Equal(1, resource.Get("mixes").As<Array>().Count);
        Assert.Equal(["mixes 1", "mixes 2", "mixes 1", "mixes 1"], changes);
    }
}
