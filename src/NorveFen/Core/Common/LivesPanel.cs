/*
 * A lives-only panel that shows a localized lives label and switches an eye sprite between happy
 * and sad; its coin and bean updates do nothing.
 */
using UnityEngine;

namespace NorveFen.Core.Common {
public class LivesPanel : LivesGoldPanel {

    [SerializeField]
    private SpriteRenderer eyesRenderer;

	[SerializeField]
    private Sprite sad;
    [SerializeField]
    private Sprite happy;

        public override void UpdateLivesCounter(int lives) {
            // Without a LocalizationManager the method returns before any update, including the
            // LivesForm view.
            if (LocalizationManager.Instance == null) {
                return;
            }
            var noMoreLives = lives == 0;
            if (noMoreLives) {
                livesCount.text = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.NoMoreLives);
                eyesRenderer.sprite = sad;
            } else {
                // Example: with 3 lives this shows the Lives string followed by "3". The base
                // method is not called, so the max-lives repositioning never happens here.
                livesCount.text = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Lives) + lives;
                eyesRenderer.sprite = happy;
            }
            // LivesForm is told whether lives have run out on every update, after the label and
            // sprite are set.
            GuiManager.Instance.LivesForm.UpdateView(noMoreLives);
        }
        public override void UpdateCoinsCounter() { }
        public override void UpdateBeansCounter() { }
    }
}
