/*
 * Collects callbacks and runs them, in the order added, on each TurnOff; with none added, TurnOff
 * does nothing.
 */
using UnityEngine;

namespace Assets.GameEngine.Modding
{
    public class AnimatedUiComponent : MonoBehaviour
    {
        private Action turnedOff;

        public void AddTurnedOffListener(Action listener)
        {
            turnedOff += listener;
        }

        public void TurnOff()
        {
            turnedOff?.Invoke();
        }
    }
}
