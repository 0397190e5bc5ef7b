using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class UiTests : GameTest
{
    /// <summary>
    /// Unlike Add, the component wakes at once with no fields set.
    /// </summary>
    static T Blank<T>() where T : Component, new()
    {
        return new GameObject(typeof(T).Name).AddComponent<T>();
    }

    [Fact]
    public void MoveButtonSendsTheHeldDirectionAndMoveOverOnChangeReleaseAndDisable()
    {
        var events = Knight().playMakerFSM.Fsm.events;
        var button = Add<MoveButton>(b => b.slider = Blank<Slider>());
        // With the button held, moving the slider to 0.8 sends right; moving it to 0.2 sends
        // moveOver and then left.
        button.OnPointerDown(new PointerEventData());
        button.slider.value = 0.8f;
        Time.Run(Time.frameTime);
        button.slider.value = 0.2f;
        Time.Run(Time.frameTime);
        Assert.Equal(new[] { "right", "moveOver", "left" }, events);

        events.Clear();
        button.OnPointerUp(new PointerEventData());
        // After release, moveOver waits: none by 0.06 seconds, one by 0.12.
        Time.Run(0.06f);
        Assert.Empty(events);
        Time.Run(0.06f);
        Assert.Equal(new[] { "moveOver" }, events);

        // Pressing again within that wait cancels the pending moveOver, and disabling the button
        // sends one.
        button.OnPointerUp(new PointerEventData());
        button.OnPointerDown(new PointerEventData());
        events.Clear();
        Time.Run(0.2f);
        Assert.DoesNotContain("moveOver", events);
        button.gameObject.SetActive(false);
        Assert.Equal("moveOver", events[events.Count - 1]);
    }

    [Fact]
    public void HpBarOverflowsIntoTheSecondBarAndMovesWhileThePauseHolds()
    {
        var knight = Knight();
        var bar = Add<PlayerHPBar>(b => { b.hp = Blank<Image>(); b.hp_2 = Blank<Image>(); });
        // With the time scale at zero the bars still move; 130 HP fills the first bar and puts the
        // 30 over into the second as 0.3, and at 45 the second bar hides and the first shows 0.45.
        Time.timeScale = 0;
        knight.HP = 130;
        bar.UpdateHp();
        Time.Run(0.2f);
        Assert.Equal(1, bar.hp.fillAmount);
        Assert.Equal(0.3f, bar.hp_2.fillAmount, 3);

        knight.HP = 45;
        bar.UpdateHp();
        Time.Run(0.2f);
        Assert.False(bar.hp_2.gameObject.activeSelf);
        Assert.Equal(0.45f, bar.hp.fillAmount, 3);
    }

    [Fact]
    public void ExpBarShowsTheLevelAndFillsByExp()
    {
        var knight = Knight();
        knight.level = 3;
        knight.exp = 25;
        var bar = Add<PlayerExpBar>(b => { b.text = Blank<TextMeshProUGUI>(); b.image = Blank<Image>(); });
        // Level 3 with 25 exp shows "3" and a quarter-full bar.
        bar.Show();
        Time.Run(0.2f);
        Assert.Equal("3", bar.text.text);
        Assert.Equal(0.25f, bar.image.fillAmount, 3);
    }

    [Theory]
    [InlineData("English", new[] { "Open", "Close" })]
    [InlineData("Deutsch", new string[0])]
    public void LanguagePanelOfTheCurrentLanguageOpensAndCloses(string language, string[] events)
    {
        I2.Loc.LocalizationManager.CurrentLanguage = language;
        var ui = Add<Language_UI>(l =>
        {
            l.ChineseSimplified = Blank<PlayMakerFSM>();
            l.English = Blank<PlayMakerFSM>();
            l.ChineseTraditional = Blank<PlayMakerFSM>();
        });
        // Only the English panel gets Open then Close; under Deutsch none of the three panels gets
        // an event.
        ui.CloseLanguage();
        Assert.Equal(events, ui.English.Fsm.events);
        Assert.Empty(ui.ChineseSimplified.Fsm.events);
        Assert.Empty(ui.ChineseTraditional.Fsm.events);
    }

    [Theory]
    [InlineData(1366, 768, 10, 1)]
    [InlineData(1365, 768, 10, 0)]
    [InlineData(1024, 768, 13, 0)]
    public void MainUiFitsCameraAndCanvasToTheScreen(int width, int height, float cameraSize, float match)
    {
        Screen.width = width;
        Screen.height = height;
        Camera.main = Blank<Camera>();
        var scaler = Add<Main_UI>(ui => ui.gameObject.AddComponent<CanvasScaler>()).GetComponent<CanvasScaler>();
        // At height 768, width 1366 matches height and 1365 matches width; 1024 also sets the
        // camera size to 13.
        Time.Run(Time.frameTime);
        Assert.Equal(cameraSize, Camera.main.orthographicSize);
        Assert.Equal(match, scaler.matchWidthOrHeight);
    }

    [Fact]
    public void FireworksMovesWithinTheSkyAndPlaysOnEachEnable()
    {
        var fireworks = Add<Fireworks>(f => f.audioSource = Blank<AudioSource>());
        fireworks.gameObject.SetActive(false);
        fireworks.gameObject.SetActive(true);
        // Add enables once and the toggle enables again, giving two plays.
        Assert.Equal(2, fireworks.audioSource.played);
        Assert.InRange(fireworks.transform.position.x, -10, 10);
        Assert.InRange(fireworks.transform.position.y, -5, 5);
    }
}
