/*
 * Singleton that tweens the health fill to HP divided by MaxHp, using a second image for health
 * above the maximum.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class PlayerHPBar : Instance<PlayerHPBar>
{
    public Image hp;
    public Image hp_2;

    DG.Tweening.Tweener tweener;

    protected override void Awake()
    {
        instance = this;
    }

    public void UpdateHp()
    {
        float hpSlider = FatKnight.Instance.HP / FatKnight.Instance.MaxHp;
        tweener?.Pause();

        if(hpSlider > 1)
        {
            hp.fillAmount = 1;
            // Above 100% the first bar is full and the second shows the excess. For example, 150
            // of 100 gives 1.5, so the second bar fills to 0.5. SetUpdate(true) keeps the tween
            // running when the time scale is zero.
            tweener = hp_2.DOFillAmount(hpSlider - 1, 0.1f).SetUpdate(true);
            hp_2.gameObject.SetActive(true);
            return;
        }

        hp_2.gameObject.SetActive(false);
        tweener = hp.DOFillAmount(hpSlider, 0.1f).SetUpdate(true);
    }
}
