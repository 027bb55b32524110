// Stand-in for Unity's UI (UnityEngine.UI) and scene manager (UnityEngine.SceneManagement): texts, images and input
// fields hold their values and report changes to the host; nothing is drawn. LoadScene ends the scene at the end of the
// frame and records the name (scenes themselves are not written).
using System;

namespace UnityEngine.UI
{
    public sealed class Text : Behaviour
    {
        string value = "";
        public string text
        {
            get { return value; }
            set { this.value = value; Engine.Report(name + " text = " + value); }
        }
    }

    public sealed class InputField : Behaviour
    {
        public string text = "";
    }

    public sealed class Image : Behaviour
    {
        float fill = 1f;
        CanvasRenderer canvas;
        public CanvasRenderer canvasRenderer
        {
            get { return canvas ?? (canvas = new CanvasRenderer { gameObject = gameObject }); }
        }

        public float fillAmount
        {
            get { return fill; }
            set { fill = Math.Clamp(value, 0f, 1f); Engine.Report(name + " fill = " + fill.ToString("0.###")); }
        }

        // Fades the canvas alpha to alpha over duration seconds (game time unless ignoreTimeScale).
        public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale)
        {
            var r = canvasRenderer;
            float from = r.GetAlpha(), gone = 0f;
            Engine.tweens.Add(() =>
            {
                gone += ignoreTimeScale ? Engine.frame : Time.deltaTime;
                r.SetAlpha(duration <= 0 || gone >= duration ? alpha : from + (alpha - from) * gone / duration);
                return gone < duration;
            });
        }

        internal override void Cloned() { canvas = null; }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) { Engine.LoadScene(sceneName); }
    }
}
