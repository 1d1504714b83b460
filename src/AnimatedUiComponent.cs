using UnityEngine;

namespace Assets.GameEngine.Modding
{
    public class AnimatedUiComponent : MonoBehaviour
    {
        private Action turnedOff;

        // Adds a listener for turning off.
        public void goz(Action listener)
        {
            turnedOff += listener;
        }

        public void TurnOff()
        {
            turnedOff?.Invoke();
        }
    }
}
