/*
 * Measures frame rate and shows it in a text label that appears only when the setting allows.
 * Update adds up the instantaneous rate for each frame. A coroutine started in Start averages that
 * sum every Frequency seconds and then resets it. It records the reading into shared statistics
 * only while the interface is shown, then refreshes the label.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameEngine.UI
{
    [AddComponentMenu("Utilities/HUDFPS")]
    public class HUDFPS : MonoBehaviour
    {
        [SerializeField]
        public float Frequency = 0.5f;

        public Text label;
        private float _accum = 0f;
        private int _frames = 0;
        private float _accum2 = 0f;
        private int _frames2 = 0;
        private float _currentFps;
        public float AvgFPS;
        public float MinFPS;
        public float MaxFPS;
        private string sFPS = string.Empty;

        /// <summary>
        /// Start sets this, and Enabled dereferences it, so calling Enabled before any Start
        /// throws.
        /// </summary>
        private static HUDFPS instance;

        internal static FpsReadings FpsStats = new FpsReadings();

        internal static FpsStatistics GetStatistics()
        {
            var stats = new FpsStatistics();
            stats.Min = FpsStats.Min();
            stats.Average = FpsStats.Average();
            stats.Max = FpsStats.Max();
            return stats;
        }

        public void Start()
        {
            instance = this;
            label.enabled = Settings.ShowFps;
            StartCoroutine(FPS());
        }

        public void Update()
        {
            // At time scale 1 with 0.02 s frames this adds 50 per frame, so the later average
            // reads 50 fps.
            _accum += Time.timeScale / Time.deltaTime;
            ++_frames;
        }

        public void FixedUpdate()
        {
            _accum2 += Time.timeScale / Time.fixedDeltaTime;
            ++_frames2;
        }

        internal static void Enabled()
        {
            instance.label.enabled = Settings.ShowFps;
        }

        private System.Collections.IEnumerator FPS()
        {
            while (true)
            {
                // Waiting until at least one frame is counted avoids dividing by zero.
                while (_frames == 0)
                    yield return new WaitForSeconds(Frequency);

                _currentFps = _accum / _frames;

                _frames2 = 0;
                sFPS = _currentFps.ToString(kz.cec(-288226649));

                if (UiHandler.IsInterfaceShown())
                    FpsStats.Add(_currentFps);

                _accum = 0F;
                _accum2 = 0F;
                _frames = 0;


                if (Settings.ShowFps)
                    UpdateFpsValue();

                yield return new WaitForSeconds(Frequency);
            }
        }

        public void UpdateFpsValue()
        {
            // When the text is unchanged, the color is not recomputed either.
            if (label.text != sFPS)
            {
                // Green at 50 or above, red below 24, and yellow in between, so a reading of 30
                // shows yellow.
                label.color = _currentFps >= 50f ? Color.green : _currentFps < 24f ? Color.red : Color.yellow;
                label.text = sFPS;
            }
        }
    }
}
