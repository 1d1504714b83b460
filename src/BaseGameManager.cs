namespace Assets.GameEngine.Games
{
    public class BaseGameManager
    {
        private static readonly BaseGameManager instance = new();

        public bool Playing;

        // The one game manager.
        public static BaseGameManager flw()
        {
            return instance;
        }

        // Whether a game is being played.
        public bool fmx()
        {
            return Playing;
        }
    }
}
