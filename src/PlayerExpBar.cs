/*
 * Singleton bar that shows the knight's level as text and tweens its fill to exp divided by maxExp
 * over 0.1 seconds.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class PlayerExpBar : Instance<PlayerExpBar>
{
    public TextMeshProUGUI text;

    public Image image;

    DG.Tweening.Tweener tweener;

    public void Show()
    {
        text.text = FatKnight.Instance.level.ToString();
        // Pauses the previous fill tween so an older tween does not compete with the new target.
        tweener?.Pause();
        tweener = image.DOFillAmount(FatKnight.Instance.exp / FatKnight.Instance.maxExp,0.1f);
    }

    protected override void Awake()
    {
        instance = this;
    }
}
