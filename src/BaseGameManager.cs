/*
 * Holds one process-wide manager whose public Playing flag, false until set, is what IsPlaying
 * reports.
 */
namespace Assets.GameEngine.Games
{
    public class BaseGameManager
    {
        private static readonly BaseGameManager instance = new();

        public bool Playing;

        public static BaseGameManager GetInstance()
        {
            return instance;
        }

        public bool IsPlaying()
        {
            return Playing;
        }
    }
}
