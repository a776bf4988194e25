/*
 * Implements ILivesGoldPanel, which LivesCounter calls to show the life count and refill timer. It
 * also shows coin and bean totals read from CoinsManager and BeansManager on TextMeshPro labels.
 * When lives reach the maximum, the count label moves to the timer label's x position and shows a
 * localized "Max" text; it moves back when lives drop. Subclasses can override the counter
 * methods.
 */
using TMPro;
using UnityEngine;



namespace NorveFen.Core.Common {
public class LivesGoldPanel : MonoBehaviour, ILivesGoldPanel {
        [SerializeField] protected TextMeshPro livesCount;
        [SerializeField] private GameObject timer;
        [SerializeField] private TextMeshPro livesTimer;
        [SerializeField] private TextMeshPro coinsCounter;
        [SerializeField] public TextMeshPro beansCounter;

        private float _origPosX;
        private bool _isMaxLivesPositionUpdated;
        private void Awake() {
        }
        public void ShowTimer(bool show) {
            timer.SetActive(show);
        }

        public virtual void UpdateLivesCounter(int lives) {
            // Any value at or above LivesCounter.maxLives counts as full.
            var isMaxLivesReached = lives >= LivesCounter.maxLives;
            if (isMaxLivesReached) {
                // The flag keeps the original x from being overwritten on repeated full updates,
                // so the label moves only once until lives drop again.
                if (!_isMaxLivesPositionUpdated) {
                    _origPosX = livesCount.transform.position.x;
                    livesCount.transform.position = new Vector3(livesTimer.transform.position.x, livesCount.transform.position.y, livesCount.transform.position.z);

                    if (LocalizationManager.Instance != null) {
                        livesCount.text = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Max);
                    } else {
                        // Without a LocalizationManager the raw key is shown as the text.
                        livesCount.text = LocalizationKeys.Max;
                    }

                    _isMaxLivesPositionUpdated = true;
                }
            } else {
                livesCount.text = lives.ToString();
                // Restoring runs only when the label was moved for the max state. It ends by
                // resetting localPosition to zero, so that local position is where the label is
                // left.
                if (_isMaxLivesPositionUpdated) {
                    _isMaxLivesPositionUpdated = false;
                    livesCount.transform.position = new Vector3(_origPosX, livesCount.transform.position.y, livesCount.transform.position.z);
                    livesCount.transform.localPosition = new Vector3(0, 0, 0);
                }
            }
        }
        public void UpdateLivesTimer(string timeLeft) {

            // A missing timer label is logged through print and not thrown.
            if (livesTimer != null) {
                livesTimer.text = timeLeft;

            } else {
                print("some timer label is null!" + livesTimer);
            }
        }

        public virtual void UpdateCoinsCounter() {
             coinsCounter.text = CoinsManager.Coins.ToString();
        }

        public virtual void UpdateBeansCounter() {
            // Any exception while setting the text, not only a missing label, is caught and logged
            // with this panel as context.
            try {
                beansCounter.text = BeansManager.Beans.ToString();
            } catch (System.Exception) {
                Debug.LogError("beansCounter is null!", this);
            }
        }
    }
}
