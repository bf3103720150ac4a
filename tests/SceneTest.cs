using System;
using StandIn;
using UnityEngine;
using Xunit;

// The host's state is static, as the engine's is.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from a fresh host: no scene, no saved keys, time at 0 and running.
public abstract class SceneTest
{
    protected SceneTest()
    {
        Host.Reset();
    }

    // Loads a scene that the test builds; the level scenes are built as the example builds them.
    protected static void Scene(string name, Action build)
    {
        Host.build = scene =>
        {
            if (scene == name)
                build();
            else if (scene.StartsWith("level "))
                Level.Build(scene);
        };
        Host.Load(name);
    }

    // Loads level 1 and plays it up to the end of the help.
    protected static Level Play()
    {
        Host.build = Level.Build;
        Host.Load("level 1");
        Level.current.Play();
        return Level.current;
    }

    protected static void Frames(int count, float seconds = 0.02f)
    {
        for (int i = 0; i < count; i++)
            Host.Frame(seconds);
    }

    protected static void Tap(GameObject target)
    {
        Host.Tap(Host.Centre(target));
        Host.Frame(0.02f);
    }
}
