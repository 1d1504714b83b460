/*
 * Forwards a disappearance notification to the UI handler's message-closed callback.
 */
using UnityEngine;

namespace Assets.GameEngine.UI
{
    public class DialogMessage : MonoBehaviour
    {
        public void OnDisappeared()
        {
            UiHandler.GetInstance().OnMessageClosed();
        }
    }
    
}
