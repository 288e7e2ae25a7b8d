// Stand-in for the Unity engine (not the engine): a small plain-C# replacement written only for
// what the SDK calls, so the SDK can be built and run off-device.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text { get; set; }
    }

    public class Image : MonoBehaviour
    {
        public Sprite sprite { get; set; }
    }

    public struct SpriteState
    {
        public Sprite pressedSprite { get; set; }
    }

    public class Button : MonoBehaviour
    {
        public class ButtonClickedEvent : UnityEvent
        {
        }

        private Image imageComponent;

        public ButtonClickedEvent onClick { get; } = new ButtonClickedEvent();

        // The Image on the button's GameObject, added when missing.
        public Image image
        {
            get
            {
                if (imageComponent == null)
                {
                    imageComponent = gameObject.GetComponent<Image>() ?? gameObject.AddComponent<Image>();
                }
                return imageComponent;
            }
            set { imageComponent = value; }
        }

        public SpriteState spriteState { get; set; }
    }
}
