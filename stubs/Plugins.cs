// Stand-ins for the plug-ins that can't be had here: the app store's billing (always unpaid), the
// ES3 save plug-in and the DG.Tweening tween plug-in (both doing the real work), TextMeshPro's text
// and I2 Localization's current language.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using UnityEngine;
using UnityEngine.UI;

/// <summary>The app store answers unpaid for every product; only a test's own call may add one to paid.</summary>
public static class AppStore
{
    public static readonly HashSet<string> paid = new HashSet<string>();
    public static bool Purchase(string productId) => paid.Contains(productId);
}

/// <summary>Keys and values kept as JSON in a save file, so a key saved in one run is there in the next.</summary>
public static class ES3
{
    public static string filePath = "SaveFile.es3";

    static Dictionary<string, object> Load() => File.Exists(filePath)
        ? JsonSerializer.Deserialize<Dictionary<string, object>>(File.ReadAllText(filePath))
        : new Dictionary<string, object>();

    public static bool KeyExists(string key) => Load().ContainsKey(key);

    public static void Save<T>(string key, T value)
    {
        var data = Load();
        data[key] = value;
        File.WriteAllText(filePath, JsonSerializer.Serialize(data));
    }
}

namespace DG.Tweening
{
    public class Tweener
    {
        internal bool unscaled;
        internal bool paused;

        /// <summary>True runs the tween on unscaled time, so it moves while timeScale is 0.</summary>
        public Tweener SetUpdate(bool isIndependentUpdate)
        {
            unscaled = isIndependentUpdate;
            return this;
        }

        public void Pause() => paused = true;
    }

    public static class ShortcutExtensions
    {
        /// <summary>Moves fillAmount to endValue over duration seconds of frames.</summary>
        public static Tweener DOFillAmount(this Image target, float endValue, float duration)
        {
            var tweener = new Tweener();
            target.StartCoroutine(Fill(tweener, target, target.fillAmount, endValue, duration));
            return tweener;
        }

        static IEnumerator Fill(Tweener tweener, Image target, float startValue, float endValue, float duration)
        {
            for (float time = 0; time < duration;)
            {
                yield return null;
                if (tweener.paused) yield break;
                time += tweener.unscaled ? Time.unscaledDeltaTime : Time.deltaTime;
                target.fillAmount = startValue + (endValue - startValue) * System.Math.Min(1, time / duration);
            }
        }
    }
}

namespace TMPro
{
    public class TextMeshProUGUI : MonoBehaviour
    {
        public string text;
    }
}

namespace I2.Loc
{
    public static class LocalizationManager
    {
        public static string CurrentLanguage = "English";
    }
}
