/*
 * Hides the whole interface when the required animated component turns off while no game is
 * playing; Awake registers this check once as a turned-off listener.
 */
using Assets.GameEngine.Games;
using Assets.GameEngine.Modding;
using UnityEngine;

namespace Assets.GameEngine.UI
{
    [RequireComponent(typeof(AnimatedUiComponent))]
    public class GrayTransparentController : MonoBehaviour
    {
        public void Awake()
        {
            GetComponent<AnimatedUiComponent>().AddTurnedOffListener(OnTurnedOff);
        }

        public void OnTurnedOff()
        {
            if (!BaseGameManager.GetInstance().IsPlaying())
            {
                UiHandler.HideInterface();
            }
        }
    }
    
}
