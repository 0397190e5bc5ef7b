/*
 * Singleton that sends Open or Close to the PlayMaker FSM matching the current I2 Localization
 * language, and opens that panel on Awake.
 */
using UnityEngine;

public class Language_UI : Instance<Language_UI>
{
    public PlayMakerFSM ChineseSimplified;
    public PlayMakerFSM English;
    public PlayMakerFSM ChineseTraditional;

    public void OpenLanguage()
    {
        // Only these three language names are matched; for any other current language no FSM
        // receives an event.
        switch (I2.Loc.LocalizationManager.CurrentLanguage)
        {
            case "Chinese (Simplified)":
                ChineseSimplified.SendEvent("Open");
                break;
            case "English":
                English.SendEvent("Open");
                break;
            case "Chinese (Traditional)":
                ChineseTraditional.SendEvent("Open");
                break;
        }
    }

    public void CloseLanguage()
    {
        switch (I2.Loc.LocalizationManager.CurrentLanguage)
        {
            case "Chinese (Simplified)":
                ChineseSimplified.SendEvent("Close");
                break;
            case "English":
                English.SendEvent("Close");
                break;
            case "Chinese (Traditional)":
                ChineseTraditional.SendEvent("Close");
                break;
        }
    }

    /// <summary>
    /// The instance is set before OpenLanguage runs, so the panel for the starting language opens
    /// as soon as the object awakes.
    /// </summary>
    protected override void Awake()
    {
        instance = this;
        OpenLanguage();
    }
}
