using System;
using StandIn;
using UnityEngine;
using Xunit;

public class PropsTests : SceneTest
{
    [Fact]
    public void RandomsHighlightsOneOfFortyAndCountsTheShotOnes()
    {
        GameObject[] balloons = new GameObject[40];
        Scene("level 1", () =>
        {
            randoms script = Level.Make("randoms", null, typeof(randoms)).GetComponent<randoms>();
            for (int i = 0; i < 40; i++)
            {
                balloons[i] = Level.Make("balloon", null, typeof(Renderer));
                // The script's fields are numbered from one, so balloons[0] fills baloon1 and
                // balloons[39] fills baloon40.
                typeof(randoms).GetField("baloon" + (i + 1)).SetValue(script, balloons[i]);
            }
        });
        Frames(1);
        Assert.Equal("Shooted=0", Host.boxes[0]);
        for (int i = 0; i < 3; i++)
            UnityEngine.Object.Destroy(balloons[i]);
        Frames(1);
        // Frames(1, 5) runs one frame that lasts five seconds, not five frames.
        Frames(1, 5);
        Assert.Equal("Shooted=3", Host.boxes[0]);
        Shader highlight = Shader.Find("Self-Illumin/Bumped Specular");
        Assert.Single(balloons, b => b && b.renderer.material.shader == highlight);
        // Of the 40 balloons, 3 are destroyed and 1 is highlighted, which leaves 36 with the plain
        // shader.
        Assert.Equal(36, Array.FindAll(balloons, b => b && b.renderer.material.shader == Shader.Find("Diffuse")).Length);
        Frames(1, 5);
        // Another five seconds with nothing shot leaves the count at 3.
        Assert.Equal("Shooted=3", Host.boxes[0]);
    }

    [Fact]
    public void NextButtonsLoadTheirLevel()
    {
        for (int n = 2; n <= 10; n++)
        {
            // Finds the types next2 to next10 by name in the assembly that holds Gun.
            Type next = typeof(Gun).Assembly.GetType("next" + n);
            Scene("levelcomplete", () => Level.Button("next", null, 0.5f, 0.5f, next));
            // Tap taps the button's screen centre and then runs one 0.02 s frame.
            Tap(GameObject.Find("next"));
            Assert.Equal("level " + n, Application.loadedLevelName);
        }
    }

    [Fact]
    public void CoinsPopupShowsOnceForTheClipsLength()
    {
        Scene("level 1", () =>
        {
            rsaddmansc adder = Level.Make("rsaddman", null, typeof(rsaddmansc)).GetComponent<rsaddmansc>();
            adder.rsadd = Level.Make("rsadd", null);
            adder.rsanim = new AnimationClip { length = 1 };
        });
        Frames(1);
        Assert.Null(GameObject.Find("rsadd"));
        // Setting used to 1 is what makes the popup appear in the next frame.
        GameObject.Find("rsaddman").GetComponent<rsaddmansc>().used = 1;
        Frames(1);
        Assert.NotNull(GameObject.Find("rsadd"));
        Frames(49);
        Assert.NotNull(GameObject.Find("rsadd"));
        // Two more frames bring the time to 1.04 s, which is past the clip's length.
        Frames(2);
        Assert.Null(GameObject.Find("rsadd"));
    }

    [Fact]
    public void BalloonLaunchPlaysAfterItsDelay()
    {
        Scene("level 1", () => Level.Make("launch", null, typeof(Animation), typeof(baloongen)).GetComponent<baloongen>().time = 2);
        Animation animation = GameObject.Find("launch").GetComponent<Animation>();
        animation.Play();
        Frames(1);
        Assert.False(animation.isPlaying);
        // After 1 + 98 frames, 1.98 s have passed, which is still short of the 2 s delay.
        Frames(98);
        Assert.False(animation.isPlaying);
        // Three more frames bring the time to 2.04 s, so the launch animation plays.
        Frames(3);
        Assert.True(animation.isPlaying);
    }

    [Fact]
    public void SceneryRotatesAndTheLightSwings()
    {
        Scene("level 1", () =>
        {
            Level.Make("mill", null, typeof(rotate));
            Level.Make("light", null, typeof(Light), typeof(colors));
        });
        Light light = GameObject.Find("light").GetComponent<Light>();
        Frames(1, 0.5f);
        Assert.Equal(new Color(0, 0.5f, 0.5f, 1), light.color);
        Frames(1, 0.5f);
        Assert.Equal(Color.blue, light.color);
        // The three frames add up to 2 s, and the light's colour is checked at 0.5 s, 1 s and 2 s.
        Frames(1, 1);
        Assert.Equal(Color.green, light.color);
        Assert.Equal(Math.Sin(-8 * Math.PI / 180), GameObject.Find("mill").transform.forward.x, 4);
    }

    [Fact]
    public void BulletCameraLooksAtTheVictim()
    {
        GameObject victim = null;
        CameraBullet camera = null;
        Scene("level 1", () =>
        {
            victim = Level.Make("tiger", null);
            camera = Level.Make("bulletcamera", null, typeof(CameraBullet)).GetComponent<CameraBullet>();
        });
        victim.transform.position = new Vector3(10, 0, 50);
        camera.SetUp(victim, null, victim.transform.position);
        Vector3 offset = camera.transform.position - victim.transform.position;
        // The camera must sit between 2 and 4 units above the victim and at most about 25 units to
        // either side.
        Assert.InRange(offset.x, -25, 24);
        Assert.InRange(offset.y, 2, 4);
        AssertAimed(camera, victim);

        // Moving the victim checks that the camera follows it after a frame, and again after View.
        victim.transform.position = new Vector3(-10, 5, 20);
        Frames(1);
        AssertAimed(camera, victim);
        camera.View(victim, null, victim.transform.position);
        AssertAimed(camera, victim);
    }

    /// <summary>
    /// Compares the unit vector from the camera to the victim with the camera's forward vector,
    /// each axis to three decimal places.
    /// </summary>
    static void AssertAimed(CameraBullet camera, GameObject victim)
    {
        Vector3 aim = Vector3.Normalize(victim.transform.position - camera.transform.position);
        Vector3 forward = camera.transform.forward;
        Assert.Equal(aim.x, forward.x, 3);
        Assert.Equal(aim.y, forward.y, 3);
        Assert.Equal(aim.z, forward.z, 3);
    }

    [Fact]
    public void HitPlaysOneOfItsClipsWhereItIs()
    {
        AudioClip[] clips = { new AudioClip(), new AudioClip() };
        DamageManager damage = null;
        Scene("level 1", () => damage = Level.Make("animal", null, typeof(DamageManager)).GetComponent<DamageManager>());
        damage.transform.position = new Vector3(1, 2, 3);
        // An empty hitsound array must play no sound at all.
        damage.hitsound = new AudioClip[0];
        damage.ApplyDamage(100, Vector3.up);
        Assert.Empty(Host.sounds);
        damage.hitsound = clips;
        damage.ApplyDamage(100, Vector3.up);
        Assert.Contains(Host.sounds[0].clip, clips);
        // The sound is played at the animal's position, so its y is 2.
        Assert.Equal(2, Host.sounds[0].position.y);
    }
}
