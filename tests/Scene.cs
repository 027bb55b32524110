using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays on a new install: one player, an empty scene, no PlayerPrefs, the statics as the game starts.
public abstract class Scene
{
    /// <summary>
    /// Tests run one at a time, as set by the assembly attribute, because Engine's objects and the
    /// scripts' statics are shared. The player's output is thrown away.
    /// </summary>
    protected readonly Player player = new Player(TextWriter.Null);

    protected int Score { get { return PlayerPrefs.GetInt("score", 0); } }
    protected bool Shown(string name) { var go = player[name]; return go != null && go.activeSelf; }
    protected bool Gone(string name) { return player[name] == null; }
    /// <summary>
    /// Counts the clones of a prefab, named as Instantiate names them.
    /// </summary>
    protected int Made(string name) { return Engine.objects.Count(o => o.name == name + "(Clone)"); }

    protected void Tap(string name) { player.Down(name); player.Up(); }

    // The child presses on FROM, moves over TO and lets go there.
    protected void Connect(string from, string to) { player.Down(from); player.Over(to); player.Up(); }

    // The child drags NAME and lets it go on OTHER.
    protected void Drop(string name, string other)
    {
        // The piece is let go before the hit, because a hit while it is held counts nothing.
        player.Down(name);
        player.Up();
        player.Hit(name, other);
    }
}
