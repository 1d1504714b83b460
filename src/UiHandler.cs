using Assets.GameEngine.Modding;
using UnityEngine;

namespace Assets.GameEngine.UI
{
    public class UiHandler : MonoBehaviour
    {
        public AnimatedUiComponent grayTransparent;

        private static UiHandler instance;
        private bool shown = true;

        public void Awake()
        {
            instance = this;
        }

        internal static UiHandler hul()
        {
            return instance;
        }

        // Hides the interface.
        internal static void hwm()
        {
            instance.shown = false;
        }

        // Whether the interface is shown.
        internal static bool hur()
        {
            return instance.shown;
        }

        public void OnMessageClosed()
        {
            grayTransparent.TurnOff();
        }
    }
}
