// Stand-in for the Unity engine (not the engine): a small plain-C# replacement written only for
// what the SDK calls, so the SDK can be built and run off-device.
namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public class Texture2D : Object
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public int width { get; private set; }

        public int height { get; private set; }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
        {
            Sprite sprite = new Sprite();
            sprite.texture = texture;
            sprite.name = texture.name;
            return sprite;
        }
    }

    /// <summary>
    /// Prefabs and art are engine assets that do not exist here. A loaded prefab is a GameObject
    /// outside the live set that makes the children and components asked of it on demand;
    /// a loaded texture is a blank 1x1 placeholder.
    /// </summary>
    public static class Resources
    {
        public static Object Load(string path)
        {
            return new GameObject(LastSegment(path), false, true);
        }

        public static T Load<T>(string path) where T : Object
        {
            if (typeof(T) == typeof(Texture2D))
            {
                Texture2D texture = new Texture2D(1, 1);
                texture.name = LastSegment(path);
                return (T)(Object)texture;
            }
            if (typeof(T) == typeof(GameObject))
            {
                return (T)Load(path);
            }
            return null;
        }

        private static string LastSegment(string path)
        {
            return path.Substring(path.LastIndexOf('/') + 1);
        }
    }
}
