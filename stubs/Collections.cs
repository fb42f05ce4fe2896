// Stand-in for the Godot engine's Dictionary and Array: managed containers of Variants, shared by
// reference between the wrappers and the stand-in native side.
using System.Collections.Generic;
using Godot.NativeInterop;

namespace Godot.Collections
{
    public sealed class Dictionary
    {
        internal readonly Dictionary<Variant, Variant> Items = new();

        public Variant this[Variant key]
        {
            get => Items[key];
            set => Items[key] = value;
        }

        public int Count => Items.Count;

        internal godot_dictionary NativeValue => new() { Dictionary = this };
    }

    public sealed class Array
    {
        internal readonly List<Variant> Items = new();

        public Variant this[int index]
        {
            get => Items[index];
            set => Items[index] = value;
        }

        public int Count => Items.Count;
    }
}
