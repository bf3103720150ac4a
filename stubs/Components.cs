// Stand-in for Unity's built-in components and assets: renderer and shaders, rigidbody, light,
// animation, audio, GUI textures and texts, camera and colliders. No rendering, physics or sound:
// each keeps the state the scripts set, and what they play is recorded in Host.
using System;
using System.Collections.Generic;
using StandIn;

namespace UnityEngine
{
    public class Shader : Object
    {
        static readonly Dictionary<string, Shader> shaders = new Dictionary<string, Shader>();

        // One Shader per name, so the same name finds the same shader.
        public static Shader Find(string name)
        {
            if (!shaders.ContainsKey(name))
                shaders[name] = new Shader { name = name };
            return shaders[name];
        }
    }

    public class Material : Object
    {
        public Shader shader;
    }

    public class Renderer : Component
    {
        public Material material = new Material();
    }

    // Keeps what the scripts push, adding up forces and torques; nothing moves.
    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public bool useGravity = true;
        public Vector3 force;
        public Vector3 torque;

        public void AddForce(Vector3 force)
        {
            this.force = this.force + force;
        }

        public void AddTorque(Vector3 torque)
        {
            this.torque = this.torque + torque;
        }
    }

    public class ConstantForce : Behaviour
    {
        public Vector3 force;
    }

    public class Light : Behaviour
    {
        public Color color;
    }

    public class AnimationClip : Object
    {
        public float length;
    }

    public class Animation : Behaviour
    {
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop(string name)
        {
            isPlaying = false;
        }
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }

        public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
        {
            Host.sounds.Add((clip, position));
        }
    }

    public class GUITexture : Behaviour
    {
        public Color color = Color.grey;
        public Rect pixelInset;

        // True for a point inside the texture's screen rectangle: centred on its position and
        // sized by its scale, both fractions of the screen, then moved and resized in pixels by
        // pixelInset.
        public bool HitTest(Vector3 screenPosition)
        {
            float left = (transform.position.x - transform.localScale.x / 2) * Host.width + pixelInset.x;
            float bottom = (transform.position.y - transform.localScale.y / 2) * Host.height + pixelInset.y;
            return screenPosition.x >= left && screenPosition.x <= left + transform.localScale.x * Host.width + pixelInset.width
                && screenPosition.y >= bottom && screenPosition.y <= bottom + transform.localScale.y * Host.height + pixelInset.height;
        }
    }

    public class GUIText : Behaviour
    {
        public string text;
    }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60;

        // The camera on the first active object tagged "MainCamera".
        public static Camera main
        {
            get
            {
                GameObject found = GameObject.FindGameObjectWithTag("MainCamera");
                return found == null ? null : found.GetComponent<Camera>();
            }
        }
    }

    // Every collider is taken as a sphere of this radius around its position.
    public class Collider : Component
    {
        public float radius = 0.5f;
    }

    public class SphereCollider : Collider
    {
    }

    public class HingeJoint : Component
    {
    }

    public class Collision
    {
        public Collider collider;
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type requiredComponent;

        public RequireComponent(Type requiredComponent)
        {
            this.requiredComponent = requiredComponent;
        }
    }
}
