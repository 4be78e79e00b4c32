// A stand-in for the Unity engine: the members these scripts call, on System.Numerics.
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;
using System.Reflection;

namespace UnityEngine
{
    public static class QuaternionEuler
    {
        const float degrees = System.MathF.PI / 180;

        extension(Quaternion)
        {
            // Turned about z, then x, then y.
            public static Quaternion Euler(Vector3 e) => Quaternion.CreateFromYawPitchRoll(e.Y * degrees, e.X * degrees, e.Z * degrees);
        }
    }

    public class Transform
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.Identity;
        /// <summary>
        /// Unlike Unity, this is kept apart from rotation, so forward ignores it.
        /// </summary>
        public Quaternion localRotation = Quaternion.Identity;
        public Vector3 forward => Vector3.Transform(Vector3.UnitZ, rotation);
    }

    public class Component
    {
        public Transform transform = new Transform();

        public void SendMessage(string methodName, object value = null)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
        }
    }

    public class MonoBehaviour : Component { }

    public class Collider : Component { }

    public static class Time
    {
        /// <summary>
        /// Settable here, whereas Unity sets it and returns fixedDeltaTime inside FixedUpdate.
        /// </summary>
        public static float deltaTime;
    }
}
