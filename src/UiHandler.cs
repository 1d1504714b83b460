/*
 * Keeps interface visibility on one static instance, the last to run Awake; the static calls throw
 * NullReferenceException before any Awake. OnMessageClosed turns off grayTransparent, which runs
 * its listeners.
 */
using Assets.GameEngine.Modding;
using UnityEngine;

namespace Assets.GameEngine.UI
{
    public class UiHandler : MonoBehaviour
    {
        public AnimatedUiComponent grayTransparent;

        private static UiHandler instance;
        /// <summary>
        /// Starts shown; only HideInterface changes it.
        /// </summary>
        private bool shown = true;

        public void Awake()
        {
            instance = this;
        }

        internal static UiHandler GetInstance()
        {
            return instance;
        }

        internal static void HideInterface()
        {
            instance.shown = false;
        }

        internal static bool IsInterfaceShown()
        {
            return instance.shown;
        }

        public void OnMessageClosed()
        {
            grayTransparent.TurnOff();
        }
    }
}
